using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// Asks a yes or no question: Yes closes with DialogResult.Yes, No with DialogResult.No.
    /// </summary>
    public partial class Confirm_Form : Form
    {
        public Confirm_Form()
        {
            InitializeComponent();
        }

        public void SetParams(string message, string language)
        {
            message_tb.Text = message;
            SetLanguage(language);
        }

        /// <summary>
        /// Languages other than pl, en, de and nl keep the designer's Polish.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "pl")
            {
                yes_bt.Text = "Tak";
                no_bt.Text = "Nie";
            }
            if (lang == "en")
            {
                yes_bt.Text = "Yes";
                no_bt.Text = "No";
            }
            if (lang == "de")
            {
                yes_bt.Text = "Ja";
                no_bt.Text = "Nein";
            }
            if (lang == "nl")
            {
                yes_bt.Text = "Ja";
                no_bt.Text = "Nee";
            }
        }
    }
}
