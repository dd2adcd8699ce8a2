using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// Asks whether to save the changes made to a file: save gives DialogResult.Yes, don't save
    /// DialogResult.Abort and cancel DialogResult.Cancel.
    /// </summary>
    public partial class Save_Form : Form
    {
        public Save_Form(string fileName, string language)
        {
            InitializeComponent();
            SetLanguage(language);
            message_tb.Text = message_tb.Text + " " + fileName + "?";
        }

        /// <summary>
        /// Languages other than pl, en, de and nl keep the designer's Polish.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "pl")
            {
                message_tb.Text = "Czy zapisać zmiany w pliku";
                save_bt.Text = "Zapisz";
                dont_save_bt.Text = "Nie zapisuj";
                cancel_bt.Text = "Anuluj";
            }
            if (lang == "en")
            {
                message_tb.Text = "Save the changes to the file";
                save_bt.Text = "Save";
                dont_save_bt.Text = "Don't save";
                cancel_bt.Text = "Cancel";
            }
            if (lang == "de")
            {
                message_tb.Text = "Änderungen speichern in der Datei";
                save_bt.Text = "Speichern";
                dont_save_bt.Text = "Nicht speichern";
                cancel_bt.Text = "Abbrechen";
            }
            if (lang == "nl")
            {
                message_tb.Text = "Wijzigingen opslaan in het bestand";
                save_bt.Text = "Opslaan";
                dont_save_bt.Text = "Niet opslaan";
                cancel_bt.Text = "Annuleren";
            }
        }
    }
}
