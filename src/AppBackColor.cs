using System.Drawing;

namespace memo_plus
{
    /// <summary>
    /// The colour of the forms' panels for the manufacturer the program is set up for.
    /// </summary>
    static class AppBackColor
    {
        /// <summary>
        /// "DTM" gets the blue the forms use; any other manufacturer the orange the designers hold.
        /// </summary>
        public static Color GetColor(string manufacturer)
        {
            if (manufacturer == "DTM")
            {
                return Color.FromArgb(49, 124, 199);
            }
            return Color.FromArgb(255, 128, 0);
        }
    }
}
