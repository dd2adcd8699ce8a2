using System;
using System.IO;
using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// Shows a text file, read-only; a file that cannot be read shows the error text instead.
    /// </summary>
    public partial class Log_form : Form
    {
        public Log_form()
        {
            InitializeComponent();
        }

        public void Set_params(string language, string path)
        {
            SetLanguage(language);
            try
            {
                log_tb.Text = File.ReadAllText(path);
            }
            catch (Exception ex)
            {
                log_tb.Text = ex.Message;
            }
        }

        private void close_bt_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Languages other than pl, en, de and nl keep the designer's Polish.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "pl")
            {
                close_bt.Text = "Zamknij";
            }
            if (lang == "en")
            {
                close_bt.Text = "Close";
            }
            if (lang == "de")
            {
                close_bt.Text = "Schliessen";
            }
            if (lang == "nl")
            {
                close_bt.Text = "Sluiten";
            }
        }
    }
}
