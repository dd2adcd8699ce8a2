using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace memo_plus
{
    /// <summary>
    /// Edits a remotes file: its description and its remotes, by position from 1 to 200.
    /// </summary>
    public partial class Edit_Form : Form
    {
        public delegate void Closer(int parametr);

        private List<ReceiverController> controllers = new List<ReceiverController>();
        private List<ReceiverController> clipboard;
        private MemoPackage package = new MemoPackage();
        private string file_name;
        private string language;
        private Closer closeInformer;
        /// <summary>
        /// Reported through closeInformer on closing: 1 for a file from the Memo, 0 otherwise.
        /// </summary>
        private int retVal;
        private bool memoStatus;
        private string memoPath;
        private bool dataWasChange;
        private string ask_for_delete = "Czy napewno chcesz usunąć wybrane piloty?";
        private string no_space = "Nie można wykonać żądanej operacji. Brak miejsca na dysku.";
        private string warning = "Uwaga";
        private string add_filter = "Pliki memo (*.RRF)|*.rrf";

        public Edit_Form()
        {
            InitializeComponent();
        }

        public void SetParams(string file_path, bool fileFromMemo, List<ReceiverController> clipboard_controllers, string language, Closer closer, string description)
        {
            SetLanguage(language);
            this.language = language;
            package.Path = file_path;
            file_name = file_path.Substring(file_path.LastIndexOf('\\') + 1);
            this.Text = "Memo manager - " + file_name;
            clipboard = clipboard_controllers;
            closeInformer = closer;
            retVal = fileFromMemo ? 1 : 0;
            description_tb.Text = description;
            controllers = new MemoPackageProvider().GetRemotesFromBackupFile(package);
            ShowControllers();
            dataWasChange = false;
        }

        public void SetMemoStatus(bool status, string devicePath)
        {
            memoStatus = status;
            memoPath = devicePath;
        }

        private void ShowControllers()
        {
            remotes_dgv.Rows.Clear();
            foreach (ReceiverController controller in controllers)
            {
                remotes_dgv.Rows.Add(false, controller.Position, controller.SerialNumber, GetControllerType(controller),
                    string.Join("   ", controller.Buttons.Select(b => b.Number + ": " + string.Join(",", b.Channels.Select(c => c.Number)))));
            }
        }

        /// <summary>
        /// Names the type as Show_Clipboard_Form does.
        /// </summary>
        private static string GetControllerType(ReceiverController controller)
        {
            if (controller is Standard) { return "Standard"; }
            if (controller is MotionPlus) { return "Motion Plus"; }
            if (controller is Hex) { return "Hex"; }
            if (controller is Standard433) { return "Standard 433"; }
            return "Unknown";
        }

        /// <summary>
        /// Grid rows stand in list order, so a checked row's index is its remote's index.
        /// </summary>
        private int[] GetCheckedRows()
        {
            List<int> rows = new List<int>();
            for (int i = 0; i < remotes_dgv.RowCount; i++)
            {
                if ((bool)remotes_dgv.Rows[i].Cells["check_cl"].Value) { rows.Add(i); }
            }
            return rows.ToArray();
        }

        private void Changed()
        {
            dataWasChange = true;
            ShowControllers();
        }

        private void remotes_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                remotes_dgv.Rows[e.RowIndex].Cells["check_cl"].Value = !(bool)remotes_dgv.Rows[e.RowIndex].Cells["check_cl"].Value;
            }
        }

        private void description_tb_TextChanged(object sender, EventArgs e)
        {
            dataWasChange = true;
        }

        private void delete_bt_Click(object sender, EventArgs e)
        {
            Confirm_Form confirm = new Confirm_Form();
            confirm.SetParams(ask_for_delete, language);
            if (confirm.ShowDialog() == DialogResult.Yes)
            {
                foreach (int row in GetCheckedRows().Reverse())
                {
                    DeleteController(controllers, controllers[row].Position);
                }
                Changed();
            }
        }

        private void copy_bt_Click(object sender, EventArgs e)
        {
            ToClipboard(false);
            CopyController(controllers, clipboard, GetCheckedRows());
        }

        private void cut_bt_Click(object sender, EventArgs e)
        {
            ToClipboard(true);
            CutController(controllers, clipboard, GetCheckedRows());
            Changed();
        }

        /// <summary>
        /// The clipboard shows a remote's file from its Description, and a cut one as activated.
        /// </summary>
        private void ToClipboard(bool cut)
        {
            foreach (int row in GetCheckedRows())
            {
                controllers[row].Description = file_name;
                controllers[row].IsActivated = cut;
            }
        }

        /// <summary>
        /// Pastes from the first free position.
        /// </summary>
        private void paste_bt_Click(object sender, EventArgs e)
        {
            PasteController(controllers, clipboard, GetFirstFreePosition(controllers));
            Changed();
        }

        private void show_clipboard_bt_Click(object sender, EventArgs e)
        {
            Show_Clipboard_Form clipboard_form = new Show_Clipboard_Form();
            clipboard_form.SetParams(clipboard, language);
            clipboard_form.ShowDialog();
        }

        /// <summary>
        /// Offers the remotes of another file to Add_Controllers_Form, with the ones whose serial
        /// number this file holds already and the taken positions; the remotes it gave a position
        /// are added.
        /// </summary>
        private void add_from_file_bt_Click(object sender, EventArgs e)
        {
            open_file_dl.Filter = add_filter;
            if (open_file_dl.ShowDialog() == DialogResult.OK)
            {
                List<ReceiverController> remotes = new MemoPackageProvider().GetRemotesFromBackupFile(new MemoPackage() { Path = open_file_dl.FileName });
                List<int> present = new List<int>();
                for (int i = 0; i < remotes.Count; i++)
                {
                    if (controllers.Exists(c => c.SerialNumber == remotes[i].SerialNumber)) { present.Add(i); }
                }
                bool[] taken_position = new bool[200];
                foreach (ReceiverController controller in controllers)
                {
                    taken_position[controller.Position - 1] = true;
                }
                Add_Controllers_Form add_form = new Add_Controllers_Form();
                add_form.SetParams(remotes, present, ref taken_position, Path.GetFileName(open_file_dl.FileName), language);
                if (add_form.ShowDialog() == DialogResult.OK)
                {
                    controllers.AddRange(remotes.Where(r => r.Position > 0));
                    SortControllerListByPosition(controllers);
                    Changed();
                }
            }
        }

        private void up_bt_Click(object sender, EventArgs e)
        {
            int[] rows = GetCheckedRows();
            if (rows.Length > 0 && MoveUpControllerPosition(controllers, controllers[rows[0]].Position))
            {
                Changed();
            }
        }

        private void down_bt_Click(object sender, EventArgs e)
        {
            int[] rows = GetCheckedRows();
            if (rows.Length > 0 && MoveDownControllerPosition(controllers, controllers[rows[0]].Position))
            {
                Changed();
            }
        }

        private void save_bt_Click(object sender, EventArgs e)
        {
            SaveControllers();
        }

        /// <summary>
        /// Writes the description and 200 slots, an empty Standard remote in every free one, as
        /// Form1.SaveControllersInMemoFile does. A file on the Memo is written only while the Memo
        /// has more than 8000 bytes free.
        /// </summary>
        private void SaveControllers()
        {
            if (retVal == 1 && memoStatus && new DriveInfo(memoPath).AvailableFreeSpace <= 8000)
            {
                new MemoMessageBox(warning, no_space).ShowDialog();
                return;
            }
            List<ReceiverController> slots = new List<ReceiverController>();
            for (int position = 1; position <= 200; position++)
            {
                slots.Add(controllers.Find(c => c.Position == position) ?? new Standard());
            }
            new MemoPackageProvider().CreateBackup(new Flex868() { Id = 1, Controllers = slots, Description = description_tb.Text }, package, false);
            dataWasChange = false;
        }

        private void close_bt_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With unsaved changes Save_Form asks: Cancel keeps the window open, Abort closes without
        /// saving, and save saves first.
        /// </summary>
        private void Edit_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dataWasChange)
            {
                DialogResult result = new Save_Form(file_name, language).ShowDialog();
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    SaveControllers();
                }
            }
            closeInformer(retVal);
        }

        /// <summary>
        /// Languages other than pl, en, de and nl keep the designer's Polish.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "pl")
            {
                description_lb.Text = "Opis pliku";
                position_cl.HeaderText = "Pozycja";
                serial_cl.HeaderText = "Numer seryjny";
                type_cl.HeaderText = "Typ";
                buttons_cl.HeaderText = "Przyciski: kanały";
                delete_bt.Text = "Usuń";
                copy_bt.Text = "Kopiuj";
                cut_bt.Text = "Wytnij";
                paste_bt.Text = "Wklej";
                show_clipboard_bt.Text = "Pokaż schowek";
                add_from_file_bt.Text = "Dodaj z pliku";
                up_bt.Text = "Pozycja w górę";
                down_bt.Text = "Pozycja w dół";
                save_bt.Text = "Zapisz";
                close_bt.Text = "Zamknij";
                ask_for_delete = "Czy napewno chcesz usunąć wybrane piloty?";
                no_space = "Nie można wykonać żądanej operacji. Brak miejsca na dysku.";
                warning = "Uwaga";
                add_filter = "Pliki memo (*.RRF)|*.rrf";
            }
            if (lang == "en")
            {
                description_lb.Text = "File description";
                position_cl.HeaderText = "Position";
                serial_cl.HeaderText = "Serial number";
                type_cl.HeaderText = "Type";
                buttons_cl.HeaderText = "Buttons: channels";
                delete_bt.Text = "Delete";
                copy_bt.Text = "Copy";
                cut_bt.Text = "Cut";
                paste_bt.Text = "Paste";
                show_clipboard_bt.Text = "Show clipboard";
                add_from_file_bt.Text = "Add from file";
                up_bt.Text = "Position up";
                down_bt.Text = "Position down";
                save_bt.Text = "Save";
                close_bt.Text = "Close";
                ask_for_delete = "Are you sure to delete selected remotes?";
                no_space = "The requested operation cannot be performed. No space on the disk.";
                warning = "Attention";
                add_filter = "MEMO files (*.RRF)|*.rrf";
            }
            if (lang == "de")
            {
                description_lb.Text = "Dateibeschreibung";
                position_cl.HeaderText = "Position";
                serial_cl.HeaderText = "Seriennummer";
                type_cl.HeaderText = "Typ";
                buttons_cl.HeaderText = "Tasten: Kanäle";
                delete_bt.Text = "Löschen";
                copy_bt.Text = "Kopieren";
                cut_bt.Text = "Ausschneiden";
                paste_bt.Text = "Einfügen";
                show_clipboard_bt.Text = "Zwischenablage";
                add_from_file_bt.Text = "Aus Datei hinzufügen";
                up_bt.Text = "Position hoch";
                down_bt.Text = "Position runter";
                save_bt.Text = "Speichern";
                close_bt.Text = "Schliessen";
                ask_for_delete = "Möchten Sie die ausgewählten Handsender wirklich löschen?";
                no_space = "Keine Ausführung ist möglich.  Kein freier Speicherplatz ist vorhanden";
                warning = "Achtung";
                add_filter = "MEMO-Datei (*.RRF)|*.rrf";
            }
            if (lang == "nl")
            {
                description_lb.Text = "Bestandsbeschrijving";
                position_cl.HeaderText = "Positie";
                serial_cl.HeaderText = "Serienummer";
                type_cl.HeaderText = "Type";
                buttons_cl.HeaderText = "Knoppen: kanalen";
                delete_bt.Text = "Verwijderen";
                copy_bt.Text = "Kopiëren";
                cut_bt.Text = "Knippen";
                paste_bt.Text = "Plakken";
                show_clipboard_bt.Text = "Klembord tonen";
                add_from_file_bt.Text = "Uit bestand toevoegen";
                up_bt.Text = "Positie omhoog";
                down_bt.Text = "Positie omlaag";
                save_bt.Text = "Opslaan";
                close_bt.Text = "Sluiten";
                ask_for_delete = "Weet u zeker dat u de geselecteerde afstandsbedieningen wilt verwijderen?";
                no_space = "De  gevraagde  bewerking  kan niet  worden  uitgevoerd. Geen  ruimte  op  de  schijf";
                warning = "Let op!";
                add_filter = "MEMO bestanden (*.RRF)|*.rrf";
            }
        }

        /// <summary>
        /// Moves the controller at current_position one slot higher and swaps it with the neighbour
        /// there, if any. For example, 5 goes to 6 and the one at 6 goes to 5. Positions run from 1
        /// to 200.
        /// </summary>
        private bool MoveUpControllerPosition(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            int current_position
            )
        {
            bool output = false;
            int this_index = -1;
            int next_index = -1;

            // At 200 nothing moves and false is returned, so the list never gets a position above
            // 200.
            if (current_position < 200)
            {
                // Both indices are looked up before any Position changes; after the first
                // increment two controllers would share the same position.
                if (FindControllerByPosition(controller_list, current_position + 1))
                {
                    next_index = GetControllerIndexFromPosition(controller_list, current_position + 1);
                }

                if (FindControllerByPosition(controller_list, current_position))
                {
                    this_index = GetControllerIndexFromPosition(controller_list, current_position);
                }

                // Returns true only when a controller actually sat at current_position. Without a
                // neighbour it simply moves into the empty slot.
                if (this_index >= 0)
                {
                    output = true;
                    controller_list[this_index].Position++;

                    if (next_index >= 0)
                    {
                        controller_list[next_index].Position--;
                    }
                }
                // Sorting runs even when nothing moved, so callers can rely on the list being in
                // position order afterwards.
                this.SortControllerListByPosition(controller_list);
            }
            return output;
        }

        /// <summary>
        /// This is the mirror of MoveUpControllerPosition. For example, 5 goes to 4 and the one at
        /// 4 goes to 5. Position 1 is the floor.
        /// </summary>
        private bool MoveDownControllerPosition(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            int current_position
            )
        {
            bool output = false;
            int last_index = -1;
            int this_index = -1;

            // At position 1 nothing moves and false is returned, so no position drops below 1.
            if (current_position > 1)
            {
                if (FindControllerByPosition(controller_list, current_position - 1))
                {
                    last_index = GetControllerIndexFromPosition(controller_list, current_position - 1);
                }

                if (FindControllerByPosition(controller_list, current_position))
                {
                    this_index = GetControllerIndexFromPosition(controller_list, current_position);
                }

                if (this_index >= 0)
                {
                    output = true;
                    controller_list[this_index].Position--;

                    if (last_index >= 0)
                    {
                        controller_list[last_index].Position++;
                    }
                }
                SortControllerListByPosition(controller_list);
            }
            return output;
        }

        /// <summary>
        /// Linear scan that stops at the first match. Returns false for an empty list.
        /// </summary>
        private bool FindControllerByPosition(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            int position
            )
        {
            bool output = false;
            foreach (DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController controller in controller_list)
            {
                if (controller.Position == position)
                {
                    output = true;
                    break;
                }
            }
            return output;
        }

        /// <summary>
        /// The argument is a position, not a list index. It is translated to an index before
        /// RemoveAt.
        /// </summary>
        private void DeleteController(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            int controller_position
            )
        {
            int index = GetControllerIndexFromPosition(controller_list, controller_position);
            controller_list.RemoveAt(index);
        }

        /// <summary>
        /// Entries are appended to the clipboard first, then removed from the source by reference.
        /// Removing by index would shift the remaining cut_index values after the first removal.
        /// </summary>
        private void CutController(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> clipboard_list,
            int[] cut_index
            )
        {
            for (int i = 0; i < cut_index.Length; i++)
            {
                clipboard_list.Add(controller_list[cut_index[i]]);
            }
            // The clipboard is not cleared, so k skips entries already there. For example, with 2
            // old entries and 3 cut, k is 2 and clipboard items 2 to 4 are removed from
            // controller_list.
            int k = clipboard_list.Count - cut_index.Length;
            for (int i = 0; i < cut_index.Length; i++)
            {
                controller_list.Remove(clipboard_list[k + i]);
            }
        }

        /// <summary>
        /// Adds the list's own elements to the clipboard. Nothing here creates new controller
        /// objects, and earlier clipboard contents are kept.
        /// </summary>
        private void CopyController(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> clipboard_list,
            int[] copy_index
            )
        {
            for (int i = 0; i < copy_index.Length; i++)
            {
                clipboard_list.Add(controller_list[copy_index[i]]);
            }
        }

        /// <summary>
        /// first_index is used as a position, not a list index. The first pasted controller takes
        /// it, and each later one takes the lowest free position.
        /// </summary>
        private void PasteController(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> clipboard_list,
            int first_index
            )
        {
            int first_position = first_index;
            for (int i = 0; i < clipboard_list.Count; i++)
            {
                // Entries already in controller_list, such as copies that were never cut, are
                // skipped and keep their positions.
                if (!controller_list.Contains(clipboard_list[i]))
                {
                    controller_list.Add(clipboard_list[i]);
                    controller_list[controller_list.Count - 1].Position = first_position;
                }
                // The free position is recomputed after every item. For example, with 1, 2 and 4
                // taken, pasting two at 3 gives 3 and then 5.
                first_position = this.GetFirstFreePosition(controller_list);
            }
            this.SortControllerListByPosition(controller_list);
        }

        /// <summary>
        /// Returns the lowest unused position from 1 to 200, or -1 when all 200 are taken.
        /// </summary>
        private int GetFirstFreePosition(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list
            )
        {
            int output = -1;
            bool[] taken_position = new bool[200];
            for (int i = 0; i < controller_list.Count; i++)
            {
                // Positions above 200 are ignored so they cannot index past the 200-slot array.
                // Slot i stands for position i + 1.
                if (controller_list[i].Position <= 200)
                {
                    taken_position[controller_list[i].Position - 1] = true;
                }
            }
            for (int i = 0; i < 200; i++)
            {
                if (!taken_position[i])
                {
                    output = i + 1;
                    break;
                }
            }
            return output;
        }

        /// <summary>
        /// Rebuilds the list in ascending position order. Only positions 1 to 200 are kept, and
        /// only the first controller found at each position, so duplicates and out-of-range entries
        /// drop out of the list.
        /// </summary>
        private void SortControllerListByPosition(System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list)
        {
            DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController[] temp = new DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController[controller_list.Count];
            controller_list.CopyTo(temp, 0);
            controller_list.Clear();
            // The cost is 200 times the list length, which is small for lists of at most 200
            // controllers.
            for (int position = 1; position <= 200; position++)
            {
                for (int i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Position == position)
                    {
                        controller_list.Add(temp[i]);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers the controllers 1 to n in their current list order, closing gaps. Sort first
        /// if order by old position matters. For example, 2, 5 and 9 become 1, 2 and 3.
        /// </summary>
        private void CompactControllers(System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list)
        {
            for (int i = 0; i < controller_list.Count; i++)
            {
                controller_list[i].Position = i + 1;
            }
        }

        /// <summary>
        /// Returns the positions, not the indices, of every other controller whose Buttons equal
        /// the one at pattern_position. The pattern itself is excluded, and the result is empty
        /// when there is no match.
        /// </summary>
        private int[] GetTheSameConfigControllersPosition(
            System.Collections.Generic.List<DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController> controller_list,
            int pattern_position
            )
        {
            System.Collections.Generic.List<int> index_list = new System.Collections.Generic.List<int>();
            int[] output;
            int index_pattern = GetControllerIndexFromPosition(controller_list, pattern_position);
            for (int i = 0; i < controller_list.Count; i++)
            {
                // Buttons is compared with ==, so the result depends on how that type defines
                // equality.
                if (controller_list[i].Buttons == controller_list[index_pattern].Buttons && i != index_pattern)
                {
                    index_list.Add(controller_list[i].Position);
                }
            }
            output = new int[index_list.Count];
            index_list.CopyTo(output, 0);
            return output;
        }

        /// <summary>
        /// Returns the index of the first controller whose Position equals position, or -1 when no
        /// controller has it.
        /// </summary>
        private int GetControllerIndexFromPosition(List<ReceiverController> controller_list, int position)
        {
            int return_index = -1;

            for (int i = 0; i < controller_list.Count; i++)
            {
                if (controller_list[i].Position == position)
                {
                    return_index = i;
                    break;
                }
            }

            return return_index;
        }

        /// <summary>
        /// Returns the positions of all controllers of the same runtime type as the one at
        /// pattern_position, excluding that controller itself. pattern_position must exist in the
        /// list, because an index of -1 makes the indexer throw.
        /// </summary>
        private int[] GetTheSameTypeControllersPosition(List<ReceiverController> controller_list, int pattern_position)
        {
            List<int> positions_list = new List<int>();
            int[] positions_array;
            int pattern_index = GetControllerIndexFromPosition(controller_list, pattern_position);

            for (int i = 0; i < controller_list.Count; i++)
            {
                if (controller_list[i].GetType() == controller_list[pattern_index].GetType() && i != pattern_index)
                {
                    positions_list.Add(controller_list[i].Position);
                }
            }     

            positions_array = new int[positions_list.Count];
            positions_list.CopyTo(positions_array, 0);

            return positions_array;
        }
    }
}
