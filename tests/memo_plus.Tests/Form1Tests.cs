/*
 * These tests drive the main window end to end, as a user would. Each test instance builds a fresh
 * temporary home, with a local config tree ("Memo Manager" holding backup and firmware folders)
 * and a MEMO folder that PlugMemo hands to the window as the plugged device. It points HOME and
 * XDG_CONFIG_HOME there, writes its fixture files and only then calls Start. Private fields and
 * handlers are reached by name through Ui. Every dialog a click opens is answered by a Ui.Answer
 * registered before that click, and results are checked in grid columns and in files on disk.
 * Dispose removes the whole tree again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers.Controllers;
using Xunit;

namespace memo_plus.Tests
{
    /// <summary>
    /// The main window, created with HOME in a temporary folder and driven as a user would.
    /// </summary>
    public class Form1Tests : IClassFixture<FirmwareServer>, IDisposable
    {
        /// <summary>
        /// The GUID in "N" form gives each test its own folder, because xUnit builds a new class
        /// instance for every test; leftovers from one test cannot show up in another's lists.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), "memo_home_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This is the configuration folder under the temporary XDG_CONFIG_HOME. Its backup
        /// subfolder holds both remotes and control GSM files, and its firmware subfolder holds
        /// firmware files; settings.dat is checked here by the language test.
        /// </summary>
        readonly string local;
        /// <summary>
        /// This is the folder given to the window as the device path by PlugMemo. Its root holds
        /// the main files, the log and firmware, and its BACKUP subfolder holds the other files.
        /// </summary>
        readonly string memo;
        /// <summary>
        /// Tests assert on its Texts, for example that a rename to the same name showed nothing, or
        /// that the last text names a generated file. It is disposed with the fixture.
        /// </summary>
        readonly MessageLog messages = new MessageLog();
        /// <summary>
        /// This fixture comes from IClassFixture, so one server is shared by all tests of the
        /// class; only the download test uses its port and certificate.
        /// </summary>
        readonly FirmwareServer server;
        /// <summary>
        /// It stays null until Start runs, so Dispose checks it before disposing; tests that never
        /// start the window still clean up.
        /// </summary>
        Form1 window;

        /// <summary>
        /// All folders and environment variables are set up here, before any test calls Start, so
        /// the window created later sees only this temporary home.
        /// </summary>
        public Form1Tests(FirmwareServer server)
        {
            this.server = server;
            local = Path.Combine(home, ".config", "Memo Manager");
            memo = Path.Combine(home, "MEMO");
            Directory.CreateDirectory(Path.Combine(local, "backup"));
            Directory.CreateDirectory(Path.Combine(local, "firmware"));
            Directory.CreateDirectory(Path.Combine(memo, "BACKUP"));
            Environment.SetEnvironmentVariable("HOME", home);
            // XDG_CONFIG_HOME is set to home/.config so that it matches the local path built
            // above, which ends in .config/Memo Manager.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
        }

        /// <summary>
        /// The window is disposed before the folder is deleted. The recursive Directory.Delete
        /// throws if a file in the tree is still open, which would fail the test.
        /// </summary>
        public void Dispose()
        {
            if (window != null)
            {
                window.Dispose();
            }
            messages.Dispose();
            Directory.Delete(home, true);
        }

        /// <summary>
        /// This gives the path of a file in the local backup folder. Remotes files and control GSM
        /// files both live there, and the window sorts them into separate grids by content.
        /// </summary>
        string Local(string name)
        {
            return Path.Combine(local, "backup", name);
        }

        /// <summary>
        /// Each position becomes a Standard remote whose serial number is 1000 plus the position;
        /// for example, position 4 gives "1004", which the rename test reads back. The path that
        /// was written is returned.
        /// </summary>
        string LocalRemotes(string name, string description, params int[] positions)
        {
            return TestFiles.WriteRemotes(Local(name), description, positions.Select(p => (ReceiverController)new Standard { Position = p, SerialNumber = (1000 + p).ToString() }).ToArray());
        }

        /// <summary>
        /// This writes a 40-byte file of zeros with the receiver name in ASCII from offset 10 and
        /// the version byte at offset 22. For example, ("RX2", 14) puts 'R','X','2' at bytes 10 to
        /// 12 and 14 at byte 22, which the window lists as receiver "RX2" and version "14".
        /// </summary>
        static void Firmware(string path, string receiver, byte version)
        {
            byte[] data = new byte[40];
            // CopyTo throws if the name does not fit in the 30 bytes after offset 10; the names
            // used here have three characters.
            System.Text.Encoding.ASCII.GetBytes(receiver).CopyTo(data, 10);
            data[22] = version;
            File.WriteAllBytes(path, data);
        }

        /// <summary>
        /// The language test calls this a second time after disposing the first window, to check
        /// what a new window reads at startup.
        /// </summary>
        void Start()
        {
            window = new Form1();
            window.Show();
        }

        /// <summary>
        /// Lays the Memo out in a folder and hands it to the window as plug_memo_timer_Tick does
        /// when SetDevicePath finds it; the test takes the timer's place.
        /// </summary>
        void PlugMemo()
        {
            // The timer is stopped first so that its own tick does not run alongside the device
            // fields set below.
            Ui.Get<Timer>(window, "plug_memo_timer").Stop();
            object device = Ui.Get<object>(window, "my_Memo");
            Ui.Set(device, "path", memo);
            // The backup path is built with backslashes and a trailing separator rather than
            // Path.Combine; tests then expect copies under memo/BACKUP.
            Ui.Set(device, "backup_path", memo + "\\BACKUP\\");
            Ui.Set(device, "is_plugged", true);
            // This is called only after path, backup_path and is_plugged are set, so the memo
            // grids are filled from this folder.
            Ui.Call(window, "MemoDetectedInterfaceChange", true);
        }

        DataGridView Grid(string name)
        {
            return Ui.Get<DataGridView>(window, name);
        }

        /// <summary>
        /// This returns the string value of one column for every row. Column 1 is the file name,
        /// column 2 the description in the remotes and GSM grids, and column 3 the version in the
        /// firmware grid. Any null cell value throws here.
        /// </summary>
        static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// This calls the grid's private CellClick handler with a null sender and a cell in column
        /// 1, leaving out the checkbox in column 0. Tests call it once per row to select several
        /// rows before a group action.
        /// </summary>
        void ClickRow(string grid, int row)
        {
            Ui.Call(window, grid + "_CellClick", null, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>
        /// Both .RRF files sit in the same local backup folder, yet the remotes file must appear
        /// only in local_backup_dgv and the control GSM file only in localGsmFileDgv.
        /// </summary>
        [Fact]
        public void StartSplitsLocalFilesAndListsFirmware()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1, 2);
            TestFiles.WriteGsm(Local("GSM.RRF"), new ControlGsmAbonents("Jan", "600100200"));
            Firmware(Path.Combine(local, "firmware", "RX2.CDF"), "RX2", 14);
            Start();

            Assert.Equal(new[] { "PILOTY.RRF" }, Column(Grid("local_backup_dgv"), 1));
            Assert.Equal(new[] { "brama" }, Column(Grid("local_backup_dgv"), 2));
            Assert.Equal(new[] { "GSM.RRF" }, Column(Grid("localGsmFileDgv"), 1));
            // Skip(1) drops the checkbox cell, so the row reads as file name, receiver and
            // version, the last two taken from inside the firmware file.
            Assert.Equal(new[] { "RX2.CDF", "RX2", "14" }, Grid("local_firmware_dgv").Rows[0].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value.ToString()));
        }

        /// <summary>
        /// This registers the answer for the next Rename_Form: it fills the name and description
        /// and presses OK. Tests pass names both without and with ".RRF", and both end up with a
        /// single extension.
        /// </summary>
        static void AnswerRename(string name, string description)
        {
            Ui.Answer<Rename_Form>(rename =>
            {
                Ui.Get<TextBox>(rename, "name_tb").Text = name;
                Ui.Get<TextBox>(rename, "description_tb").Text = description;
                Ui.Press(rename, "ok_bt");
            });
        }

        /// <summary>
        /// A fresh provider is used because file_descryption is filled only as a side effect of
        /// GetRemotesFromBackupFile, so the read must run before the field is returned.
        /// </summary>
        static string Description(string path)
        {
            var provider = new MemoPackageProvider();
            provider.GetRemotesFromBackupFile(new MemoPackage { Path = path });
            return provider.file_descryption;
        }

        [Fact]
        public void RemotesFileIsImportedFromDisk()
        {
            // The source file lies outside the local folder; the import must copy it in under the
            // same name.
            string outside = TestFiles.WriteRemotes(Path.Combine(home, "OUT.RRF"), "z zewnatrz", new Standard { Position = 1, SerialNumber = "5" });
            Start();
            // The file choice is preset on the window's dialog before the click that opens it.
            Ui.ChooseFile(Ui.Get<OpenFileDialog>(window, "open_file_dl"), outside);
            Ui.Click(window, "add_backup_to_local_bt_Click");

            Assert.True(File.Exists(Local("OUT.RRF")));
            Assert.Equal(new[] { "OUT.RRF" }, Column(Grid("local_backup_dgv"), 1));
        }

        [Fact]
        public void NewRemotesFileIsCreatedEmptyWithItsDescription()
        {
            Start();
            // Only a bare name is typed; the window adds .RRF and writes an empty remotes list
            // carrying the description.
            AnswerRename("NOWY", "nowy opis");
            Ui.Click(window, "new_bt_Click");

            Assert.Equal(new[] { "NOWY.RRF" }, Column(Grid("local_backup_dgv"), 1));
            Assert.Equal("nowy opis", Description(Local("NOWY.RRF")));
            Assert.Empty(TestFiles.ReadRemotes(Local("NOWY.RRF")));
        }

        [Fact]
        public void RemotesFileIsRenamedWithANewDescription()
        {
            // Position 4 gives serial number "1004", which must survive the rename.
            LocalRemotes("STARY.RRF", "stary", 4);
            Start();
            ClickRow("local_backup_dgv", 0);
            AnswerRename("INNY", "inny opis");
            Ui.Click(window, "l_rename_bt_Click");

            Assert.False(File.Exists(Local("STARY.RRF")));
            Assert.Equal("inny opis", Description(Local("INNY.RRF")));
            Assert.Equal(new[] { "1004" }, TestFiles.ReadRemotes(Local("INNY.RRF")).Select(r => r.SerialNumber));
            Assert.Equal(new[] { "inny opis" }, Column(Grid("local_backup_dgv"), 2));

            // The second pass renames the file to its own name with the extension. Only the
            // description may change, and no message may be shown.
            ClickRow("local_backup_dgv", 0);
            AnswerRename("INNY.RRF", "trzeci opis");
            Ui.Click(window, "l_rename_bt_Click");
            Assert.Equal(new[] { "INNY.RRF" }, Column(Grid("local_backup_dgv"), 1));
            Assert.Equal("trzeci opis", Description(Local("INNY.RRF")));
            Assert.Empty(messages.Texts);
        }

        [Fact]
        public void RemotesFileIsCopied()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1);
            Start();
            ClickRow("local_backup_dgv", 0);
            Ui.Click(window, "l_memo_file_bt_Click");

            // The copy is named "<name> - Copy(1).RRF" and holds identical bytes. The names are
            // sorted because the test does not rely on grid order.
            Assert.Equal(new[] { "PILOTY - Copy(1).RRF", "PILOTY.RRF" }, Column(Grid("local_backup_dgv"), 1).OrderBy(n => n));
            Assert.Equal(File.ReadAllBytes(Local("PILOTY.RRF")), File.ReadAllBytes(Local("PILOTY - Copy(1).RRF")));
        }

        [Fact]
        public void DeleteIsAskedAndARefusalKeepsTheFile()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1);
            Start();
            ClickRow("local_backup_dgv", 0);
            // Answering No must leave the file in place; the same click answered Yes then deletes
            // it and empties the grid.
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "no_bt"));
            Ui.Click(window, "local_backup_delete_group_bt_Click");
            Assert.True(File.Exists(Local("PILOTY.RRF")));

            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "local_backup_delete_group_bt_Click");
            Assert.False(File.Exists(Local("PILOTY.RRF")));
            Assert.Equal(0, Grid("local_backup_dgv").RowCount);
        }

        [Fact]
        public void DeletingALocalFileThatIsGoneLeavesTheMemosFileOfThatName()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1);
            MemoRemotes("PILOTY.RRF", "glowny", 1);
            Start();
            PlugMemo();
            ClickRow("local_backup_dgv", 0);
            // The local file is removed behind the window's back while its row is still selected.
            // Deleting that stale row must not touch the memo root file of the same name.
            File.Delete(Local("PILOTY.RRF"));
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "local_backup_delete_group_bt_Click");

            Assert.True(File.Exists(Path.Combine(memo, "PILOTY.RRF")));
        }

        [Fact]
        public void LocalListsAreEmptyWhenTheirFoldersAreGone()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1);
            Start();
            // The folders are removed after startup. Reloading must then give empty grids; an
            // exception from either load call would fail the test.
            Directory.Delete(Path.Combine(local, "backup"), true);
            Directory.Delete(Path.Combine(local, "firmware"), true);
            Ui.Call(window, "Load_local_backups");
            Ui.Call(window, "LoadLocalFirmware");

            Assert.Equal(0, Grid("local_backup_dgv").RowCount);
            Assert.Equal(0, Grid("local_firmware_dgv").RowCount);
        }

        [Fact]
        public void EditOpensTheEditorOnTheFileAndTheListReloadsAfter()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1, 2);
            Start();
            ClickRow("local_backup_dgv", 0);
            string title = null;
            // The editor is opened modally by the click below. The answer records the title, saves
            // a new description and closes the editor so that the click can return.
            Ui.Answer<Edit_Form>(editor =>
            {
                title = editor.Text;
                Ui.Get<TextBox>(editor, "description_tb").Text = "po edycji";
                Ui.Click(editor, "save_bt_Click");
                editor.Close();
            });
            Ui.Click(window, "l_edit_bt_Click");

            Assert.EndsWith("PILOTY.RRF", title);
            Assert.Equal(new[] { "po edycji" }, Column(Grid("local_backup_dgv"), 2));
            // After the list reloads, the edited row's checkbox in column 0 is still set.
            Assert.Equal(true, Grid("local_backup_dgv").Rows[0].Cells[0].Value);
        }

        [Fact]
        public void RemotesAreExportedToFlexAndToCsv()
        {
            LocalRemotes("PILOTY.RRF", "brama", 2, 7);
            Start();
            ClickRow("local_backup_dgv", 0);
            string flex = Path.Combine(home, "piloty.cfbi");
            Ui.ChooseFile(Ui.Get<SaveFileDialog>(window, "save_fd"), flex);
            Ui.Click(window, "l_flex_file_bt_Click");
            string csv = Path.Combine(home, "piloty.csv");
            Ui.ChooseFile(Ui.Get<SaveFileDialog>(window, "save_fd"), csv);
            Ui.Click(window, "l_csv_file_bt_Click");

            // The flex export writes the upper-case file name without its extension, then one
            // "position;serial;Standard;" line per remote.
            Assert.Equal(new[] { "PILOTY", "2;1002;Standard;", "7;1007;Standard;" }, File.ReadAllLines(flex));
            // GetFiles throws if the folder is missing, so this checks that flex/1 under the local
            // folder both exists and is empty after the export.
            Assert.Empty(Directory.GetFiles(Path.Combine(local, "flex", "1")));
            // The first three CSV lines are skipped. The column header follows, and then the type
            // is written in upper case, unlike in the flex file.
            Assert.Equal(new[] { "Position;Serial number;Type", "2;1002;STANDARD", "7;1007;STANDARD" }, File.ReadAllLines(csv).Skip(3));
        }

        string MemoRemotes(string name, string description, params int[] positions)
        {
            // The serial number is 2000 plus the position, which keeps memo files apart from local
            // ones (1000 plus). The name may include the BACKUP subfolder.
            return TestFiles.WriteRemotes(Path.Combine(memo, name), description, positions.Select(p => (ReceiverController)new Standard { Position = p, SerialNumber = (2000 + p).ToString() }).ToArray());
        }

        [Fact]
        public void RemotesFileIsCopiedToTheMemoAndBackWithTheOverwriteQuestion()
        {
            LocalRemotes("PILOTY.RRF", "lokalny", 1);
            Start();
            PlugMemo();
            ClickRow("local_backup_dgv", 0);
            Ui.Click(window, "add_to_memo_bt_Click");
            Assert.Equal(new[] { "PILOTY.RRF" }, Column(Grid("memo_backup_dgv"), 1));
            // A copy to the device lands in MEMO/BACKUP, not in the memo root, and holds the same
            // bytes.
            Assert.Equal(File.ReadAllBytes(Local("PILOTY.RRF")), File.ReadAllBytes(Path.Combine(memo, "BACKUP", "PILOTY.RRF")));

            // The memo copy is replaced with different content, so that copying it back must
            // overwrite the local file. The overwrite question has to name the file, and Yes must
            // bring the "z memo" description over.
            MemoRemotes(Path.Combine("BACKUP", "PILOTY.RRF"), "z memo", 9);
            Ui.Call(window, "Load_memo_backups");
            ClickRow("memo_backup_dgv", 0);
            string question = null;
            Ui.Answer<Confirm_Form>(confirm =>
            {
                question = Ui.Get<TextBox>(confirm, "message_tb").Text;
                Ui.Press(confirm, "yes_bt");
            });
            Ui.Click(window, "add_to_local_bt_Click");

            Assert.Contains("PILOTY.RRF", question);
            Assert.Equal("z memo", Description(Local("PILOTY.RRF")));
        }

        [Fact]
        public void MemoListShowsTheMainFileFirstAndAnotherFileBecomesMain()
        {
            MemoRemotes("MAIN.RRF", "glowny", 1);
            MemoRemotes(Path.Combine("BACKUP", "A.RRF"), "zapas", 2);
            Start();
            PlugMemo();
            // The file in the memo root is the main file and is listed first, ahead of the files
            // in BACKUP.
            Assert.Equal(new[] { "MAIN.RRF", "A.RRF" }, Column(Grid("memo_backup_dgv"), 1));

            ClickRow("memo_backup_dgv", 1);
            // Making A main swaps the two: A moves to the root and MAIN moves into BACKUP, and the
            // list order follows.
            Ui.Click(window, "main_file_bt_Click");

            Assert.Equal(new[] { "A.RRF", "MAIN.RRF" }, Column(Grid("memo_backup_dgv"), 1));
            Assert.True(File.Exists(Path.Combine(memo, "A.RRF")));
            Assert.True(File.Exists(Path.Combine(memo, "BACKUP", "MAIN.RRF")));
            Assert.False(File.Exists(Path.Combine(memo, "BACKUP", "A.RRF")));
        }

        [Fact]
        public void AFileNotCopiedToTheRootStaysInTheBackupFolder()
        {
            string backup = MemoRemotes(Path.Combine("BACKUP", "A.RRF"), "zapas", 2);
            Start();
            PlugMemo();
            // FileShare.None keeps the window from opening the backup file while the call runs.
            // Any Confirm_Form shown is answered No, and the file must stay in BACKUP with nothing
            // written to the root.
            using (new FileStream(backup, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "no_bt"));
                Ui.Call(window, "SetAsMainBackup", "A.RRF");
            }

            Assert.True(File.Exists(backup));
            Assert.False(File.Exists(Path.Combine(memo, "A.RRF")));
        }

        [Fact]
        public void MemoFileIsRenamedCopiedAndDeleted()
        {
            MemoRemotes(Path.Combine("BACKUP", "A.RRF"), "zapas", 2);
            Start();
            PlugMemo();
            // Memo files follow the same rename rules as local ones: a bare name gains .RRF, and
            // renaming to the same name changes only the description.
            ClickRow("memo_backup_dgv", 0);
            AnswerRename("B", "nowy opis");
            Ui.Click(window, "m_rename_bt_Click");
            Assert.Equal(new[] { "B.RRF" }, Column(Grid("memo_backup_dgv"), 1));
            Assert.Equal("nowy opis", Description(Path.Combine(memo, "BACKUP", "B.RRF")));
            ClickRow("memo_backup_dgv", 0);
            AnswerRename("B.RRF", "trzeci opis");
            Ui.Click(window, "m_rename_bt_Click");
            Assert.Equal(new[] { "B.RRF" }, Column(Grid("memo_backup_dgv"), 1));
            Assert.Equal("trzeci opis", Description(Path.Combine(memo, "BACKUP", "B.RRF")));

            ClickRow("memo_backup_dgv", 0);
            Ui.Click(window, "memo_file_bt_Click");
            Assert.Equal(new[] { "B - Copy(1).RRF", "B.RRF" }, Column(Grid("memo_backup_dgv"), 1).OrderBy(n => n));

            // Both rows are selected before the group delete, which must then empty MEMO/BACKUP
            // and the grid.
            ClickRow("memo_backup_dgv", 0);
            ClickRow("memo_backup_dgv", 1);
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "memo_backup_delete_group_bt_Click");
            Assert.Empty(Directory.GetFiles(Path.Combine(memo, "BACKUP")));
            Assert.Equal(0, Grid("memo_backup_dgv").RowCount);
        }

        [Fact]
        public void MemoFileIsEditedAndExported()
        {
            MemoRemotes("MAIN.RRF", "glowny", 3);
            Start();
            PlugMemo();
            ClickRow("memo_backup_dgv", 0);
            Ui.Answer<Edit_Form>(editor =>
            {
                // In the editor the first remote is selected and moved with the up button, which
                // changes its position from 3 to 4 as read back from the saved file.
                Ui.Call(editor, "remotes_dgv_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                Ui.Click(editor, "up_bt_Click");
                Ui.Click(editor, "save_bt_Click");
                editor.Close();
            });
            Ui.Click(window, "m_edit_bt_Click");
            Assert.Equal(new[] { 4 }, TestFiles.ReadRemotes(Path.Combine(memo, "MAIN.RRF")).Select(r => r.Position));

            string csv = Path.Combine(home, "main.csv");
            Ui.ChooseFile(Ui.Get<SaveFileDialog>(window, "save_fd"), csv);
            Ui.Click(window, "csv_file_bt_Click");
            // The exports run after the edit, so they carry position 4 with serial number 2003.
            Assert.Equal("4;2003;STANDARD", File.ReadAllLines(csv).Last());
            string flex = Path.Combine(home, "main.cfbi");
            Ui.ChooseFile(Ui.Get<SaveFileDialog>(window, "save_fd"), flex);
            Ui.Click(window, "flex_file_bt_Click");
            Assert.Equal(new[] { "MAIN", "4;2003;Standard;" }, File.ReadAllLines(flex));
        }

        [Fact]
        public void LogShowsTheMemosLogFile()
        {
            File.WriteAllText(Path.Combine(memo, "LOG.TXT"), "zapis 1\r\nzapis 2");
            Start();
            PlugMemo();
            // The log button becomes enabled once a device with LOG.TXT is plugged.
            Assert.True(Ui.Get<Button>(window, "showMemoLogBt").Enabled);
            Ui.Click(window, "log_bt_Click");

            // The click returns with the log window still open, so it is found among the open
            // forms and must be closed by the test.
            Log_form log = Application.OpenForms.OfType<Log_form>().Single();
            Assert.Equal("zapis 1\r\nzapis 2", Ui.Get<TextBox>(log, "log_tb").Text);
            log.Close();
        }

        [Fact]
        public void NewControlGsmFileIsCreatedAndRenamedWithANewDescription()
        {
            Start();
            AnswerRename("STEROWNIK", "garaz");
            Ui.Click(window, "newGsmFileBt_Click");
            // A new control GSM file joins the GSM grid only; the remotes grid stays empty even
            // though both share the backup folder.
            Assert.Equal(new[] { "STEROWNIK.RRF" }, Column(Grid("localGsmFileDgv"), 1));
            Assert.Equal(0, Grid("local_backup_dgv").RowCount);

            ClickRow("localGsmFileDgv", 0);
            AnswerRename("BRAMA", "brama wjazdowa");
            Ui.Click(window, "changeGsmFileNameBt_Click");

            Assert.Equal(new[] { "BRAMA.RRF" }, Column(Grid("localGsmFileDgv"), 1));
            Assert.Equal(new[] { "brama wjazdowa" }, Column(Grid("localGsmFileDgv"), 2));
            Assert.False(File.Exists(Local("STEROWNIK.RRF")));
            ClickRow("localGsmFileDgv", 0);
            AnswerRename("BRAMA.RRF", "brama boczna");
            Ui.Click(window, "changeGsmFileNameBt_Click");
            Assert.Equal(new[] { "BRAMA.RRF" }, Column(Grid("localGsmFileDgv"), 1));
            Assert.Equal(new[] { "brama boczna" }, Column(Grid("localGsmFileDgv"), 2));
        }

        [Fact]
        public void ControlGsmFileIsCopiedAndDeleted()
        {
            TestFiles.WriteGsm(Local("GSM.RRF"), new ControlGsmAbonents("Jan", "600100200"));
            Start();
            ClickRow("localGsmFileDgv", 0);
            Ui.Click(window, "createGsmFileCopyBt_Click");
            Assert.Equal(new[] { "GSM - Copy(1).RRF", "GSM.RRF" }, Column(Grid("localGsmFileDgv"), 1).OrderBy(n => n));

            ClickRow("localGsmFileDgv", 0);
            ClickRow("localGsmFileDgv", 1);
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "removeGsmFileFromLocalBt_Click");
            // Deleting both selected rows leaves the local backup folder empty.
            Assert.Empty(Directory.GetFiles(Path.Combine(local, "backup")));
        }

        [Fact]
        public void EditOpensTheControlGsmEditorOnTheFile()
        {
            TestFiles.WriteGsm(Local("GSM.RRF"), new ControlGsmAbonents("Jan", "600100200"));
            Start();
            ClickRow("localGsmFileDgv", 0);
            string[] phones = null;
            string title = null;
            Ui.Answer<Edit_gsm_window>(editor =>
            {
                // Phone numbers are read from column 2 of the editor's subscriber grid while the
                // modal editor is open.
                phones = Column(Ui.Get<DataGridView>(editor, "abonentsGridView"), 2);
                title = editor.Text;
                editor.Close();
            });
            Ui.Click(window, "editGsmFileBt_Click");

            Assert.Equal(new[] { "600100200" }, phones);
            // The title is "Memo manager - " followed by the file name.
            Assert.Equal("Memo manager - GSM.RRF", title);
            Assert.Equal(true, Grid("localGsmFileDgv").Rows[0].Cells[0].Value);
        }

        [Fact]
        public void ControlGsmFileIsCopiedToTheMemoSetAsMainAndCopiedBack()
        {
            TestFiles.WriteGsm(Local("GSM.RRF"), new ControlGsmAbonents("Jan", "600100200"));
            Start();
            PlugMemo();
            // A content click on the header grid's cell (0,0) selects the local GSM rows, which
            // enables the copy button.
            Ui.Call(window, "localGsmFileHeaderDgv_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.True(Ui.Get<Button>(window, "copyGsmFileToMemoBt").Enabled);
            Ui.Click(window, "copyGsmFileToMemoBt_Click");
            Assert.Equal(new[] { "GSM.RRF" }, Column(Grid("memoGsmFileDgv"), 1));
            Assert.True(File.Exists(Path.Combine(memo, "BACKUP", "GSM.RRF")));

            ClickRow("memoGsmFileDgv", 0);
            // Setting the file as main moves it from MEMO/BACKUP to the memo root, as with remotes
            // files.
            Ui.Click(window, "setAsMainGsmFileBt_Click");
            Assert.True(File.Exists(Path.Combine(memo, "GSM.RRF")));
            Assert.False(File.Exists(Path.Combine(memo, "BACKUP", "GSM.RRF")));
            ClickRow("memoGsmFileDgv", 0);
            AnswerRename("GSM.RRF", "glowny");
            Ui.Click(window, "changeGsmFileNameInMemoBt_Click");
            Assert.Equal(new[] { "GSM.RRF" }, Column(Grid("memoGsmFileDgv"), 1));
            Assert.Equal(new[] { "glowny" }, Column(Grid("memoGsmFileDgv"), 2));

            // The local file is deleted first, so that copying back from the memo must recreate it
            // with its subscriber.
            File.Delete(Local("GSM.RRF"));
            Ui.Call(window, "memoGsmFileHeaderDgv_CellContentClick", null, new DataGridViewCellEventArgs(0, 0));
            Assert.True(Ui.Get<Button>(window, "copyGsmFileToLocalBt").Enabled);
            Ui.Click(window, "copyGsmFileToLocalBt_Click");
            Assert.Equal("600100200", TestFiles.ReadGsm(Local("GSM.RRF")).abonents.Single().phoneNumber);
        }

        [Fact]
        public void FirmwareIsAddedFromDiskAndDeleted()
        {
            string outside = Path.Combine(home, "RX9.CDF");
            Firmware(outside, "RX9", 3);
            Start();
            Ui.ChooseFile(Ui.Get<OpenFileDialog>(window, "open_file_dl"), outside);
            Ui.Click(window, "add_f_to_local_bt_Click");
            Assert.Equal(new[] { "RX9.CDF" }, Column(Grid("local_firmware_dgv"), 1));

            ClickRow("local_firmware_dgv", 0);
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "local_firmware_delete_group_bt_Click");
            Assert.Equal(0, Grid("local_firmware_dgv").RowCount);
            // The delete removes the file from disk as well as from the grid.
            Assert.Empty(Directory.GetFiles(Path.Combine(local, "firmware")));
        }

        [Fact]
        public void FirmwareIsFilteredByNameReceiverAndVersionAndTheFilterCleared()
        {
            Firmware(Path.Combine(local, "firmware", "A1.CDF"), "RX2", 14);
            Firmware(Path.Combine(local, "firmware", "B2.CDF"), "GSM", 7);
            Firmware(Path.Combine(local, "firmware", "C3.CDF"), "RX4", 21);
            Start();
            TextBox name = Ui.Get<TextBox>(window, "filename_filter_tb");
            TextBox receiver = Ui.Get<TextBox>(window, "receiver_filter_tb");
            TextBox version = Ui.Get<TextBox>(window, "version_filter_tb");

            // Filters match case-insensitively on part of the text: "b2" finds B2.CDF, and "rx"
            // finds both RX2 and RX4.
            name.Text = "b2";
            Ui.Click(window, "use_filter_bt_Click");
            Assert.Equal(new[] { "B2.CDF" }, Column(Grid("local_firmware_dgv"), 1));
            name.Text = "";
            receiver.Text = "rx";
            Ui.Click(window, "use_filter_bt_Click");
            Assert.Equal(new[] { "A1.CDF", "C3.CDF" }, Column(Grid("local_firmware_dgv"), 1));
            receiver.Text = "";
            version.Text = "21";
            // Return in the version box applies the filter through its KeyUp handler, with no
            // button press.
            Ui.Call(window, "version_filter_tb_KeyUp", null, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "C3.CDF" }, Column(Grid("local_firmware_dgv"), 1));

            Ui.Click(window, "clear_filter_bt_Click");
            Assert.Equal(3, Grid("local_firmware_dgv").RowCount);
            // Clearing the filter lists all three files again and empties the filter boxes.
            Assert.Equal("", version.Text);
        }

        [Fact]
        public void FirmwareIsCopiedToTheMemoAndBackAndDeletedAndFilteredThere()
        {
            Firmware(Path.Combine(local, "firmware", "RX2.CDF"), "RX2", 14);
            // Memo firmware lives in the memo root, and copies to the device land there too
            // (RX2.CDF is later checked at memo/RX2.CDF).
            Firmware(Path.Combine(memo, "GSM.CDF"), "GSM", 7);
            Start();
            PlugMemo();
            ClickRow("local_firmware_dgv", 0);
            Ui.Click(window, "add_firmware_to_memo_bt_Click");
            Assert.Equal(new[] { "GSM.CDF", "RX2.CDF" }, Column(Grid("memo_firmware_dgv"), 1));

            ClickRow("memo_firmware_dgv", 0);
            // Row 0 of the memo list is GSM.CDF, so this brings GSM.CDF into the local list next
            // to RX2.CDF.
            Ui.Click(window, "add_firmware_to_local_bt_Click");
            Assert.Equal(new[] { "GSM.CDF", "RX2.CDF" }, Column(Grid("local_firmware_dgv"), 1));

            Ui.Get<TextBox>(window, "m_receiver_filter_tb").Text = "rx";
            Ui.Click(window, "m_use_filter_bt_Click");
            Assert.Equal(new[] { "RX2.CDF" }, Column(Grid("memo_firmware_dgv"), 1));
            Ui.Click(window, "m_clear_filter_bt_Click");
            Assert.Equal(2, Grid("memo_firmware_dgv").RowCount);

            // Row 1 is RX2.CDF; deleting it removes the file from the memo root.
            ClickRow("memo_firmware_dgv", 1);
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "memo_firmware_delete_bt_Click");
            Assert.Equal(new[] { "GSM.CDF" }, Column(Grid("memo_firmware_dgv"), 1));
            Assert.False(File.Exists(Path.Combine(memo, "RX2.CDF")));
        }

        [Fact]
        public void EachLanguageButtonChangesTheCaptionsAndIsKeptForTheNextStart()
        {
            Start();
            var captions = new Dictionary<string, string> { { "pl", "O programie" }, { "en", "About" }, { "de", "Über das programm" }, { "nl", "Over" } };
            foreach (var language in captions)
            {
                // Each language button changes the captions at once and writes its code to
                // settings.dat in the local folder.
                Ui.Click(window, "set_" + language.Key + "_bt_Click");
                Assert.Equal(language.Value, Ui.Get<Button>(window, "oprogramie_bt").Text);
                Assert.Equal(language.Key, File.ReadAllText(Path.Combine(local, "settings.dat")).Trim());
            }
            // German is chosen again before the restart, so the new window must start with the
            // German caption.
            Ui.Click(window, "set_de_bt_Click");
            window.Dispose();
            Start();

            Assert.Equal("Über das programm", Ui.Get<Button>(window, "oprogramie_bt").Text);
        }

        [Fact]
        public void AboutOpensTheAboutWindow()
        {
            Start();
            string version = null;
            Ui.Answer<About_Form>(about =>
            {
                version = Ui.Get<Label>(about, "version_lb").Text;
                Ui.Press(about, "close_bt");
            });
            Ui.Click(window, "oprogramie_bt_Click");

            // The About window reads its version label while the modal dialog is open; the label
            // must begin with "Version ".
            Assert.StartsWith("Version ", version);
        }

        [Fact]
        public void ANewOrRenamedFileOnAnExistingNameTakesAGeneratedNameAndTellsSo()
        {
            LocalRemotes("PILOTY.RRF", "brama", 1);
            LocalRemotes("INNE.RRF", "inne", 2);
            Start();
            AnswerRename("PILOTY", "nowy");
            Ui.Click(window, "new_bt_Click");
            // "PILOTY" already exists, so the new file is named PILOTY(1).RRF, and the last
            // message quotes that name.
            Assert.Contains("PILOTY(1).RRF", Column(Grid("local_backup_dgv"), 1));
            Assert.Contains("\"PILOTY(1).RRF\"", messages.Texts.Last());

            // The row is looked up by name because the grid order is not fixed.
            int row = Array.IndexOf(Column(Grid("local_backup_dgv"), 1), "INNE.RRF");
            ClickRow("local_backup_dgv", row);
            AnswerRename("PILOTY.RRF", "inne");
            Ui.Click(window, "l_rename_bt_Click");
            // Renaming INNE to PILOTY.RRF takes the next free number, (2), since (1) is already
            // used. The file keeps INNE's content, serial number 1002.
            Assert.Equal(new[] { "PILOTY(1).RRF", "PILOTY(2).RRF", "PILOTY.RRF" }, Column(Grid("local_backup_dgv"), 1).OrderBy(n => n));
            Assert.Equal(new[] { "1002" }, TestFiles.ReadRemotes(Local("PILOTY(2).RRF")).Select(r => r.SerialNumber));
        }

        [Fact]
        public void DownloadedFirmwareJoinsTheLocalList()
        {
            Start();
            // The process-wide default proxy is saved so that it can be restored in finally,
            // whatever the download does.
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:" + server.Port);
            // The certificate check accepts only the fixture server's certificate; requests go to
            // it through the proxy on its local port.
            System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.Equals(server.Certificate);
            try
            {
                // The download dialog is answered by clicking download and closing it, so the
                // firmware click returns and the local list reloads.
                Ui.Answer<Firmware_Form>(download =>
                {
                    Ui.Click(download, "download_bt_Click");
                    download.Close();
                });
                Ui.Click(window, "firmware_bt_Click");
            }
            finally
            {
                // Both global settings are reset even if the download throws, so later tests in
                // the process are not routed to the fixture server.
                System.Net.WebRequest.DefaultWebProxy = proxy;
                System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
            }

            // Downloaded files are named after the receiver and version, for example RX2_V14.CDF,
            // and their versions show in column 3.
            Assert.Equal(new[] { "GSM_V7.CDF", "RX2_V14.CDF", "RX4_V21.CDF" }, Column(Grid("local_firmware_dgv"), 1));
            Assert.Equal(new[] { "7", "14", "21" }, Column(Grid("local_firmware_dgv"), 3));
        }
    }
}
