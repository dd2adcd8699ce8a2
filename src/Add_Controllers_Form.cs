/*
 * Shows a dialog listing imported remote controllers, lets the user pick which to add and in which
 * of 200 memory slots, and then writes the chosen slot into each controller's Position. SetParams
 * copies the caller's occupancy map into memory_map and fills one grid row per controller. Unless
 * a row's index is in the given list, it is pre-checked with the lowest free slot. The checkbox
 * handlers and the slot popup (PreparePositionInfo, SetPositionButtons, pos1_bt_Click) all reserve
 * and release slots in memory_map, so that map must stay in step with the position cells.
 * add_bt_Click reads the grid back into the same controller objects the caller passed in.
 */
using DTM.CloudFlex.Models.Receivers.Controllers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace memo_plus
{
    public partial class Add_Controllers_Form : Form
    {
        /// <summary>
        /// Last vertical scroll value of context_grid_dgv. The popup placement multiplies it by the
        /// 35-pixel row height, so it is treated as a count of rows scrolled past.
        /// </summary>
        private int controllers_scroll_value = 0;
        /// <summary>
        /// True while the slot-choosing button strip is shown; a second click on a position cell
        /// uses it to close the strip instead of reopening it.
        /// </summary>
        private bool position_buttons_visible = false;
        /// <summary>
        /// Holds the caller's list itself, not a copy, so the Position values written in
        /// add_bt_Click are seen by the caller. Row i of context_grid_dgv always stands for
        /// controllers[i].
        /// </summary>
        private List<ReceiverController> controllers;
        /// <summary>
        /// Describes the ten slots the popup currently shows: the slot being replaced
        /// (main_number), the ten slot numbers, and whether each is free.
        /// </summary>
        private PositionInfo pos_info = new PositionInfo();
        /// <summary>
        /// Slot occupancy for this dialog: index j is slot j + 1, so slot 37 is memory_map[36]. It
        /// starts as a copy of the caller's map and then also marks every slot handed to a row
        /// here.
        /// </summary>
        private bool[] memory_map = new bool[200];
        /// <summary>
        /// Warning text chosen by SetLanguage; SetParams only shows it when at least one row was
        /// marked as already added.
        /// </summary>
        private string communicate;
        /// <summary>
        /// Prefix of the info line; SetLanguage replaces it, and the row counter is appended after
        /// the file name.
        /// </summary>
        private string file_text = "Plik:   ";
        /// <summary>
        /// Row whose slot the popup is editing; it stays -1 until a position cell is first clicked.
        /// </summary>
        private int edited_row = -1;
        private string fname;
        /// <summary>
        /// Cap on checked rows, taken after SetParams has pre-checked rows. The user can uncheck
        /// rows and re-check them, but never check more than were assigned at load.
        /// </summary>
        private int maxSelected;
        public Add_Controllers_Form()
        {
            // The single row added here serves as the column header of control_grid_dgv.
            // SetLanguage writes into Rows[0], so this row must exist before SetParams runs.
            InitializeComponent();
            control_grid_dgv.Rows.Add();

            // The cast to bool in the header handler needs a non-null value here from the start.
            control_grid_dgv.Rows[0].Cells[0].Value = false;
        }

        /// <summary>
        /// Adds another row to control_grid_dgv and writes the Polish header labels into row 0,
        /// which the constructor has already created.
        /// </summary>
        private void LoadGridHeader()
        {
            control_grid_dgv.Rows.Add();
            control_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Numer seryjny";
            control_grid_dgv.Rows[0].Cells["type_cl"].Value = "Typ";
            control_grid_dgv.Rows[0].Cells["position_cl"].Value = "Proponowana pozycja";
        }
        /// <summary>
        /// Must be called once after construction and before the form is shown. position_map is
        /// only read: its 200 entries are copied element by element, so the caller's array does not
        /// change while the user edits slots here. index lists the row numbers of controllers that
        /// will not be added.
        /// </summary>
        public void SetParams(List<ReceiverController> controller_list, List<int> index, ref bool[] position_map, string filename, string language)
        {
            // Runs first so file_text and communicate are set in the chosen language before they
            // are used below.
            SetLanguage(language);

            bool previously_added = false;

            controllers = controller_list;
            fname = filename;


            // Provisional text; it is overwritten near the end once the selected-row count is
            // known.
            info_tb.Text = file_text + filename;

            for(int i = 0; i < 200;i ++)
            {
                if(position_map[i])
                {
                    memory_map[i] = true;
                }
                else
                {
                    memory_map[i] = false;
                }
            }


            // Creates one row per controller; every later loop assumes context_grid_dgv.RowCount
            // equals controllers.Count.
            context_grid_dgv.RowCount = controller_list.Count;

            // The header checkbox starts checked because every row not listed in index is about to
            // be auto-checked.
            control_grid_dgv.Rows[0].Cells[0].Value = true;

            for(int i = 0;i < context_grid_dgv.RowCount; i++)
            {
                // Every row gets an explicit false first, because CountSelectedRows and the click
                // handlers cast cell 0 to bool.
                context_grid_dgv.Rows[i].Cells["ccheck_cl"].Value = false;
                context_grid_dgv.Rows[i].Cells["cserial_cl"].Value = controller_list[i].SerialNumber;
                // Type label by runtime class; the checks run in this order, and any other
                // subclass is shown as "Unknown".
                if(controller_list[i] is DTM.CloudFlex.Models.Receivers.Controllers.Standard)
                {
                    context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Standard";
                }
                else if(controller_list[i] is DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus)
                {
                    context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Motion Plus";
                }
                else if (controller_list[i] is DTM.CloudFlex.Models.Receivers.Controllers.Hex)
                {
                    context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Hex";
                }
                else if (controller_list[i] is DTM.CloudFlex.Models.Receivers.Controllers.Standard433)
                {
                    context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Standard 433";
                }
                else
                {
                    context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Unknown";
                }

                // An empty string means the row has no slot, and the handlers test for exactly
                // this value before parsing a number.
                context_grid_dgv.Rows[i].Cells["cposition_cl"].Value = "";
                // Rows not in index get the lowest free slot. If all 200 slots are taken, the loop
                // ends with no match and the row stays unchecked with an empty position. Example:
                // when slots 1–3 are occupied, the first such row gets "4" and the next gets "5".
                if (!index.Contains(i))
                {
                    for (int j = 0; j < 200; j++)
                    {
                        if (!memory_map[j])
                        {
                            context_grid_dgv.Rows[i].Cells["cposition_cl"].Value = (j + 1).ToString();
                            context_grid_dgv.Rows[i].Cells[0].Value = true;
                            context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                            context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                            // Reserving the slot right away keeps the next row from being offered
                            // the same number.
                            memory_map[j] = true;

                            break;
                        }
                    }

                }
                else
                {
                    // Listed rows are locked: ReadOnly makes the checkbox, header and popup
                    // handlers skip them, and they keep no slot.
                    context_grid_dgv.Rows[i].Cells["cposition_cl"].Value = "";
                    context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                    context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
                    context_grid_dgv.Rows[i].ReadOnly = true;
                    previously_added = true;
                }


            }
            // Fixes the selection cap at the number of rows that actually received a slot.
            // Example: with 5 controllers, 1 of them listed in index and 3 free slots, maxSelected
            // becomes 3.
            maxSelected = CountSelectedRows();
            // Shows checked rows out of all controllers, for example "[3/5]".
            info_tb.Text = file_text + fname + "    [" + CountSelectedRows().ToString() + "/" + controllers.Count.ToString() + "]";
            if(previously_added)
            {
                communicate_tb.Text = communicate;
            }
        }

        /// <summary>
        /// context_grid_dgv uses EditProgrammatically, so clicks never flip the checkbox by
        /// themselves; this handler toggles cell 0 and keeps memory_map in step. Column 0 is the
        /// checkbox and column 4 is the position button.
        /// </summary>
        private void context_grid_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.ColumnIndex == 0)
            {
                // Counts checked rows before the click is applied, to compare against maxSelected.
                int counter = 0;
                for(int i = 0;i < context_grid_dgv.RowCount;i ++)
                {
                    if((bool)context_grid_dgv.Rows[i].Cells[0].Value)
                    {
                        counter++;
                    }
                }

                // Below the cap, a click toggles the row. At the cap, control falls to the else-if
                // below, which can only uncheck. Example: with maxSelected 3 and 3 rows checked,
                // clicking an unchecked row leaves it unchecked, and clicking a checked row frees
                // its slot.
                if(counter < maxSelected && !context_grid_dgv.Rows[e.RowIndex].ReadOnly)
                {
                    if(!(bool)context_grid_dgv.Rows[e.RowIndex].Cells[0].Value)
                    {
                        context_grid_dgv.Rows[e.RowIndex].Cells[0].Value = true;
                        context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                        context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);


                        // Same lowest-free-slot search as in SetParams. If no slot is free, the
                        // row is checked but its position stays empty.
                        for (int i = 0; i < 200; i++)
                        {
                            if (!memory_map[i])
                            {
                                context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value = (i + 1).ToString();
                                context_grid_dgv.Rows[e.RowIndex].Cells[0].Value = true;
                                context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                                context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                                memory_map[i] = true;

                                break;
                            }
                        }
                    }
                    else
                    {
                        context_grid_dgv.Rows[e.RowIndex].Cells[0].Value = false;
                        context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);

                        // Only a row that holds a slot gives it back. The cell text is the 1-based
                        // slot number, so "12" clears memory_map[11].
                        if(context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value.ToString() != "")
                        {
                            int index = Convert.ToInt32(context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value);

                            memory_map[index - 1] = false;

                            context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value = "";
                        }
                        
                    }

                }
                else if(!context_grid_dgv.Rows[e.RowIndex].ReadOnly)
                {
                    // At the cap a click always unchecks, whatever the current state, and releases
                    // the row's slot if it has one.
                    context_grid_dgv.Rows[e.RowIndex].Cells[0].Value = false;
                    context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                    context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);

                    if (context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value.ToString() != "")
                    {
                        int index = Convert.ToInt32(context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value);

                        memory_map[index - 1] = false;

                        context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value = "";
                    }
                }



                // Refreshes the counter after any click in the checkbox column, locked rows
                // included.
                info_tb.Text = file_text + fname + "   [" + CountSelectedRows().ToString() + "/" + controllers.Count.ToString() + "]";
            }

            // The popup opens only for rows that hold a slot; rows with an empty position cell
            // ignore clicks in column 4.
            if(e.ColumnIndex == 4 && context_grid_dgv.Rows[e.RowIndex].Cells["cposition_cl"].Value.ToString() != "")
            {
                if(!position_buttons_visible)
                {
                    position_buttons_visible = true;
                    // Remembered so pos1_bt_Click knows which row to update after the grid
                    // selection moves.
                    edited_row = e.RowIndex;
                    int x = 20;
                    // Places the strip just under the clicked row: 29 pixels for the header grid
                    // plus 35 pixels per row, minus the rows scrolled past. Example: row 5 with 2
                    // rows scrolled gives y = 29 + 175 - 70 = 134.
                    int y = 29 + (e.RowIndex * 35) - (controllers_scroll_value * 35);
                    int main_number = Convert.ToInt32(context_grid_dgv.CurrentRow.Cells["cposition_cl"].Value);
                    // Rounds down to the start of the block of ten that holds the current slot.
                    // Example: slot 37 gives (36 / 10) * 10 + 1 = 31, so the buttons show 31–40.
                    int first_button_value = ((main_number - 1) / 10) * 10 + 1;


                    // Passes the live map, so the current slot shows as occupied and its button is
                    // disabled.
                    PreparePositionInfo(ref memory_map, main_number, first_button_value);
                    SetPositionButtons(pos_info);

                    position_fp.Location = new Point(x,y);


                    ShowPositionButtons();
                }
                else
                {
                    HidePositionButtons();
                }

            }
        }

        /// <summary>
        /// Relies on every row's cell 0 holding a bool, which SetParams guarantees.
        /// </summary>
        private int CountSelectedRows()
        {
            int counter = 0;

            for (int i = 0; i < context_grid_dgv.RowCount; i++)
            {
                if ((bool)context_grid_dgv.Rows[i].Cells[0].Value)
                {
                    counter++;
                }
            }

            return counter;
        }

        /// <summary>
        /// Copies the ten-slot window onto pos1_bt..pos10_bt in order. Occupied slots get disabled
        /// buttons, so only free slots can be picked. The arrows are disabled at the ends of the
        /// 1–200 range.
        /// </summary>
        private void SetPositionButtons(PositionInfo info)
        {
            pos1_bt.Text = info.pos_number[0].ToString();
            if (info.is_free[0])
            {
                pos1_bt.Enabled = true;
            }
            else
            {
                pos1_bt.Enabled = false;
            }

            pos2_bt.Text = info.pos_number[1].ToString();
            if (info.is_free[1])
            {
                pos2_bt.Enabled = true;
            }
            else
            {
                pos2_bt.Enabled = false;
            }

            pos3_bt.Text = info.pos_number[2].ToString();
            if (info.is_free[2])
            {
                pos3_bt.Enabled = true;
            }
            else
            {
                pos3_bt.Enabled = false;
            }

            pos4_bt.Text = info.pos_number[3].ToString();
            if (info.is_free[3])
            {
                pos4_bt.Enabled = true;
            }
            else
            {
                pos4_bt.Enabled = false;
            }

            pos5_bt.Text = info.pos_number[4].ToString();
            if (info.is_free[4])
            {
                pos5_bt.Enabled = true;
            }
            else
            {
                pos5_bt.Enabled = false;
            }

            pos6_bt.Text = info.pos_number[5].ToString();
            if (info.is_free[5])
            {
                pos6_bt.Enabled = true;
            }
            else
            {
                pos6_bt.Enabled = false;
            }

            pos7_bt.Text = info.pos_number[6].ToString();
            if (info.is_free[6])
            {
                pos7_bt.Enabled = true;
            }
            else
            {
                pos7_bt.Enabled = false;
            }

            pos8_bt.Text = info.pos_number[7].ToString();
            if (info.is_free[7])
            {
                pos8_bt.Enabled = true;
            }
            else
            {
                pos8_bt.Enabled = false;
            }

            pos9_bt.Text = info.pos_number[8].ToString();
            if (info.is_free[8])
            {
                pos9_bt.Enabled = true;
            }
            else
            {
                pos9_bt.Enabled = false;
            }

            pos10_bt.Text = info.pos_number[9].ToString();
            if (info.is_free[9])
            {
                pos10_bt.Enabled = true;
            }
            else
            {
                pos10_bt.Enabled = false;
            }


            // A window that starts at slot 1 cannot move further left.
            if (info.pos_number[0] == 1)
            {
                left_bt.Enabled = false;
            }
            else
            {
                left_bt.Enabled = true;
            }

            // A window that ends at slot 200, which is a window starting at 191, cannot move
            // further right.
            if (info.pos_number[9] == 200)
            {
                right_bt.Enabled = false;
            }
            else
            {
                right_bt.Enabled = true;
            }
        }

        /// <summary>
        /// While the strip is open, Add and Cancel are disabled so the dialog cannot close with a
        /// slot choice left half done.
        /// </summary>
        private void ShowPositionButtons()
        {
            add_bt.Enabled = false;
            cancel_bt.Enabled = false;
            position_fp.Visible = true;
            position_buttons_visible = true;
        }

        /// <summary>
        /// Every click on the surrounding grids and message area calls this, so clicking elsewhere
        /// dismisses the strip without changing anything.
        /// </summary>
        private void HidePositionButtons()
        {
            add_bt.Enabled = true;
            cancel_bt.Enabled = true;
            position_fp.Visible = false;
            position_buttons_visible = false;
        }

        /// <summary>
        /// Applies a dark palette to the form; every context row gets the same colors, whatever its
        /// state.
        /// </summary>
        private void SetDarkColors()
        {
            this.BackColor = Color.FromArgb(6, 56, 96);
            main_pn.BackColor = Color.FromArgb(59, 87, 110);
            header_pn.BackColor = Color.FromArgb(5, 48, 83);
            header_lb.ForeColor = Color.Gray;
            info_tb.BackColor = Color.FromArgb(4, 42, 72);
            info_pn.BackColor = Color.FromArgb(4, 42, 72);
            info_tb.ForeColor = Color.Gray;
            communicate_pn.BackColor = Color.FromArgb(5, 48, 83);
            communicate_tb.BackColor = Color.FromArgb(5, 48, 83);
            communicate_tb.ForeColor = Color.Gray;
            control_grid_dgv.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(4, 42, 72);
            control_grid_dgv.Rows[0].DefaultCellStyle.SelectionBackColor = Color.FromArgb(4, 42, 72);
            control_grid_dgv.Rows[0].DefaultCellStyle.ForeColor = Color.Gray;
            control_grid_dgv.Rows[0].DefaultCellStyle.SelectionForeColor = Color.Gray;

            for (int i = 0; i < context_grid_dgv.RowCount; i++)
            {
                context_grid_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(5, 48, 83);
                context_grid_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(5, 48, 83);
                context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Gray;
            }
            context_grid_dgv.BackgroundColor = Color.FromArgb(5, 48, 83);
            button_fp.BackColor = Color.FromArgb(4, 42, 72);
            add_bt.BackColor = Color.FromArgb(13, 43, 75);
            add_bt.ForeColor = Color.Gray;
            cancel_bt.BackColor = Color.FromArgb(13, 43, 75);
            cancel_bt.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Colors editable rows by their check state and paints locked rows gray, so this must run
        /// after SetParams has set ReadOnly and the checkbox values.
        /// </summary>
        private void SetNormalColors()
        {
            this.BackColor = Color.FromArgb(12, 112, 192);
            main_pn.BackColor = Color.FromArgb(119, 175, 220);
            header_lb.ForeColor = Color.White;
            header_pn.BackColor = Color.FromArgb(9, 85, 145);
            info_tb.BackColor = Color.FromArgb(9, 85, 145);
            info_pn.BackColor = Color.FromArgb(9, 85, 145);
            info_tb.ForeColor = Color.White;
            communicate_pn.BackColor = Color.FromArgb(10, 97, 166);
            communicate_tb.BackColor = Color.FromArgb(10, 97, 166);
            communicate_tb.ForeColor = Color.White;
            control_grid_dgv.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(9, 85, 145);
            control_grid_dgv.Rows[0].DefaultCellStyle.SelectionBackColor = Color.FromArgb(9, 85, 145);
            control_grid_dgv.Rows[0].DefaultCellStyle.ForeColor = Color.White;
            control_grid_dgv.Rows[0].DefaultCellStyle.SelectionForeColor = Color.White;

            for (int i = 0; i < context_grid_dgv.RowCount; i++)
            {
                if(!context_grid_dgv.Rows[i].ReadOnly)
                {
                    if((bool)context_grid_dgv.Rows[i].Cells[0].Value)
                    {
                        context_grid_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(15, 146, 250);
                        context_grid_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(15, 146, 250);

                    }
                    else
                    {
                        context_grid_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(10, 97, 166);
                        context_grid_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(10, 97, 166);
                    }
                    
                    context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                    context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.White;
                }
                else
                {
                    context_grid_dgv.Rows[i].DefaultCellStyle.BackColor = Color.Gray;
                    context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Gainsboro;
                    context_grid_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Gray;
                    context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Gainsboro;
                }

            }
            context_grid_dgv.BackgroundColor = Color.FromArgb(10, 97, 166);
            button_fp.BackColor = Color.FromArgb(9, 85, 145);
            add_bt.BackColor = Color.FromArgb(119, 175, 220);
            add_bt.ForeColor = Color.White;
            cancel_bt.BackColor = Color.FromArgb(119, 175, 220);
            cancel_bt.ForeColor = Color.White;
        }
        private void choose_position_bt_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// All ten position buttons share this handler, so the chosen slot comes from the sender's
        /// text. pos1_bt's text is always the first slot of the visible window.
        /// </summary>
        private void pos1_bt_Click(object sender, EventArgs e)
        {
            int first_number = Convert.ToInt32(pos1_bt.Text);
            int main_number = Convert.ToInt32((sender as Button).Text);

            // The slot the edited row holds now, saved in pos_info when the popup opened.
            int current_number = pos_info.main_number;

            // Moves the reservation from the old slot to the new one. An out-of-range index ends
            // the block in the empty catch, and the map keeps whatever was written before the
            // failure.
            try
            {
                memory_map[current_number - 1] = false;
                memory_map[main_number - 1] = true;
            }
            catch (Exception)
            {
            }
            
            // Rebuilds the window at the same start with the new main slot, so the buttons show
            // the updated occupancy.
            PreparePositionInfo(ref memory_map, main_number, first_number);
            SetPositionButtons(pos_info);

            // edited_row was set when the popup opened, so this writes to the row that was clicked
            // even if the grid selection has moved.
            context_grid_dgv.Rows[edited_row].Cells["cposition_cl"].Value = main_number.ToString();

            HidePositionButtons();
        }

        /// <summary>
        /// Shows the previous ten slots, keeping the same main slot. Example: a window starting at
        /// 11 moves to 1, and one starting at 5 would give -5, which is clamped to 1.
        /// </summary>
        private void left_bt_Click(object sender, EventArgs e)
        {
            int new_first_value = 0;
            int main_button = 0;
            if (pos_info.pos_number[0] != 1)
            {
                new_first_value = pos_info.pos_number[0] - 10;
            }

            if (new_first_value < 1)
            {
                new_first_value = 1;
            }

            main_button = pos_info.main_number;
            PreparePositionInfo(ref memory_map, main_button, new_first_value);

            SetPositionButtons(pos_info);
        }

        /// <summary>
        /// Shows the next ten slots. The start is clamped to 191 so the last button never goes past
        /// slot 200. Example: a start of 181 becomes 191, and a start of 191 stays there because
        /// the arrow is disabled.
        /// </summary>
        private void right_bt_Click(object sender, EventArgs e)
        {
            int new_first_value = 0;
            int main_button = 0;
            if (pos_info.pos_number[9] != 200)
            {
                new_first_value = pos_info.pos_number[0] + 10;
            }

            if (new_first_value > 191)
            {
                new_first_value = 191;
            }

            main_button = pos_info.main_number;
            PreparePositionInfo(ref memory_map, main_button, new_first_value);

            SetPositionButtons(pos_info);
        }

        private void cancel_bt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes results back by row order: controller k takes row k's slot if that row is checked
        /// and holds a slot, otherwise Position is -1. Rows locked by SetParams are never checked,
        /// so their controllers always get -1. The designer gives this button DialogResult.OK, and
        /// Cancel gets DialogResult.Cancel.
        /// </summary>
        private void add_bt_Click(object sender, EventArgs e)
        {
            int counter = 0;
            foreach(ReceiverController rc in controllers)
            {
                if(context_grid_dgv.Rows[counter].Cells["cposition_cl"].Value.ToString() != "" && (bool)context_grid_dgv.Rows[counter].Cells["ccheck_cl"].Value)
                {
                    rc.Position = Convert.ToInt32(context_grid_dgv.Rows[counter].Cells["cposition_cl"].Value);
                }
                else
                {
                    rc.Position = -1;
                }

                counter++;
            }
            this.Close();
        }

        /// <summary>
        /// Only "pl", "en", "de" and "nl" are handled; any other code keeps the designer texts and
        /// leaves communicate unset.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "pl")
            {
                header_lb.Text = "Dodaj piloty";
                add_bt.Text = "Dodaj";
                cancel_bt.Text = "Anuluj";

                control_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Numer seryjny";
                control_grid_dgv.Rows[0].Cells["type_cl"].Value = "Typ";
                control_grid_dgv.Rows[0].Cells["position_cl"].Value = "Proponowana pozycja";
                communicate = "Wśród importowanych pilotów znajdują się takie, które są już obecne na liście pilotów edytowanego pliku. Piloty te nie zostaną dodane do pliku.";
                file_text = "Plik:   ";
            }

            if (lang == "en")
            {
                header_lb.Text = "Add remotes";
                add_bt.Text = "Add";
                cancel_bt.Text = "Cancel";

                control_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Serial number";
                control_grid_dgv.Rows[0].Cells["type_cl"].Value = "Type";
                control_grid_dgv.Rows[0].Cells["position_cl"].Value = "Suggested position";
                communicate = "Already present remotes on the list among the imported. Remotes will not be added to the file.";
                file_text = "File:   ";
            }

            if (lang == "de")
            {
                header_lb.Text = "Handsender hinzufügen";
                add_bt.Text = "hinzufügen";
                cancel_bt.Text = "annullieren";

                control_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Seriennummer";
                control_grid_dgv.Rows[0].Cells["type_cl"].Value = "Typ";
                control_grid_dgv.Rows[0].Cells["position_cl"].Value = "Vorgeschlagene position";
                communicate = "Einige von importierten Sender sind bereits auf der Senderliste der editieren Datei. Diese Sender werden nicht hinzugefügt. ";
                file_text = "Datei:   ";
            }

            if (lang == "nl")
            {
                header_lb.Text = "Afstandsbedieningen toevoegen";
                add_bt.Text = "Toevoegen";
                cancel_bt.Text = "Annuleer";

                control_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Serienummer";
                control_grid_dgv.Rows[0].Cells["type_cl"].Value = "Type";
                control_grid_dgv.Rows[0].Cells["position_cl"].Value = "Voorgestelde positie";
                communicate = "Reeds aanwezige afstandsbedieningen op de lijst onder de geïmporteerde. Afstandsbedieningen worden niet aan het bestand toegevoegd.";
                file_text = "Bestanden:   ";
            }

        }

        /// <summary>
        /// Fills pos_info with slots first_number through first_number + 9 and whether each is free
        /// in map. Example: a first_number of 31 checks map[30] through map[39]. Callers keep
        /// first_number between 1 and 191, so the last index read is at most 199.
        /// </summary>
        private void PreparePositionInfo(ref bool[] map, int current_num, int first_number)
        {
            pos_info.main_number = current_num;

            if (first_number < 201)
            {
                for (int i = 0; i < 10; i++)
                {
                    // The number is stored as a byte; slot numbers never exceed 200, so they fit.
                    pos_info.pos_number[i] = (Byte)(first_number + i);

                    if (map[first_number + i - 1])
                    {
                        pos_info.is_free[i] = false;
                    }
                    else
                    {
                        pos_info.is_free[i] = true;
                    }
                }
            }
        }

        private void control_grid_dgv_Click(object sender, EventArgs e)
        {

            HidePositionButtons();
        }

        private void context_grid_dgv_Click(object sender, EventArgs e)
        {
            HidePositionButtons();
        }

        private void communicate_tb_Click(object sender, EventArgs e)
        {
            HidePositionButtons();
        }

        private void communicate_pn_Click(object sender, EventArgs e)
        {
            HidePositionButtons();
        }

        /// <summary>
        /// Only the latest value is kept; the popup position is computed from it at click time.
        /// </summary>
        private void context_grid_dgv_Scroll(object sender, ScrollEventArgs e)
        {
            controllers_scroll_value = e.NewValue;
        }

        /// <summary>
        /// The single row of control_grid_dgv acts as the header, and its checkbox toggles every
        /// editable row. Checking gives each unchecked row the lowest free slot, and unchecking
        /// frees each row's slot.
        /// </summary>
        private void control_grid_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the checkbox column toggles the selection; clicks on the label cells are
            // ignored.
            if (e.ColumnIndex != 0)
            {
                return;
            }
            if(!(bool)control_grid_dgv.Rows[e.RowIndex].Cells[0].Value)
            {
                control_grid_dgv.Rows[e.RowIndex].Cells[0].Value = true;
                int counter = 0;

                for (int i = 0; i < context_grid_dgv.RowCount; i++)
                {
                    // Locked rows and rows that are already checked are skipped, so checked rows
                    // keep their slots and only newly checked rows take new ones.
                    if (!context_grid_dgv.Rows[i].ReadOnly && !(bool)context_grid_dgv.Rows[i].Cells[0].Value)
                    {
                        context_grid_dgv.Rows[i].Cells[0].Value = true;
                        context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                        context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);


                        // Same lowest-free-slot search as in SetParams. Once all 200 slots are
                        // used, further rows are checked but get no position.
                        for (int j = 0; j < 200; j++)
                        {
                            if (!memory_map[j])
                            {
                                context_grid_dgv.Rows[i].Cells["cposition_cl"].Value = (j + 1).ToString();
                                context_grid_dgv.Rows[i].Cells[0].Value = true;
                                context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                                context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                                memory_map[j] = true;
                                break;
                            }
                        }
                        counter++;
                    }
                    // counter counts rows checked by this click, and the scan stops after 200 of
                    // them.
                    if(counter == 200)
                    {
                        break;
                    }
                }

            }
            else
            {
                control_grid_dgv.Rows[e.RowIndex].Cells[0].Value = false;

                // Unchecks every editable row and frees each row's slot, so only the caller's
                // original occupancy remains in memory_map.
                for (int i = 0; i < context_grid_dgv.RowCount; i++)
                {
                    if (!context_grid_dgv.Rows[i].ReadOnly)
                    {

                        context_grid_dgv.Rows[i].Cells[0].Value = false;
                        context_grid_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        context_grid_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);

                        if (context_grid_dgv.Rows[i].Cells["cposition_cl"].Value.ToString() != "")
                        {
                            int index = Convert.ToInt32(context_grid_dgv.Rows[i].Cells["cposition_cl"].Value);

                            memory_map[index - 1] = false;

                            context_grid_dgv.Rows[i].Cells["cposition_cl"].Value = "";
                        }
                    }
                }            
            }
        }
    }
}
