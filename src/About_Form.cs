using System.Reflection;
using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// Shows the program's name and the assembly's version.
    /// </summary>
    public partial class About_Form : Form
    {
        public About_Form()
        {
            InitializeComponent();
        }

        public void SetParams(string language)
        {
            SetLanguage(language);
            version_lb.Text = version_lb.Text + " " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Languages other than pl, en, de and nl keep the designer's Polish.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "pl")
            {
                this.Text = "O programie";
                version_lb.Text = "Wersja";
                close_bt.Text = "Zamknij";
            }
            if (lang == "en")
            {
                this.Text = "About";
                version_lb.Text = "Version";
                close_bt.Text = "Close";
            }
            if (lang == "de")
            {
                this.Text = "Über das programm";
                version_lb.Text = "Version";
                close_bt.Text = "Schliessen";
            }
            if (lang == "nl")
            {
                this.Text = "Over";
                version_lb.Text = "Versie";
                close_bt.Text = "Sluiten";
            }
        }
    }
}
