/*
 * Opens Edit_gsm_window on a Control GSM file, works it through its handlers and the dialogs they
 * open, saves, and reads the file back to check subscribers and settings. Before every test the
 * constructor writes GSM.RRF with Jan at 600100200 and Anna Nowak at 600300400, an admin with
 * password 1234, because xUnit makes a new instance per test. Dialogs are answered in advance with
 * Ui.Answer, and file dialogs with Ui.ChooseFile. Messages the window shows are collected in
 * MessageLog, and the tests compare its Texts with the Messages resources.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using memo_plus.Properties;
using Xunit;

namespace memo_plus.Tests
{
    /// <summary>
    /// Edit_gsm_window opened on a Control GSM file as Form1 opens it, driven through its handlers.
    /// </summary>
    public class EditGsmWindowTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "memo_gsm_" + Guid.NewGuid().ToString("N"));
        readonly string path;
        /// <summary>
        /// Gets each value the window passes to its close callback. It stays empty while the window
        /// refuses to close.
        /// </summary>
        readonly List<int> closed = new List<int>();
        readonly MessageLog messages = new MessageLog();
        Edit_gsm_window window;

        public EditGsmWindowTests()
        {
            Directory.CreateDirectory(folder);
            path = WriteGsmFile("GSM.RRF", new ControlGsmAbonents("Jan", "600100200"), new ControlGsmAbonents("Anna Nowak", "600300400") { adminRole = true, adminPassword = "1234" });
            window = new Edit_gsm_window();
            window.Set_parameters_for_view(path, "opis", "pl", closed.Add, false);
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
            messages.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The program names its files with backslashes, which MONO_IOMAP maps.
        /// </summary>
        string WriteGsmFile(string name, params ControlGsmAbonents[] subscribers)
        {
            return TestFiles.WriteGsm(folder + "\\" + name, subscribers);
        }

        ControlGsm ReadFile()
        {
            return TestFiles.ReadGsm(path);
        }

        ControlGsmAbonents Subscriber(ControlGsm gsm, string phone)
        {
            // Single throws if the number is missing or listed twice, so each lookup also shows
            // that there is no duplicate.
            return gsm.abonents.Single(a => a.phoneNumber == phone);
        }

        DataGridView Grid
        {
            get { return Ui.Get<DataGridView>(window, "abonentsGridView"); }
        }

        void CheckRow(int row)
        {
            // Column 0 holds the row's tick. Edit and remove act on the ticked row.
            Ui.Call(window, "abonentsGridView_CellClick", null, new DataGridViewCellEventArgs(0, row));
        }

        void Save()
        {
            Ui.Click(window, "saveBt_Click");
        }

        [Fact]
        public void AddedSubscriberIsSavedInTheFile()
        {
            // Out3 under clip control and in2 under status info are saved as the channel lists [3]
            // and [2].
            Ui.Answer<Subscriber_Options>(options =>
            {
                Ui.Get<TextBox>(options, "phoneBox").Text = "500111222";
                Ui.Get<TextBox>(options, "descryptionBox").Text = "Nowy";
                Ui.Get<CheckBox>(options, "clipControlOut3Box").Checked = true;
                Ui.Get<CheckBox>(options, "in2StatusInfoBox").Checked = true;
                Ui.Press(options, "saveBt");
            });
            Ui.Click(window, "addSubscriberBt_Click");
            // The new row shows before the save, but the file changes only on Save.
            Assert.Equal(3, Grid.RowCount);
            Save();

            ControlGsmAbonents added = Subscriber(ReadFile(), "500111222");
            Assert.Equal("Nowy", added.descryption);
            Assert.Equal(new[] { 3 }, added.clipControlledChannels);
            Assert.Equal(new[] { 2 }, added.statusChannels);
            Assert.Equal(3, ReadFile().abonents.Count);
        }

        [Fact]
        public void EditedChannelsAreSaved()
        {
            CheckRow(0);
            Ui.Answer<Subscriber_Options>(options =>
            {
                // The options dialog opens filled from the ticked row.
                Assert.Equal("600100200", Ui.Get<TextBox>(options, "phoneBox").Text);
                Ui.Get<CheckBox>(options, "smsControlOut2Box").Checked = true;
                Ui.Get<CheckBox>(options, "smsControlOut4Box").Checked = true;
                Ui.Press(options, "saveBt");
            });
            Ui.Click(window, "editSubscriberBt_Click");
            Save();

            ControlGsm read = ReadFile();
            Assert.Equal(new[] { 2, 4 }, Subscriber(read, "600100200").smsControlledChannels);
            // Anna's channels stay empty, so only the ticked subscriber changed.
            Assert.Empty(Subscriber(read, "600300400").smsControlledChannels);
        }

        [Fact]
        public void RemovedSubscriberLeavesTheFile()
        {
            // Row 1 is Anna, the second subscriber written.
            CheckRow(1);
            Ui.Click(window, "removeSusbcriberBt_Click");
            Save();

            Assert.Equal(new[] { "600100200" }, ReadFile().abonents.Select(a => a.phoneNumber));
        }

        [Fact]
        public void SearchFindsByNumberAndDescriptionAndTheFilterShowsAdmins()
        {
            TextBox search = Ui.Get<TextBox>(window, "searchBox");
            // 3004 occurs only inside 600300400. JAN below matches Jan's description despite the
            // different case.
            search.Text = "3004";
            Ui.Click(window, "searchButton_Click");
            Assert.Equal("600300400", Grid.Rows.Cast<DataGridViewRow>().Single().Cells["aPhoneColumn"].Value);

            search.Text = "JAN";
            Ui.Click(window, "searchButton_Click");
            Assert.Equal("600100200", Grid.Rows.Cast<DataGridViewRow>().Single().Cells["aPhoneColumn"].Value);

            // Clearing the box shows both rows again without pressing search. The admin filter
            // then leaves Anna alone.
            search.Text = "";
            Assert.Equal(2, Grid.RowCount);
            Ui.Get<CheckBox>(window, "adminFilterCHB").Checked = true;
            Assert.Equal("600300400", Grid.Rows.Cast<DataGridViewRow>().Single().Cells["aPhoneColumn"].Value);
        }

        [Fact]
        public void SubscribersImportedFromCsvGetTheSimpleSettings()
        {
            string csv = Path.Combine(folder, "abonenci.csv");
            // Of the six lines, the two header lines and the empty line are not listed, so the
            // import dialog shows three rows: Kasia, Tomek and Jan.
            File.WriteAllLines(csv, new[] { "Plik abonentow Control GSM", "Opis;Numer telefonu", "Kasia;500600700", "", "Tomek;+48500600800", "Jan;600100200" });
            Ui.ChooseFile(Ui.Get<OpenFileDialog>(window, "openFileDlg"), csv);
            Ui.Answer<ImportFromCsvForm>(import =>
            {
                Assert.Equal(3, Ui.Get<DataGridView>(import, "abonentsGridView").RowCount);
                Ui.Get<CheckBox>(import, "checkAllchk").Checked = true;
                Ui.Press(import, "importBt");
            });
            // Settings chosen in this dialog apply to the imported subscribers, here clip control
            // of out2.
            Ui.Answer<Subscriber_simple>(settings =>
            {
                Ui.Get<CheckBox>(settings, "clipControlOut2Box").Checked = true;
                Ui.Press(settings, "saveBt");
            });
            Ui.Click(window, "importFromCsvBt_Click");
            Save();
            // +48500600800 is stored without its plus sign, as 48500600800.
            CheckRow(Grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["aPhoneColumn"].Value.Equals("48500600800")).Index);
            Ui.Answer<Subscriber_Options>(options =>
            {
                Ui.Get<TextBox>(options, "descryptionBox").Text = "Tomasz";
                Ui.Press(options, "saveBt");
            });
            Ui.Click(window, "editSubscriberBt_Click");
            Save();

            ControlGsm read = ReadFile();
            // Jan was already on the list, so the count is 4, not 5. He keeps his own empty clip
            // channels, and the doubled-subscribers message is shown.
            Assert.Equal(4, read.abonents.Count);
            Assert.Equal("Tomasz", Subscriber(read, "48500600800").descryption);
            Assert.Equal("Kasia", Subscriber(read, "500600700").descryption);
            Assert.Equal(new[] { 2 }, Subscriber(read, "500600700").clipControlledChannels);
            Assert.Equal(new[] { 2 }, Subscriber(read, "48500600800").clipControlledChannels);
            Assert.Empty(Subscriber(read, "600100200").clipControlledChannels);
            Assert.Contains(Messages.subscribers_doubled_message, messages.Texts);
        }

        [Fact]
        public void ChosenSubscribersAreImportedFromAnotherGsmFile()
        {
            string other = WriteGsmFile("OTHER.RRF", new ControlGsmAbonents("A", "700000001"), new ControlGsmAbonents("B", "700000002"), new ControlGsmAbonents("C", "700000003"));
            // Passed with forward slashes, unlike the backslashed path the file was written to.
            Ui.ChooseFile(Ui.Get<OpenFileDialog>(window, "openFileDlg"), other.Replace('\\', '/'));
            Ui.Answer<ImportFromRrfForm>(import =>
            {
                // Rows 0 and 2 are ticked, one through column 0 and one through column 2. Only A
                // and C are imported, and they come after the existing subscribers.
                Ui.Call(import, "abonentsGridView_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Ui.Call(import, "abonentsGridView_CellClick", null, new DataGridViewCellEventArgs(2, 2));
                Ui.Press(import, "importBt");
            });
            Ui.Click(window, "importFromRrfBt_Click");
            Save();

            Assert.Equal(new[] { "600100200", "600300400", "700000001", "700000003" }, ReadFile().abonents.Select(a => a.phoneNumber));
        }

        [Fact]
        public void ChangedSettingsAreSaved()
        {
            Ui.Get<TextBox>(window, "out1NameBox").Text = "Brama";
            // With the guest clip option on, the typed 4321 is saved as guestClipPassword.
            Ui.Get<CheckBox>(window, "guestClipControlWithPasswordBox").Checked = true;
            Ui.Get<TextBox>(window, "clipPasswordBox").Text = "4321";
            Save();

            ControlGsmSettings settings = ReadFile().settings;
            Assert.Equal("Brama", settings.out1Name);
            Assert.Equal("4321", settings.guestClipPassword);
        }

        [Fact]
        public void GuestPasswordOptionWithNoPasswordKeepsTheChangesUnsavedAndTheWindowOpen()
        {
            Ui.Get<TextBox>(window, "out1NameBox").Text = "Brama";
            // Guest SMS control with a password is turned on but no password is typed. Saving
            // fails with error 6, and saveBt stays enabled because the changes are still unsaved.
            Ui.Get<CheckBox>(window, "guestSmsControlWithPasswordBox").Checked = true;
            Save();
            Assert.True(Ui.Get<Button>(window, "saveBt").Enabled);

            // Answering save on close tries again and fails again with error 6, so the window
            // stays open. out1Name in the file is still the empty value written at the start.
            Ui.Answer<Save_Form>(save => Ui.Press(save, "save_bt"));
            window.Close();
            Assert.True(window.Visible);
            Assert.Empty(closed);
            Assert.Equal(new[] { Messages.error_message_id_6, Messages.error_message_id_6 }, messages.Texts);
            Assert.Equal("", ReadFile().settings.out1Name);
        }

        [Fact]
        public void SubscribersAreExportedToAText()
        {
            string text = Path.Combine(folder, "export.txt");
            Ui.ChooseFile(Ui.Get<SaveFileDialog>(window, "saveFileDlg"), text);
            Ui.Click(window, "exportSubscribersBt_Click");

            string[] lines = File.ReadAllLines(text);
            // The first line ends with the file's path. Each subscriber follows as description,
            // colon and number with a plus, and admins also get (admin).
            Assert.EndsWith(path, lines[0]);
            Assert.Equal(new[] { "Jan: +600100200", "Anna Nowak: +600300400 (admin)" }, lines.Skip(1));
        }

        [Fact]
        public void AddingIsRefusedWithoutANumberOrWithANumberOnTheList()
        {
            // Saving with no number shows error 1 and leaves the options dialog open, so it is
            // cancelled here to let the click return.
            bool stayedOpen = false;
            Ui.Answer<Subscriber_Options>(options =>
            {
                Ui.Press(options, "saveBt");
                stayedOpen = options.Visible;
                Ui.Press(options, "cancelBt");
            });
            Ui.Click(window, "addSubscriberBt_Click");
            Assert.True(stayedOpen);
            Assert.Equal(new[] { Messages.error_message_id_1 }, messages.Texts);

            Ui.Answer<Subscriber_Options>(options =>
            {
                // A number already on the list gives error 5 and adds no row.
                Ui.Get<TextBox>(options, "phoneBox").Text = "600100200";
                Ui.Press(options, "saveBt");
            });
            Ui.Click(window, "addSubscriberBt_Click");
            Assert.Equal(Messages.error_message_id_5, messages.Texts.Last());
            Assert.Equal(2, Grid.RowCount);
        }

        [Fact]
        public void ClipPasswordWithALetterIsRolledBack()
        {
            TextBox password = Ui.Get<TextBox>(window, "clipPasswordBox");
            // Typing 12 passes. Adding a letter restores the last good text, 12, and shows error 3
            // once.
            password.Text = "12";
            password.Text = "12a";

            Assert.Equal("12", password.Text);
            Assert.Equal(new[] { Messages.error_message_id_3 }, messages.Texts);
        }
    }
}
