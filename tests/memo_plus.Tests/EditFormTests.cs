/*
 * Opens Edit_Form windows on remotes files written to a temporary folder, drives them through
 * their named handlers, saves, and reads the files back to check positions, serial numbers and
 * types. Each test gets its own folder and lists, since xUnit builds a new instance per test. All
 * windows of one test share the clipboard list, so a copy made in one window can be pasted in
 * another. Dialogs that a handler opens are answered with Ui.Answer or Ui.ChooseFile before the
 * click that opens them.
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
    /// Edit_Form opened on a remotes file as Form1 opens it, driven through its handlers.
    /// </summary>
    public class EditFormTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "memo_edit_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Passed to every window that Open makes, and the windows read and fill it as their
        /// clipboard. Tests may also seed it directly.
        /// </summary>
        readonly List<ReceiverController> clipboard = new List<ReceiverController>();
        /// <summary>
        /// Receives each value a window passes to its close callback.
        /// </summary>
        readonly List<int> closed = new List<int>();
        /// <summary>
        /// The windows are shown non-modally, so they are kept here and disposed before the folder
        /// is deleted.
        /// </summary>
        readonly List<Edit_Form> windows = new List<Edit_Form>();

        public EditFormTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            windows.ForEach(w => w.Dispose());
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes a remotes file with a Standard remote at each of the positions, serial number
        /// 1000 + position.
        /// </summary>
        string File_with_remotes(string name, params int[] positions)
        {
            // Example: positions 1, 5 and 9 give serials 1001, 1005 and 1009, so a serial shows
            // which remote ended up where.
            return TestFiles.WriteRemotes(folder + "\\" + name, "opis " + name, positions.Select(p => (ReceiverController)new Standard { Position = p, SerialNumber = (1000 + p).ToString() }).ToArray());
        }

        Edit_Form Open(string path)
        {
            var window = new Edit_Form();
            window.SetParams(path, false, clipboard, "en", closed.Add, "opis");
            window.Show();
            windows.Add(window);
            return window;
        }

        static void Check(Edit_Form window, int row)
        {
            // Column 2 holds the row's tick. Delete, move, copy, cut and paste act on the ticked
            // rows.
            Ui.Call(window, "remotes_dgv_CellClick", null, new DataGridViewCellEventArgs(2, row));
        }

        static int[] Positions(string path)
        {
            return TestFiles.ReadRemotes(path).Select(r => r.Position).ToArray();
        }

        [Fact]
        public void DeletedRemoteIsGoneAfterSave()
        {
            string path = File_with_remotes("A.RRF", 1, 5, 9);
            Edit_Form window = Open(path);
            Check(window, 1);
            // Deleting asks for confirmation. Answering yes removes position 5 (serial 1005), and
            // the others keep positions 1 and 9 rather than closing the gap.
            Ui.Answer<Confirm_Form>(confirm => Ui.Press(confirm, "yes_bt"));
            Ui.Click(window, "delete_bt_Click");
            Ui.Click(window, "save_bt_Click");

            Assert.Equal(new[] { 1, 9 }, Positions(path));
            Assert.Equal(new[] { "1001", "1009" }, TestFiles.ReadRemotes(path).Select(r => r.SerialNumber));
        }

        [Fact]
        public void MovedUpRemoteTakesTheNextPosition()
        {
            string path = File_with_remotes("A.RRF", 3, 4);
            Edit_Form window = Open(path);
            Check(window, 0);
            // Up swaps the ticked remote with the next higher position: 1003 goes to 4 and 1004
            // comes down to 3, so the positions are still 3 and 4.
            Ui.Click(window, "up_bt_Click");
            Ui.Click(window, "save_bt_Click");

            Assert.Equal(new[] { "1004", "1003" }, TestFiles.ReadRemotes(path).Select(r => r.SerialNumber));
            Assert.Equal(new[] { 3, 4 }, Positions(path));
        }

        [Fact]
        public void CopiedRemotesArePastedIntoASecondFile()
        {
            Edit_Form first = Open(File_with_remotes("A.RRF", 1, 2, 3));
            Check(first, 0);
            Check(first, 2);
            Ui.Click(first, "copy_bt_Click");
            // Copied remotes carry their source file name as Description and are not activated.
            Assert.Equal(new[] { "A.RRF", "A.RRF" }, clipboard.Select(c => c.Description));
            Assert.All(clipboard, c => Assert.False(c.IsActivated));

            string second = File_with_remotes("B.RRF", 1);
            Edit_Form window = Open(second);
            Ui.Click(window, "paste_bt_Click");
            Ui.Click(window, "save_bt_Click");

            // Paste does not skip serials already in the file: 1001 goes in again at 2 and 1003 at
            // 3, the next free positions.
            Assert.Equal(new[] { "1001", "1001", "1003" }, TestFiles.ReadRemotes(second).Select(r => r.SerialNumber));
            Assert.Equal(new[] { 1, 2, 3 }, Positions(second));
        }

        [Fact]
        public void CutRemoteShowsAsCutAndLeavesItsFile()
        {
            string path = File_with_remotes("A.RRF", 1, 2);
            Edit_Form window = Open(path);
            Check(window, 1);
            Ui.Click(window, "cut_bt_Click");
            object[] shown = null;
            Ui.Answer<Show_Clipboard_Form>(form =>
            {
                DataGridViewRow row = Ui.Get<DataGridView>(form, "context_grid_dgv").Rows[0];
                // Reads the serial, source file and status columns of the first clipboard row.
                shown = new[] { row.Cells["cserial_cl"].Value, row.Cells["cfile_cl"].Value, row.Cells["cstatus_cl"].Value };
                Ui.Press(form, "cancel_bt");
            });
            Ui.Click(window, "show_clipboard_bt_Click");
            Ui.Click(window, "save_bt_Click");

            // The cut remote is listed with its file and the status Cut. After the save it is gone
            // from A.RRF, leaving only position 1.
            Assert.Equal(new object[] { "1002", "A.RRF", "Cut" }, shown);
            Assert.Equal(new[] { 1 }, Positions(path));
        }

        [Fact]
        public void RemotesFromAnotherFileAreAddedButNotTheOnesAlreadyThere()
        {
            string path = File_with_remotes("A.RRF", 1, 2);
            // OTHER.RRF repeats serial 1002, which is already in A.RRF, and adds a Hex 5555. Only
            // 5555 is taken, at position 3, the lowest free one, and it stays a Hex.
            string other = TestFiles.WriteRemotes(Path.Combine(folder, "OTHER.RRF"), "", new Standard { Position = 7, SerialNumber = "1002" }, new Hex { Position = 8, SerialNumber = "5555" });
            Edit_Form window = Open(path);
            Ui.ChooseFile(Ui.Get<OpenFileDialog>(window, "open_file_dl"), other);
            Ui.Answer<Add_Controllers_Form>(form => Ui.Press(form, "add_bt"));
            Ui.Click(window, "add_from_file_bt_Click");
            Ui.Click(window, "save_bt_Click");

            List<ReceiverController> read = TestFiles.ReadRemotes(path);
            Assert.Equal(new[] { "1001", "1002", "5555" }, read.Select(r => r.SerialNumber));
            Assert.Equal(new[] { 1, 2, 3 }, read.Select(r => r.Position));
            Assert.IsType<Hex>(read[2]);
        }

        [Fact]
        public void PasteFillsTheFreePositionsFromTheLowestAlsoWithARemoteChecked()
        {
            string path = File_with_remotes("A.RRF", 1, 2, 4);
            // These clipboard remotes have Position 0. Paste gives 7001 the gap at 3 and 7002
            // position 5, after 4, and the ticked row 1 does not change this.
            clipboard.Add(new Standard { SerialNumber = "7001" });
            clipboard.Add(new Standard { SerialNumber = "7002" });
            Edit_Form window = Open(path);
            Check(window, 1);
            Ui.Click(window, "paste_bt_Click");
            Ui.Click(window, "save_bt_Click");

            Assert.Equal(new[] { "1001", "1002", "7001", "1004", "7002" }, TestFiles.ReadRemotes(path).Select(r => r.SerialNumber));
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Positions(path));
        }

        [Fact]
        public void NothingMovesUpFrom200OrDownFrom1()
        {
            // 1 and 200 are the ends of the range. Down from 1 and up from 200 both leave the file
            // as it was.
            string path = File_with_remotes("A.RRF", 1, 200);
            Edit_Form window = Open(path);
            Check(window, 0);
            Ui.Click(window, "down_bt_Click");
            // Row 0 is clicked again to clear its tick before row 1 is ticked.
            Check(window, 0);
            Check(window, 1);
            Ui.Click(window, "up_bt_Click");
            Ui.Click(window, "save_bt_Click");

            Assert.Equal(new[] { 1, 200 }, Positions(path));
            Assert.Equal(new[] { "1001", "1200" }, TestFiles.ReadRemotes(path).Select(r => r.SerialNumber));
        }

        [Fact]
        public void ClosingUnsavedAsksAndCancelKeepsTheWindowOpen()
        {
            string path = File_with_remotes("A.RRF", 1);
            Edit_Form window = Open(path);
            Ui.Get<TextBox>(window, "description_tb").Text = "nowy opis";
            // Cancel in the save prompt cancels the close, so the window stays visible and the
            // callback is not called.
            Ui.Answer<Save_Form>(save => Ui.Press(save, "cancel_bt"));
            window.Close();
            Assert.True(window.Visible);
            Assert.Empty(closed);

            // Choosing save writes the file and then closes. The callback gets 0, and the new
            // description is read back through MemoPackageProvider.
            Ui.Answer<Save_Form>(save => Ui.Press(save, "save_bt"));
            window.Close();
            Assert.Equal(new[] { 0 }, closed);
            var provider = new MemoPackageProvider();
            provider.GetRemotesFromBackupFile(new MemoPackage { Path = path });
            Assert.Equal("nowy opis", provider.file_descryption);
        }
    }
}
