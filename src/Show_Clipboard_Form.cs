/*
 * Lists the remotes passed in by the caller in a grid and lets the user tick and remove some of
 * them from that list. Call SetParams after construction: it first picks the UI language, which
 * fills the status words, and then builds one grid row per controller. The one-row
 * controller_grid_dgv acts as a header whose checkbox ticks or clears every row of
 * context_grid_dgv. Clicking a row toggles only that row. Deleting reads the ticks by row index,
 * removes those controllers from the stored list and redraws the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace memo_plus
{
    /// <summary>
    /// Formularz przdstawiający histori schowka.
    /// </summary>
    public partial class Show_Clipboard_Form : Form
    {
        #region Prywatne

        /// <summary>
        /// Status labels for activated (cuted) and non-activated (copied) controllers, set only by
        /// SetLanguage. They stay null if the language code matches none of its branches.
        /// </summary>
        String copied;
        String cuted;
        /// <summary>
        /// Lista kontrolerów znajdujących się w schowku.
        /// </summary>
        List<ReceiverController> clipboard_list = new List<ReceiverController>();

        #endregion

        #region Konstruktor - Destruktor

        /// <summary>
        /// Every branch of SetLanguage writes to controller_grid_dgv.Rows[0], so the header row
        /// created here must exist before SetParams runs. Without it, indexing row 0 would throw.
        /// </summary>
        public Show_Clipboard_Form()
        {
            InitializeComponent();

            // Wyświetlenia pierwszego wiesza w tabelce controller_grid_dgv pełni on rolę nagłówka.
            // Wiersz ten trzeba zatem stworzyć w sposób programowy.
            this.controller_grid_dgv.RowCount = 1;
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Wypełnianie nagłówka tabelki opisami kolumn.
        /// </summary>
        private void LoadGridHeader()
        {
            // Setting RowCount back to 1 drops any extra rows before the labels are written. The
            // texts match the "pl" branch of SetLanguage.
            this.controller_grid_dgv.RowCount = 1; // ustawienie liczby wierszy w tabelce na 1

            this.controller_grid_dgv.Rows[0].Cells["check_cl"].Value = false;
            this.controller_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Numer seryjny";
            this.controller_grid_dgv.Rows[0].Cells["type_cl"].Value = "Typ";
            this.controller_grid_dgv.Rows[0].Cells["file_cl"].Value = "Plik";
            this.controller_grid_dgv.Rows[0].Cells["status_cl"].Value = "Status";
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Ustawianie wartości parametrów.
        /// </summary>
        /// <param name="rc_list"></param>
        public void SetParams(List<ReceiverController> rc_list, String language)
        {
            // SetLanguage must come before ShowControllersInGrid, because the grid copies the
            // copied and cuted strings into each row at fill time. In the reverse order, the
            // status cells would get the previous (possibly null) values.
            SetLanguage(language);

            // Only the reference is stored, so removals made by delete_bt_Click change the
            // caller's list object as well.
            this.clipboard_list = rc_list;
            ShowControllersInGrid(rc_list);
        }

        /// <summary>
        /// Wyświetlanie listy kontorlerów w tabelce.
        /// </summary>
        /// <param name="controller_list">Lista kontrolerów do wyświetlenia.</param>
        private void ShowControllersInGrid(List<ReceiverController> controller_list)
        {
            // Clearing and then setting RowCount creates one blank row per controller, so grid row
            // i always describes controller_list[i]. delete_bt_Click depends on that index match.
            // An empty list gives zero rows and the loop body never runs.
            this.context_grid_dgv.Rows.Clear();
            this.context_grid_dgv.RowCount = controller_list.Count;
            for (int i = 0; i < this.context_grid_dgv.RowCount; i++)
            {
                // Each check cell is given an explicit false because the click and delete handlers
                // unbox it with (Boolean). Unboxing a null cell value would throw.
                this.context_grid_dgv.Rows[i].Cells["ccheck_cl"].Value = false;
                this.context_grid_dgv.Rows[i].Cells["cserial_cl"].Value = controller_list[i].SerialNumber;

                // Okreslenie i wyświetlenie typu kontrolera.
                if (controller_list[i] is Standard)
                {
                    // The first matching type test wins, so a class deriving from one tested
                    // earlier gets the earlier label. Anything matching none of the four is shown
                    // as "Unknown".
                    this.context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Standard";
                }
                else if (controller_list[i] is MotionPlus)
                {
                    this.context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Motion Plus";
                }
                else if (controller_list[i] is Hex)
                {
                    this.context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Hex";
                }
                else if (controller_list[i] is Standard433)
                {
                    this.context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Standard 433";
                }
                else
                {
                    this.context_grid_dgv.Rows[i].Cells["ctype_cl"].Value = "Unknown";
                }

                // The controller's Description fills the column headed "plik".
                this.context_grid_dgv.Rows[i].Cells["cfile_cl"].Value = controller_list[i].Description;

                // Sprawdzanie czy pilot jest kopiowany czy wycinany.
                if (controller_list[i].IsActivated)
                {
                    // IsActivated selects the cut label; any other controller gets the copied
                    // label.
                    this.context_grid_dgv.Rows[i].Cells["cstatus_cl"].Value = cuted;
                }
                else
                {
                    this.context_grid_dgv.Rows[i].Cells["cstatus_cl"].Value = copied;
                }
            }
        }

        /// <summary>
        /// Obsługa przycisku zamknięcia.
        /// Zamyka okienko.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void cancel_bt_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        /// <summary>
        /// Obsługa przycisku usuwania.
        /// Usuwa zaznaczone piloty ze schowka.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void delete_bt_Click(object sender, EventArgs e)
        {
            // Checked controllers are collected first and removed afterwards. Removing inside the
            // index loop would shift later list items out of line with their grid rows. For
            // example, with rows 0 and 1 checked, removing item 0 would move item 1 to index 0,
            // and the loop would then remove the wrong controller.
            List<ReceiverController> controllers_to_delete = new List<ReceiverController>();
            for (int i = 0; i < this.context_grid_dgv.RowCount; i++)
            {
                if ((Boolean)this.context_grid_dgv.Rows[i].Cells["ccheck_cl"].Value == true)
                {
                    controllers_to_delete.Add(this.clipboard_list[i]);
                }
            }

            foreach (ReceiverController cont in controllers_to_delete)
            {
                // List.Remove drops the first item equal to cont, so each collected entry removes
                // one occurrence.
                this.clipboard_list.Remove(cont);
            }
            // Redrawing rebuilds every row with its check set to false. Because delete_bt has
            // DialogResult.OK, a form shown with ShowDialog also closes after this handler
            // returns.
            ShowControllersInGrid(this.clipboard_list);
        }

        /// <summary>
        /// Metoda przestawia język w oknie.
        /// </summary>
        /// <param name="lang">String Opisujący język, na wartości np. ("pl","en","de")</param>
        private void SetLanguage(String lang)
        {
            // The four language tests are independent ifs with no else. An unrecognised code
            // leaves the Polish texts set in InitializeComponent, leaves the header cells as they
            // were and leaves copied and cuted unchanged.
            if (lang == "pl")
            {
                this.header_lb.Text = "Piloty w schowku";
                this.info_tb.Text = "W schowku znajdują się następujące piloty:";
                this.delete_bt.Text = "Usuń wybrane";
                this.cancel_bt.Text = "Zamknij";

                this.controller_grid_dgv.Rows[0].Cells["check_cl"].Value = false;
                this.controller_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Numer seryjny";
                this.controller_grid_dgv.Rows[0].Cells["type_cl"].Value = "Typ";
                this.controller_grid_dgv.Rows[0].Cells["file_cl"].Value = "Plik";
                this.controller_grid_dgv.Rows[0].Cells["status_cl"].Value = "Status";

                this.copied = "Skopiowany";
                this.cuted = "Wycięty";
            }
            if (lang == "en")
            {
                this.header_lb.Text = "Remotes in clipboard";
                this.info_tb.Text = "Clipboard contains following remotes:";
                this.delete_bt.Text = "Delete selected";
                this.cancel_bt.Text = "Close";

                this.controller_grid_dgv.Rows[0].Cells["check_cl"].Value = false;
                this.controller_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Serial nummber";
                this.controller_grid_dgv.Rows[0].Cells["type_cl"].Value = "Type";
                this.controller_grid_dgv.Rows[0].Cells["file_cl"].Value = "File";
                this.controller_grid_dgv.Rows[0].Cells["status_cl"].Value = "Status";

                this.copied = "Copied";
                this.cuted = "Cut";
            }
            if (lang == "de")
            {
                this.header_lb.Text = "Handsender in der Zwischenablag";
                this.info_tb.Text = "In der Zwischenablage sind die folgenden Sender:";
                this.delete_bt.Text = "Auswahl löschen";
                this.cancel_bt.Text = "Schliessen";

                this.controller_grid_dgv.Rows[0].Cells["check_cl"].Value = false;
                this.controller_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Seriennummer";
                this.controller_grid_dgv.Rows[0].Cells["type_cl"].Value = "Typ";
                this.controller_grid_dgv.Rows[0].Cells["file_cl"].Value = "Datei";
                this.controller_grid_dgv.Rows[0].Cells["status_cl"].Value = "Status";

                this.copied = "Kopiert";
                this.cuted = "Schnitt";
            }
            if (lang == "nl")
            {
                this.header_lb.Text = "Afstandsbedieningen in klembord";
                this.info_tb.Text = "Klembord bevat de volgende afstandsbedieningen:";
                this.delete_bt.Text = "Verwijder geselecteerde";
                this.cancel_bt.Text = "Dichtbij";

                this.controller_grid_dgv.Rows[0].Cells["check_cl"].Value = false;
                this.controller_grid_dgv.Rows[0].Cells["serial_cl"].Value = "Serienummer";
                this.controller_grid_dgv.Rows[0].Cells["type_cl"].Value = "Type";
                this.controller_grid_dgv.Rows[0].Cells["file_cl"].Value = "Bestanden";
                this.controller_grid_dgv.Rows[0].Cells["status_cl"].Value = "Status";

                this.copied = "Gekopieerde";
                this.cuted = "Besnoeiing";
            }
        }

        /// <summary>
        /// Obsługa zdarzenia zaznaczenia wszystkich modułów.
        /// Zmiana zawartości checkboxów.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void controller_grid_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // użytkownik kliknął głowę kolumny
            if (e.ColumnIndex == 0 && this.context_grid_dgv.RowCount > 0)
            {
                // odwracanie wartości na checkboxie nagłówka
                if ((Boolean)this.controller_grid_dgv.Rows[e.RowIndex].Cells["check_cl"].Value == false)
                {
                    // Ticking the header ticks every list row and paints it with the highlight
                    // colour (119, 175, 220). The colour is applied to both BackColor and
                    // SelectionBackColor, so a selected row looks the same as an unselected one.
                    this.controller_grid_dgv.Rows[e.RowIndex].Cells["check_cl"].Value = true;

                    // odwracanie wartości na checkboxach wszystkich wierszy
                    for (int i = 0; i < this.context_grid_dgv.RowCount; i++)
                    {
                        this.context_grid_dgv.Rows[i].Cells["ccheck_cl"].Value = true;
                        //ustawienie na tła na takie jak checkbox nagłówka
                        this.context_grid_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(119, 175, 220);
                        this.context_grid_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(119, 175, 220);
                    }
                }
                else
                {
                    // Clearing the header unticks every row and paints it with (49, 124, 199), the
                    // same blue used for the grid lines and text.
                    this.controller_grid_dgv.Rows[e.RowIndex].Cells["check_cl"].Value = false;
                    // odwracanie wartości na checkboxach wszystkich wierszy
                    for (int i = 0; i < this.context_grid_dgv.RowCount; i++)
                    {
                        this.context_grid_dgv.Rows[i].Cells["ccheck_cl"].Value = false;
                        //ustawienie na tła na takie jak checkbox nagłówka
                        this.context_grid_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(49, 124, 199);
                        this.context_grid_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(49, 124, 199);
                    }
                }
            }
        }

        /// <summary>
        /// Obsługa zdarzenia zaznaczenia nowego wiersza.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void context_grid_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // odwracanie wartości na checkboxie nagłówka i wierszy
            if ((Boolean)this.context_grid_dgv.Rows[e.RowIndex].Cells[0].Value == false)
            {
                // A click on any cell of a row toggles that row's checkbox, which is read through
                // Cells[0]. This only works while ccheck_cl stays the first column. The highlight
                // colour matches the one the header handler uses for ticked rows.
                this.context_grid_dgv.Rows[e.RowIndex].Cells[0].Value = true;
                //ustawienie na tła na takie jak checkbox nagłówka
                this.context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(119, 175, 220);
                this.context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(119, 175, 220);
            }
            else
            {
                // Unticking a single row paints it with (49, 124, 199), the same colour the header
                // handler uses when it clears every row. The header checkbox is left as it was, so
                // it can show ticked while some rows are not.
                this.context_grid_dgv.Rows[e.RowIndex].Cells[0].Value = false;
                //ustawienie na tła na takie jak checkbox nagłówka
                this.context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(49, 124, 199);
                this.context_grid_dgv.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(49, 124, 199);
            }
        }

        #endregion
    }
}
