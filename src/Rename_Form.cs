/*
 * Fills two text boxes from Set_params and shows the dialog. On any close, it packs the typed name
 * and description, the passed-through flag and whether OK was pressed into a RenameWindowResult
 * for the callback. Set_params must run before the form can close, since the closing handler calls
 * the stored callback.
 */
using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// Asks for a file's name and description, for a rename or for a new file. Closing hands the
    /// informator the typed values, with result true only for OK.
    /// </summary>
    public partial class Rename_Form : Form
    {
        /// <summary>
        /// Callback that receives the outcome once, when the form closes.
        /// </summary>
        public delegate void ResultInformator(RenameWindowResult result);

        private ResultInformator informator;
        /// <summary>
        /// Not used by the form itself; only copied into the result.
        /// </summary>
        private bool isForControlGsm;

        public Rename_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// newFile picks only the window title, for example "New file" rather than "Change
        /// name/description" in English.
        /// </summary>
        public void Set_params(ResultInformator informator, string name, string description, string language, bool newFile, bool isForControlGsm)
        {
            this.informator = informator;
            this.isForControlGsm = isForControlGsm;
            name_tb.Text = name;
            description_tb.Text = description;
            SetLanguage(language, newFile);
        }

        /// <summary>
        /// Runs for every way of closing, including Cancel, Escape and the title bar's close box,
        /// so the callback always fires and gets the typed text even when nothing is to be kept.
        /// </summary>
        private void Rename_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            RenameWindowResult windowResult = new RenameWindowResult();
            windowResult.fileName = name_tb.Text;
            windowResult.fileDescryption = description_tb.Text;
            windowResult.isForControlGsm = isForControlGsm;
            // Only OK gives true; Cancel and any other close give false.
            windowResult.result = DialogResult == DialogResult.OK;
            informator(windowResult);
        }

        /// <summary>
        /// Languages other than pl, en, de and nl keep the designer's Polish.
        /// </summary>
        private void SetLanguage(string lang, bool newFile)
        {
            if (lang == "pl")
            {
                this.Text = newFile ? "Nowy plik" : "Zmień nazwę/opis";
                name_lb.Text = "Nazwa";
                description_lb.Text = "Opis";
                cancel_bt.Text = "Anuluj";
            }
            if (lang == "en")
            {
                this.Text = newFile ? "New file" : "Change name/description";
                name_lb.Text = "File name";
                description_lb.Text = "Description";
                cancel_bt.Text = "Cancel";
            }
            if (lang == "de")
            {
                this.Text = newFile ? "Neue Datei" : "Namen / Beschreibung ändern";
                name_lb.Text = "Dateiname";
                description_lb.Text = "Beschreibung";
                cancel_bt.Text = "Abbrechen";
            }
            if (lang == "nl")
            {
                this.Text = newFile ? "Nieuw bestand" : "Naam/beschrijving wijzigen";
                name_lb.Text = "Bestandsnaam";
                description_lb.Text = "Beschrijving";
                cancel_bt.Text = "Annuleren";
            }
        }
    }

    /// <summary>
    /// Filled only in the closing handler.
    /// </summary>
    public class RenameWindowResult
    {
        public string fileName;
        public string fileDescryption;
        public bool isForControlGsm;
        public bool result;
    }
}
