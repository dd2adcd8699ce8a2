/*
 * Edits a device backup file: a subscriber list on one tab and input, output and global settings
 * on the other. Set_parameters_for_view must be called after construction. It loads deviceData
 * through MemoPackageProvider, sets the texts, fills the grid and the settings controls, then
 * clears the change flag. Every edit goes into deviceData in memory and sets dataWasChange, which
 * enables both save buttons; Save_data_in_file reads the settings back from the controls, writes
 * the file and reloads deviceData from it. Grid rows are matched back to deviceData by phone
 * number, so the same helpers work for the full list and for a filtered search or admin view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using memo_plus.Properties;

namespace memo_plus {
    public partial class Edit_gsm_window : Form {
        /// <summary>
        /// Reads and writes the backup file whose location is held in mPackage.Path.
        /// </summary>
        private MemoPackageProvider memoProvider;
        /// <summary>
        /// Carries only the file path here; it is set once in Set_parameters_for_view and reused
        /// for every save, reload and export header.
        /// </summary>
        private MemoPackage mPackage;
        /// <summary>
        /// Working copy of the device data that every edit changes; it is replaced by a fresh read
        /// from the file after each successful save.
        /// </summary>
        private ControlGsm deviceData;
        /// <summary>
        /// Holds the subset shown by a search or the admin filter. Its entries are the same objects
        /// as in deviceData, so the grid shows them without copying.
        /// </summary>
        private ControlGsm searchEngine;
        /// <summary>
        /// Parallel to searchEngine.abonents: entry k is the 1-based position in deviceData of
        /// filtered subscriber k, shown in the Lp column.
        /// </summary>
        private List<int> oryginalIndex;
        /// <summary>
        /// Filled by the import dialogs through the Load_control_data_from_file callback before the
        /// import handlers read it.
        /// </summary>
        private ControlGsm importedDevice;
        /// <summary>
        /// Grid row indices (not deviceData positions) of rows whose check box is ticked, rebuilt
        /// on every grid click.
        /// </summary>
        private List<int> selectedAbonents;
        /// <summary>
        /// Kept so it can be set again on deviceData after each reload from the file, because the
        /// reload does not carry it.
        /// </summary>
        private string descryption;
        private string lang;
        public Closer CloseInformer;
        /// <summary>
        /// Passed to CloseInformer on close: 1 when the file came from Memo, 0 otherwise; the -1
        /// default stays only if Set_parameters_for_view was never called.
        /// </summary>
        private int retVal = -1;
        /// <summary>
        /// Last clip password that parsed as a number; the clip password box falls back to it when
        /// a new entry fails to parse.
        /// </summary>
        private string correctClipPass = "";
        /// <summary>
        /// True once anything in the view or the list has changed since loading or the last save;
        /// it drives the save prompt on closing.
        /// </summary>
        private bool dataWasChange;
        /// <summary>
        /// Grid row of the highlighted row when no check boxes are ticked; edit and remove use it.
        /// </summary>
        private int editedSubscriberIndex = -1;
        /// <summary>
        /// deviceData positions of the subscribers being edited, in the same order as the
        /// subscribers passed to the options dialog, so the callback can put each result back in
        /// its slot.
        /// </summary>
        private List<int> editedSubscribersIndex;
        /// <summary>
        /// These three identifiers are taken from the loaded settings and written back unchanged on
        /// save, so the file keeps the values the device wrote.
        /// </summary>
        private int cGsmFirmwareVersion;
        private int cGsmHardwareVersion;
        private int cGsmDataStructureId;
        /// <summary>
        /// Default Polish texts; Set_language overwrites all of them with the texts from the
        /// Messages resources.
        /// </summary>
        private string errorIdMess_1 = "Numer telefonu jest niezbędny.";
        private string errorIdMess_2 = "Hasło administratora nie może być puste.";
        private string errorIdMess_3 = "Hasło Clip może składać się tylko z cyfr";
        private string errorIdMess_4 = "Pamięć użytkowników pełna";
        private string errorIdMess_5 = "Na liście jest już abonet z tym numerem telefonu.";
        private string errorIdMess_6 = "Nie ustawiono hasła sterowania dla gościa.";
        private string dubleMessage = "Wśród importowanych abonentów byli tacy, którzy są już obecni na liście. Zostali oni pominieci w imporcie.";
        private string fileFilter = "Pliki csv (*.csv)|*.csv";
        private string memoFileFilter = "Pliki Memo (*.rrf)|*.rrf";
        private string saveMessage = "Zapisano plik";
        private string mess = "Przeszukano całą listę";
        private string saveMonit = "Dane w pliku zostały zmodyfikowane. Czy zapisać zmiany w pliku?";
        private string monitHeader = "Uwaga";
        private string mainFileInfo = "Jeżeli planujesz użyć pliku, który właśnie był edytowany, pamiętaj aby ustawić go jako plik główny w Memo.";
        private string polishCharsError = "Opis abonenta zawiera polskie znaki. Zostały one zastąpione znakami bez ogonka.";

        /// <summary>
        /// Signature of the callback the caller passes in; it receives retVal when the window
        /// closes.
        /// </summary>
        public delegate void Closer(int parametr);

        /// <summary>
        /// Sets up the working objects and colours the header panels for the configured
        /// manufacturer, but loads no file; Set_parameters_for_view does that.
        /// </summary>
        public Edit_gsm_window() {
            InitializeComponent();
            Color c = AppBackColor.GetColor(memo_plus.Properties.Settings.Default.Manufacturer);
            manufacturerPanel.BackColor = c;
            manufacturerPanel2.BackColor = c;
            flowLayoutPanel1.BackColor = c;
            deviceData = new ControlGsm();
            importedDevice = new ControlGsm();
            searchEngine = new ControlGsm();
            selectedAbonents = new List<int>();
            oryginalIndex = new List<int>();
            editedSubscribersIndex = new List<int>();
            mPackage = new MemoPackage();
            memoProvider = new MemoPackageProvider();
            // Defaults the SMS language to the first item until the file's own setting is applied.
            langBox.SelectedIndex = 0;
            // Creates the single row of the header grid; Set_language writes its cells, so this
            // row must exist before that call.
            subscribersHeaderDgv.RowCount = 1;
        }

        /// <summary>
        /// Loads the file at filePath, shows its subscribers and settings, and stores the close
        /// callback. The window title uses only the part of the path after the last backslash.
        /// </summary>
        public void Set_parameters_for_view(string filePath, string descryption, string language, Closer closeInfo, bool fileFromMemo) {
            this.Text = "Memo manager - " + filePath.Substring(filePath.LastIndexOf("\\") + 1);
            mPackage.Path = filePath;
            // Replaces the empty ControlGsm from the constructor with the data read from the file.
            deviceData = memoProvider.GetControlGsmDataFromBackupFile(mPackage);
            deviceData.descryption = descryption;
            this.descryption = descryption;
            // Runs before the grid is filled, because it also writes the header grid's texts.
            Set_language(language);
            lang = language;
            Refresh_abonent_list();
            // Filling the controls raises their change handlers, which set dataWasChange and
            // enable the save buttons; the lines at the end of this method undo that so a freshly
            // opened file counts as unchanged.
            Set_settings_data_in_view(deviceData.settings);
            CloseInformer = closeInfo;
            if (fileFromMemo) {
                retVal = 1;
            } else {
                retVal = 0;
            }
            dataWasChange = false;
            saveBt.Enabled = false;
            save2Bt.Enabled = false;
        }


        /// <summary>
        /// Rebuilds the grid from the whole of deviceData, clears the selection and disables edit
        /// and remove, since no row is selected after a rebuild. Export is enabled only when there
        /// is at least one subscriber.
        /// </summary>
        private void Refresh_abonent_list() {
            abonentsGridView.Rows.Clear();
            foreach (ControlGsmAbonents account in deviceData.abonents) {
                abonentsGridView.Rows.Add();
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aCheckColumn"].Value = false;
                // After the Add, RowCount equals this row's 1-based position, so the first
                // subscriber gets Lp 1 and the third gets Lp 3.
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aLpColumn"].Value = abonentsGridView.RowCount;
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aPhoneColumn"].Value = account.phoneNumber;
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aDescryptionColumn"].Value = account.descryption;
                // Admin rows use their own text colour, both normal and selected, so they stand
                // out in the list.
                if (account.adminRole) {
                    abonentsGridView.Rows[abonentsGridView.RowCount - 1].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                    abonentsGridView.Rows[abonentsGridView.RowCount - 1].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                }
            }
            abonentsGridView.ClearSelection();
            editSubscriberBt.Enabled = false;
            removeSusbcriberBt.Enabled = false;
            if (deviceData.abonents.Count > 0) {
                exportSubscribersBt.Enabled = true;
            } else {
                exportSubscribersBt.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the grid from the filtered subscribers in searchEngine. The Lp column shows the
        /// position in the full list from oryginalIndex rather than the row number, so a match at
        /// deviceData position 3 shows Lp 4 even when it is the only row.
        /// </summary>
        private void Refresh_search_subscriber_list() {
            int localIndex = 0;
            abonentsGridView.Rows.Clear();
            foreach (ControlGsmAbonents account in searchEngine.abonents) {
                abonentsGridView.Rows.Add();
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aCheckColumn"].Value = false;
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aLpColumn"].Value = oryginalIndex[localIndex];
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aPhoneColumn"].Value = account.phoneNumber;
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aDescryptionColumn"].Value = account.descryption;
                if (account.adminRole) {
                    abonentsGridView.Rows[abonentsGridView.RowCount - 1].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                    abonentsGridView.Rows[abonentsGridView.RowCount - 1].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                }
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].Selected = false;
                localIndex++;
            }
        }

        /// <summary>
        /// Runs on every cell click. A click in the check box column toggles that row's tick; a
        /// click elsewhere on a ticked row drops the row highlight. Then every row is recoloured
        /// from its tick and admin role, and selectedAbonents is rebuilt from the ticks.
        /// </summary>
        private void abonentsGridView_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Replaced rather than cleared so the list always reflects the ticks as they are after
            // this click.
            selectedAbonents = new List<int>();
            if (e.ColumnIndex == 0) {
                if (!(bool)abonentsGridView.Rows[e.RowIndex].Cells[0].Value) {
                    abonentsGridView.Rows[e.RowIndex].Cells[0].Value = true;
                } else {
                    abonentsGridView.Rows[e.RowIndex].Cells[0].Value = false;
                }
                // A tick click should not also leave the row highlighted, because edit and remove
                // fall back to the highlighted row only when nothing is ticked.
                abonentsGridView.Rows[e.RowIndex].Selected = false;
            } else {
                if ((bool)abonentsGridView.Rows[e.RowIndex].Cells[0].Value) {
                    abonentsGridView.Rows[e.RowIndex].Selected = false;
                }
            }
            for (int i = 0; i < abonentsGridView.RowCount; i++) {
                if ((bool)abonentsGridView.Rows[i].Cells[0].Value) {
                    selectedAbonents.Add(i);
                    // Looks the subscriber up by the phone number in the row, so this works the
                    // same in the full list and in filtered views.
                    if (Get_subscriber_data_from_list(i).adminRole) {
                        abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
                        abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                    } else {
                        abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                        abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                    }
                } else {
                    if (Get_subscriber_data_from_list(i).adminRole) {
                        abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                        abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                    } else {
                        abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(24, 124, 199);
                        abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(24, 124, 199);
                    }
                }
            }
            // Edit, remove and export are enabled when at least one row is ticked or, with no
            // ticks, when a row is highlighted.
            if (selectedAbonents.Count > 0) {
                editSubscriberBt.Enabled = true;
                removeSusbcriberBt.Enabled = true;
                exportSubscribersBt.Enabled = true;
            } else {
                if (abonentsGridView.SelectedRows.Count > 0) {
                    editSubscriberBt.Enabled = true;
                    removeSusbcriberBt.Enabled = true;
                    exportSubscribersBt.Enabled = true;
                } else {
                    editSubscriberBt.Enabled = false;
                    removeSusbcriberBt.Enabled = false;
                    exportSubscribersBt.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Builds a settings object from the controls for saving. Each text field is tested for
        /// non-ASCII characters: a string whose UTF-8 byte count differs from its character count
        /// holds at least one such character. The text is then passed through unicodeFilter and
        /// written back into its box, so the user sees what will be saved. Writing back raises the
        /// boxes' TextChanged handlers and sets dataWasChange again, which is why saveBt_Click
        /// clears the flag only after this method has run.
        /// </summary>
        private ControlGsmSettings Get_settings_data_form_view() {
            ControlGsmSettings gsmSettings = new ControlGsmSettings();
            bool isPolishChar = false;
            if (Encoding.UTF8.GetBytes(in1NameBox.Text).Length != in1NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in1Name = unicodeFilter(in1NameBox.Text);
            in1NameBox.Text = gsmSettings.in1Name;
            if (Encoding.UTF8.GetBytes(in1ActiveMessageBox.Text).Length != in1ActiveMessageBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in1ActiveNotification = unicodeFilter(in1ActiveMessageBox.Text);
            in1ActiveMessageBox.Text = gsmSettings.in1ActiveNotification;
            if (Encoding.UTF8.GetBytes(in1InactiveMessageBox.Text).Length != in1InactiveMessageBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in1InactiveNotification = unicodeFilter(in1InactiveMessageBox.Text);
            in1InactiveMessageBox.Text = gsmSettings.in1InactiveNotification;
            if (Encoding.UTF8.GetBytes(in2NameBox.Text).Length != in2NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in2Name = unicodeFilter(in2NameBox.Text);
            in2NameBox.Text = gsmSettings.in2Name;
            if (Encoding.UTF8.GetBytes(in2ActiveMessageBox.Text).Length != in2ActiveMessageBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in2ActiveNotification = unicodeFilter(in2ActiveMessageBox.Text);
            in2ActiveMessageBox.Text = gsmSettings.in2ActiveNotification;
            if (Encoding.UTF8.GetBytes(in2InactiveMessageBox.Text).Length != in2InactiveMessageBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in2InactiveNotification = unicodeFilter(in2InactiveMessageBox.Text);
            in2InactiveMessageBox.Text = gsmSettings.in2InactiveNotification;
            if (Encoding.UTF8.GetBytes(in3NameBox.Text).Length != in3NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in3Name = unicodeFilter(in3NameBox.Text);
            in3NameBox.Text = gsmSettings.in3Name;
            if (Encoding.UTF8.GetBytes(in3ActiveMessageBox.Text).Length != in3ActiveMessageBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in3ActiveNotification = unicodeFilter(in3ActiveMessageBox.Text);
            in3ActiveMessageBox.Text = gsmSettings.in3ActiveNotification;
            if (Encoding.UTF8.GetBytes(in3InactiveMessageBox.Text).Length != in3InactiveMessageBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.in3InactiveNotification = unicodeFilter(in3InactiveMessageBox.Text);
            in3InactiveMessageBox.Text = gsmSettings.in3InactiveNotification;
            if (Encoding.UTF8.GetBytes(out1NameBox.Text).Length != out1NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.out1Name = unicodeFilter(out1NameBox.Text);
            out1NameBox.Text = gsmSettings.out1Name;
            gsmSettings.out1Operable = out1ActiveBox.Checked;
            // The cast drops nothing here: the time boxes only hold whole numbers from 0 to 65535.
            // Only OUT1 and OUT2 have a time box, so only their times are read.
            gsmSettings.out1ActivTime = (int)out1TimeBox.Value;
            if (Encoding.UTF8.GetBytes(out2NameBox.Text).Length != out2NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.out2Name = unicodeFilter(out2NameBox.Text);
            out2NameBox.Text = gsmSettings.out2Name;
            gsmSettings.out2Operable = out2ActiveBox.Checked;
            gsmSettings.out2ActivTime = (int)out2TimeBox.Value;
            if (Encoding.UTF8.GetBytes(out3NameBox.Text).Length != out3NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.out3Name = unicodeFilter(out3NameBox.Text);
            out3NameBox.Text = gsmSettings.out3Name;
            gsmSettings.out3Operable = out3ActiveBox.Checked;
            if (Encoding.UTF8.GetBytes(out4NameBox.Text).Length != out4NameBox.Text.Length) {
                isPolishChar = true;
            }
            gsmSettings.out4Name = unicodeFilter(out4NameBox.Text);
            out4NameBox.Text = gsmSettings.out4Name;
            gsmSettings.out4Operable = out4ActiveBox.Checked;
            gsmSettings.confirmControlSms = confirmControlSmsBox.Checked;
            gsmSettings.sendStatusWhenControlled = sendStatusWhenControlledBox.Checked;
            // Ticked guest channels are stored as the numbers 1 to 4, in ascending order; ticking
            // OUT1 and OUT3 gives the list [1, 3].
            if (guestClipOut1ControlBox.Checked) {
                gsmSettings.guestClipControlledChannels.Add(1);
            }
            if (guestClipOut2ControlBox.Checked) {
                gsmSettings.guestClipControlledChannels.Add(2);
            }
            if (guestClipOut3ControlBox.Checked) {
                gsmSettings.guestClipControlledChannels.Add(3);
            }
            if (guestClipOut4ControlBox.Checked) {
                gsmSettings.guestClipControlledChannels.Add(4);
            }
            if (guestSmsOut1ControlBox.Checked) {
                gsmSettings.guestSmsControlledChannels.Add(1);
            }
            if (guestSmsOut2ControlBox.Checked) {
                gsmSettings.guestSmsControlledChannels.Add(2);
            }
            if (guestSmsOut3ControlBox.Checked) {
                gsmSettings.guestSmsControlledChannels.Add(3);
            }
            if (guestSmsOut4ControlBox.Checked) {
                gsmSettings.guestSmsControlledChannels.Add(4);
            }
            gsmSettings.guestControllViaClipWithPassword = guestClipControlWithPasswordBox.Checked;
            gsmSettings.guestControllViaSmsWithPassword = guestSmsControlWithPasswordBox.Checked;
            // With the password option off, an empty password is stored whatever the box holds.
            // The clip password is stored as typed, because its own handler already limits it to
            // numbers.
            if (guestClipControlWithPasswordBox.Checked) {
                gsmSettings.guestClipPassword = clipPasswordBox.Text;
            } else {
                gsmSettings.guestClipPassword = "";
            }
            if (guestSmsControlWithPasswordBox.Checked) {
                // The SMS password goes through the same check and filter as the name and message
                // fields.
                if (Encoding.UTF8.GetBytes(smsPasswordBox.Text).Length != smsPasswordBox.Text.Length) {
                    isPolishChar = true;
                }
                gsmSettings.guestSmsPassword = unicodeFilter(smsPasswordBox.Text);
                smsPasswordBox.Text = gsmSettings.guestSmsPassword;
            } else {
                gsmSettings.guestSmsPassword = "";
            }
            gsmSettings.in1NoType = in1NoBox.Checked;
            gsmSettings.in2NoType = in2NoBox.Checked;
            gsmSettings.in3NoType = in3NoBox.Checked;
            // The language is stored as the combo index, so its order (PL, EN, DE) must match what
            // the file format expects.
            gsmSettings.language = langBox.SelectedIndex;
            gsmSettings.addedInformation = addedInformationBox.Checked;
            gsmSettings.silentMode = silentModeChk.Checked;
            // These identifiers are the values captured by Set_settings_data_in_view, so they pass
            // through from load to save unchanged.
            gsmSettings.firmware = cGsmFirmwareVersion;
            gsmSettings.hardwareVersion = cGsmHardwareVersion;
            gsmSettings.dataStructureId = cGsmDataStructureId;

            // The message is shown once, however many fields needed replacing.
            if (isPolishChar) {
                Show_message(monitHeader, Messages.polish_chars_error);
            }
            return gsmSettings;
        }

        /// <summary>
        /// Copies a settings object into the controls. It also records the firmware, hardware and
        /// structure identifiers that Get_settings_data_form_view writes back on save.
        /// </summary>
        private void Set_settings_data_in_view(ControlGsmSettings gsmSettings) {
            in1NameBox.Text = gsmSettings.in1Name;
            in2NameBox.Text = gsmSettings.in2Name;
            in3NameBox.Text = gsmSettings.in3Name;
            in1ActiveMessageBox.Text = gsmSettings.in1ActiveNotification;
            in2ActiveMessageBox.Text = gsmSettings.in2ActiveNotification;
            in3ActiveMessageBox.Text = gsmSettings.in3ActiveNotification;
            in1InactiveMessageBox.Text = gsmSettings.in1InactiveNotification;
            in2InactiveMessageBox.Text = gsmSettings.in2InactiveNotification;
            in3InactiveMessageBox.Text = gsmSettings.in3InactiveNotification;
            out1NameBox.Text = gsmSettings.out1Name;
            out2NameBox.Text = gsmSettings.out2Name;
            out3NameBox.Text = gsmSettings.out3Name;
            out4NameBox.Text = gsmSettings.out4Name;
            out1ActiveBox.Checked = gsmSettings.out1Operable;
            out2ActiveBox.Checked = gsmSettings.out2Operable;
            out3ActiveBox.Checked = gsmSettings.out3Operable;
            out4ActiveBox.Checked = gsmSettings.out4Operable;
            // NumericUpDown throws if the value lies outside 0..65535, so a time outside that
            // range in the file would fail here.
            out1TimeBox.Value = gsmSettings.out1ActivTime;
            out2TimeBox.Value = gsmSettings.out2ActivTime;
            confirmControlSmsBox.Checked = gsmSettings.confirmControlSms;
            sendStatusWhenControlledBox.Checked = gsmSettings.sendStatusWhenControlled;
            if (gsmSettings.guestClipControlledChannels.Contains(1)) {
                guestClipOut1ControlBox.Checked = true;
            } else {
                guestClipOut1ControlBox.Checked = false;
            }
            if (gsmSettings.guestClipControlledChannels.Contains(2)) {
                guestClipOut2ControlBox.Checked = true;
            } else {
                guestClipOut2ControlBox.Checked = false;
            }
            if (gsmSettings.guestClipControlledChannels.Contains(3)) {
                guestClipOut3ControlBox.Checked = true;
            } else {
                guestClipOut3ControlBox.Checked = false;
            }
            if (gsmSettings.guestClipControlledChannels.Contains(4)) {
                guestClipOut4ControlBox.Checked = true;
            } else {
                guestClipOut4ControlBox.Checked = false;
            }
            if (gsmSettings.guestSmsControlledChannels.Contains(1)) {
                guestSmsOut1ControlBox.Checked = true;
            } else {
                guestSmsOut1ControlBox.Checked = false;
            }
            if (gsmSettings.guestSmsControlledChannels.Contains(2)) {
                guestSmsOut2ControlBox.Checked = true;
            } else {
                guestSmsOut2ControlBox.Checked = false;
            }
            if (gsmSettings.guestSmsControlledChannels.Contains(3)) {
                guestSmsOut3ControlBox.Checked = true;
            } else {
                guestSmsOut3ControlBox.Checked = false;
            }
            if (gsmSettings.guestSmsControlledChannels.Contains(4)) {
                guestSmsOut4ControlBox.Checked = true;
            } else {
                guestSmsOut4ControlBox.Checked = false;
            }
            // A password whose first character has code zero is shown as empty, so an unused,
            // zero-filled password slot reads as no password.
            if (gsmSettings.guestClipPassword.Length > 0 && gsmSettings.guestClipPassword[0] == 0) {
                clipPasswordBox.Text = "";
            } else {
                clipPasswordBox.Text = gsmSettings.guestClipPassword;
            }
            if (gsmSettings.guestSmsPassword.Length > 0 && gsmSettings.guestSmsPassword[0] == 0) {
                smsPasswordBox.Text = "";
            } else {
                smsPasswordBox.Text = gsmSettings.guestSmsPassword;
            }
            // The password check boxes follow whether a password is present, and their handlers
            // enable or disable the matching password boxes. This comes after the boxes are filled
            // so that it sees the final text.
            if (clipPasswordBox.Text.Length > 0) {
                guestClipControlWithPasswordBox.Checked = true;
            } else {
                guestClipControlWithPasswordBox.Checked = false;
            }
            if (smsPasswordBox.Text.Length > 0) {
                guestSmsControlWithPasswordBox.Checked = true;
            } else {
                guestSmsControlWithPasswordBox.Checked = false;
            }
            // Each input has a NO and an NC radio button in its own group, so checking one clears
            // the other.
            if (gsmSettings.in1NoType) {
                in1NoBox.Checked = true;
            } else {
                in1NcBox.Checked = true;
            }
            if (gsmSettings.in2NoType) {
                in2NoBox.Checked = true;
            } else {
                in2NcBox.Checked = true;
            }
            if (gsmSettings.in3NoType) {
                in3NoBox.Checked = true;
            } else {
                in3NcBox.Checked = true;
            }
            // An index beyond the three items leaves the current selection as it is, so an unknown
            // value keeps the previous choice, PL on first load.
            if (gsmSettings.language < langBox.Items.Count) {
                langBox.SelectedIndex = gsmSettings.language;
            }
            addedInformationBox.Checked = gsmSettings.addedInformation;
            if (gsmSettings.silentMode) {
                silentModeChk.Checked = true;
            } else {
                silentModeChk.Checked = false;
            }
            // A firmware value of 0 marks a file created by this program rather than read from a
            // device, and the version label is then hidden.
            if (gsmSettings.firmware == 0) {
                firmwareLabel.Text = Messages.file_created_by_memo_manager;
                firmwareBox.Text = "";
                firmwareBox.Visible = false;
            } else {
                firmwareLabel.Text = Messages.file_created_on_device;
                firmwareBox.Text = gsmSettings.firmware.ToString();
                // A hardware version of 18 adds the suffix "r2" to the shown firmware number, so
                // firmware 7 is shown as "7r2".
                if (gsmSettings.hardwareVersion == 18) {
                    firmwareBox.Text += "r2";
                }
                firmwareBox.Visible = true;
            }
            cGsmFirmwareVersion = gsmSettings.firmware;
            cGsmHardwareVersion = gsmSettings.hardwareVersion;
            cGsmDataStructureId = gsmSettings.dataStructureId;
        }

        /// <summary>
        /// Imports subscribers from a CSV file in three steps: the import dialog parses the file
        /// into importedDevice through the Load_control_data_from_file callback; repeated phone
        /// numbers within the import are merged; then a second dialog sets common rights for all
        /// imported subscribers before the new ones are added to deviceData.
        /// </summary>
        private void importFromCsvBt_Click(object sender, EventArgs e) {
            bool duplicatesFound = false;
            bool isNew;
            // Snapshot of the list before the import; the duplicate check runs against it, not
            // against the list as it grows.
            List<ControlGsmAbonents> presentSubscribers = new List<ControlGsmAbonents>();
            presentSubscribers.AddRange(deviceData.abonents);
            openFileDlg.Filter = fileFilter;
            if (openFileDlg.ShowDialog() == DialogResult.OK) {
                try {
                    ImportFromCsvForm dialogowka = new ImportFromCsvForm();
                    dialogowka.Set_import_screen_params(new ImportFromCsvForm.GetImportData(Load_control_data_from_file), openFileDlg.FileName, lang);
                    if (dialogowka.ShowDialog() == DialogResult.OK) {
                        // Keeps the first description for each phone number; a file with rows for
                        // phones A, B, A gives two entries.
                        Dictionary<string, string> abonentsToImport = new Dictionary<string, string>();
                        foreach (ControlGsmAbonents a in importedDevice.abonents) {
                            if (!abonentsToImport.ContainsKey(a.phoneNumber)) {
                                abonentsToImport.Add(a.phoneNumber, a.descryption);
                            }
                        }
                        // The list is rebuilt only when repeats were dropped, for example 2 keys
                        // for 3 rows. Rebuilt entries are new objects that carry only phone and
                        // description, and the rights dialog fills in the rest.
                        if (abonentsToImport.Count != importedDevice.abonents.Count) {
                            importedDevice.abonents.Clear();
                            foreach (string phone in abonentsToImport.Keys) {
                                ControlGsmAbonents a = new ControlGsmAbonents();
                                a.phoneNumber = phone;
                                a.descryption = abonentsToImport[phone];
                                importedDevice.abonents.Add(a);
                            }
                        }
                        Subscriber_simple settingsDialog = new Subscriber_simple();
                        // The dialog reports its result through SubscriberSettingsSetter, which
                        // applies the chosen rights to every imported subscriber.
                        settingsDialog.SetData(new Subscriber_simple.SubscriberSetter(SubscriberSettingsSetter));
                        if (settingsDialog.ShowDialog() == DialogResult.OK) {
                            foreach (ControlGsmAbonents ab in importedDevice.abonents) {
                                isNew = true;
                                // A phone number already on the list is skipped and reported once
                                // after the loop.
                                foreach (ControlGsmAbonents numer in presentSubscribers) {
                                    if (numer.phoneNumber == ab.phoneNumber) {
                                        duplicatesFound = true;
                                        isNew = false;
                                        break;
                                    }
                                }
                                if (isNew) {
                                    // The list is limited to 4000 subscribers. Reaching the limit
                                    // shows the full-memory message and stops the import;
                                    // subscribers added up to that point stay.
                                    if (deviceData.abonents.Count < 4000) {
                                        deviceData.abonents.Add(ab);
                                        dataWasChange = true;
                                        saveBt.Enabled = true;
                                        save2Bt.Enabled = true;
                                    } else {
                                        Show_message(monitHeader, errorIdMess_4);
                                        break;
                                    }
                                }
                            }
                        }
                        // Runs even when the rights dialog was cancelled, in which case nothing
                        // was added.
                        Refresh_abonent_list();
                        if (duplicatesFound) {
                            Show_message(monitHeader, dubleMessage);
                        }
                    }
                } catch (Exception ex) {
                    Show_message(monitHeader, ex.Message);
                }
            }
        }

        /// <summary>
        /// Callback from the rights dialog. A null argument leaves the imported subscribers as they
        /// are. Otherwise the admin password and role are overwritten, and the channel lists are
        /// appended to each subscriber's existing lists rather than replacing them.
        /// </summary>
        private void SubscriberSettingsSetter(ControlGsmAbonents sub) {
            if (sub != null) {
                foreach (ControlGsmAbonents account in importedDevice.abonents) {
                    account.adminPassword = sub.adminPassword;
                    account.adminRole = sub.adminRole;
                    account.clipControlledChannels.AddRange(sub.clipControlledChannels);
                    account.smsControlledChannels.AddRange(sub.smsControlledChannels);
                    account.statusChannels.AddRange(sub.statusChannels);
                }
            }
        }

        /// <summary>
        /// Imports subscribers from another Memo file. It follows the same steps as the CSV import
        /// but has no merging of repeats and no rights dialog, so each subscriber keeps the
        /// settings read from the source file.
        /// </summary>
        private void importFromRrfBt_Click(object sender, EventArgs e) {
            bool duplicatesFound = false;
            bool isNew;
            List<ControlGsmAbonents> presentSubscribers = new List<ControlGsmAbonents>();
            presentSubscribers.AddRange(deviceData.abonents);
            openFileDlg.Filter = memoFileFilter;
            if (openFileDlg.ShowDialog() == DialogResult.OK) {
                try {
                    ImportFromRrfForm dialogowka = new ImportFromRrfForm();
                    dialogowka.Set_import_screen_params(new ImportFromRrfForm.GetImportData(Load_control_data_from_file), openFileDlg.FileName, lang);
                    if (dialogowka.ShowDialog() == DialogResult.OK) {
                        foreach (ControlGsmAbonents ab in importedDevice.abonents) {
                            isNew = true;
                            foreach (ControlGsmAbonents numer in presentSubscribers) {
                                if (numer.phoneNumber == ab.phoneNumber) {
                                    duplicatesFound = true;
                                    isNew = false;
                                    break;
                                }
                            }
                            if (isNew) {
                                if (deviceData.abonents.Count < 4000) {
                                    deviceData.abonents.Add(ab);
                                    dataWasChange = true;
                                    saveBt.Enabled = true;
                                    save2Bt.Enabled = true;
                                } else {
                                    Show_message(monitHeader, errorIdMess_4);
                                    break;
                                }
                            }
                        }
                        Refresh_abonent_list();
                        if (duplicatesFound) {
                            Show_message(monitHeader, dubleMessage);
                        }
                    }
                } catch (Exception ex) {
                    Show_message(monitHeader, ex.Message);
                }
            }
        }

        /// <summary>
        /// Callback the import dialogs use to hand over their parsed data. The handler reads
        /// importedDevice only after the dialog returns OK.
        /// </summary>
        public void Load_control_data_from_file(ControlGsm controlDataFromFile) {
            importedDevice = controlDataFromFile;
        }

        /// <summary>
        /// Clears the change flag only when the save succeeded, so a refused save keeps the buttons
        /// enabled and the closing prompt active.
        /// </summary>
        private void saveBt_Click(object sender, EventArgs e) {
            if (Save_data_in_file(true)) {
                dataWasChange = false;
                saveBt.Enabled = false;
                save2Bt.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false when nothing was saved.
        /// </summary>
        private bool Save_data_in_file(bool fromButton) {
            // A password option that is ticked with an empty password stops the save before
            // anything is written.
            if ((guestClipControlWithPasswordBox.Checked && clipPasswordBox.Text.Length == 0) || (guestSmsControlWithPasswordBox.Checked && smsPasswordBox.Text.Length == 0)) {
                Show_message(monitHeader, errorIdMess_6);
                return false;
            } else {
                deviceData.settings = Get_settings_data_form_view();
                // Lists shorter than 50 are padded to 50 entries with placeholder subscribers
                // (sixteen zeros, presentBit false); 12 subscribers get 38 padding entries.
                if (deviceData.abonents.Count < 50) {
                    int missing = 50 - deviceData.abonents.Count;
                    for (int i = 0; i < missing; i++) {
                        ControlGsmAbonents a = new ControlGsmAbonents();
                        a.phoneNumber = "0000000000000000";
                        a.presentBit = false;
                        deviceData.abonents.Add(a);
                    }
                }
                memoProvider.Create_controlgsm_backup(deviceData, mPackage, true);
                // deviceData is replaced by what was just written, so the list in memory and the
                // grid match the file. The reload does not carry the description, so it is set again.
                deviceData = memoProvider.GetControlGsmDataFromBackupFile(mPackage);
                deviceData.descryption = descryption;
                // Redraws the grid from the reloaded data. With an empty search box this shows the
                // full list; otherwise it shows the current search results.
                Search_by_phone_and_description();
            }
            return true;
        }


        /// <summary>
        /// Sets every visible text, message string and file filter from the Messages resource
        /// class; the lang parameter is not read in this method. It also fills the header grid's
        /// single row, which must already exist.
        /// </summary>
        private void Set_language(string lang) {
            this.saveBt.Text = Messages.save_file_label;
            this.save2Bt.Text = Messages.save_file_label;
            this.importFromCsvBt.Text = Messages.import_subscribers_from_csv_file_label;
            this.importFromRrfBt.Text = Messages.import_subscribers_from_rrf_file;
            this.adminFilterCHB.Text = Messages.show_admins_only;
            this.Abonenci.Text = Messages.subscribers_tab_header;
            this.Ustawienia.Text = Messages.device_settings_tab_header;
            this.settingsInputGroup.Text = Messages.inputs_label;
            this.inNameLb.Text = Messages.input_name_label;
            this.inTypeLb.Text = Messages.input_type_label;
            this.actSmsMessageLb.Text = Messages.channel_activated_message;
            this.inactSmsMessageLb.Text = Messages.channel_deactivated_message;
            this.settingsOutputGroup.Text = Messages.output_label;
            this.outNameLb.Text = Messages.output_name_label;
            this.outTimeLb.Text = Messages.channel_activation_time_label;
            this.out1ActiveBox.Text = Messages.active_label;
            this.out2ActiveBox.Text = Messages.active_label;
            this.out3ActiveBox.Text = Messages.active_label;
            this.out4ActiveBox.Text = Messages.active_label;
            this.settingsGlobalGroup.Text = Messages.global_label;
            this.addedInformationBox.Text = Messages.inform_user_label;
            this.confirmControlSmsBox.Text = Messages.confirm_controls_sms_label;
            this.sendStatusWhenControlledBox.Text = Messages.send_status_when_controled;
            this.messageLangLb.Text = Messages.message_language_label;
            this.guestClipCtrlLb.Text = Messages.guest_clip_ctr_label;
            this.guestSmsCtrlLb.Text = Messages.guest_sms_ctr_label;
            this.guestClipControlWithPasswordBox.Text = Messages.with_password_label;
            this.guestSmsControlWithPasswordBox.Text = Messages.with_password_label;
            this.addSubscriberBt.Text = Messages.add_subscriber_label;
            this.editSubscriberBt.Text = Messages.edit_subscriber_label;
            this.removeSusbcriberBt.Text = Messages.delete_subscriber_label;
            this.silentModeChk.Text = Messages.silent_mode_label;
            this.exportSubscribersBt.Text = Messages.export_subscribers_label;
            this.errorIdMess_1 = Messages.error_message_id_1;
            this.errorIdMess_2 = Messages.error_message_id_2;
            this.errorIdMess_3 = Messages.error_message_id_3;
            this.errorIdMess_4 = Messages.error_message_id_4;
            this.errorIdMess_5 = Messages.error_message_id_5;
            this.errorIdMess_6 = Messages.error_message_id_6;
            this.polishCharsError = Messages.polish_chars_error;
            this.dubleMessage = Messages.subscribers_doubled_message;
            this.fileFilter = Messages.export_csv_filter;
            this.memoFileFilter = Messages.memo_file_filter;
            this.saveMessage = Messages.file_saved_message;
            this.mess = Messages.searched_whole_list_message;
            this.saveMonit = Messages.save_changes_monit;
            this.monitHeader = Messages.warning_label;
            this.mainFileInfo = Messages.mains_file_message;
            // Cell 0 of the header row is the select-all check box, so it starts unticked.
            subscribersHeaderDgv.Rows[0].Cells[0].Value = false;
            subscribersHeaderDgv.Rows[0].Cells[1].Value = Messages.lp_label;
            subscribersHeaderDgv.Rows[0].Cells[2].Value = Messages.phone_number_label;
            subscribersHeaderDgv.Rows[0].Cells[3].Value = Messages.descryption_label;
            firmwareLabel.Text = Messages.firmware_version;
        }

        /// <summary>
        /// With no changes, the form closes straight away. Otherwise Cancel keeps it open, Abort
        /// closes without saving, and any other answer saves first; a save that fails keeps it
        /// open too.
        /// </summary>
        private void Edit_Control_GSM_FormClosing(object sender, FormClosingEventArgs e) {
            // CloseInformer is called before the window actually closes, and only on paths that
            // let it close.
            if (!dataWasChange) {
                CloseInformer(retVal);
            } else {
                Save_Form save = new Save_Form(mPackage.Path.Substring(mPackage.Path.LastIndexOf("\\") + 1), lang);
                DialogResult result = save.ShowDialog();
                if (result == DialogResult.Cancel) {
                    e.Cancel = true;
                } else if (result == DialogResult.Abort) {
                    CloseInformer(retVal);
                } else if (Save_data_in_file(false)) {
                    CloseInformer(retVal);
                } else {
                    e.Cancel = true;
                }
            }
            // Every close that goes through shows a reminder to set the edited file as the main
            // file in Memo, whether or not anything was saved.
            if (!e.Cancel) {
                MemoMessageBox complete = new MemoMessageBox(monitHeader, mainFileInfo);
                complete.ShowDialog();
            }
        }

        /// <summary>
        /// Replaces the nine Polish lower-case and nine upper-case letters with their plain Latin
        /// letters, so "Łódź" becomes "Lodz". Other non-ASCII characters pass through unchanged.
        /// </summary>
        private string unicodeFilter(string source) {
            source = source.Replace("ą", "a");
            source = source.Replace("ć", "c");
            source = source.Replace("ę", "e");
            source = source.Replace("ł", "l");
            source = source.Replace("ń", "n");
            source = source.Replace("ó", "o");
            source = source.Replace("ś", "s");
            source = source.Replace("ż", "z");
            source = source.Replace("ź", "z");
            source = source.Replace("Ą", "A");
            source = source.Replace("Ć", "C");
            source = source.Replace("Ę", "E");
            source = source.Replace("Ł", "L");
            source = source.Replace("Ń", "N");
            source = source.Replace("Ó", "O");
            source = source.Replace("Ś", "S");
            source = source.Replace("Ż", "Z");
            source = source.Replace("Ź", "Z");
            return source;
        }

        private void searchButton_Click(object sender, EventArgs e) {
            Search_by_phone_and_description();
        }

        /// <summary>
        /// Only Enter starts a search; typing alone does not filter the list.
        /// </summary>
        private void searchBox_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                Search_by_phone_and_description();
            }
        }

        /// <summary>
        /// Filters deviceData into searchEngine by a substring match on phone number or
        /// description. Both sides are lowercased and passed through unicodeFilter, so the query
        /// "lodz" matches the description "Łódź". An empty query shows the full list instead.
        /// </summary>
        private void Search_by_phone_and_description() {
            int index = 0;
            string searchString = searchBox.Text.ToLower();
            searchString = unicodeFilter(searchString);
            searchEngine.abonents.Clear();
            oryginalIndex.Clear();
            if (searchString.Length > 0) {
                foreach (ControlGsmAbonents a in deviceData.abonents) {
                    if (unicodeFilter(a.phoneNumber.ToLower()).Contains(searchString) || unicodeFilter(a.descryption.ToLower()).Contains(searchString)) {
                        searchEngine.abonents.Add(a);
                        // Stores the 1-based position for the Lp column; a match at index 0 is
                        // stored as 1.
                        oryginalIndex.Add(index + 1);
                    }
                    index = index + 1;
                }
                Refresh_search_subscriber_list();
            } else {
                Refresh_abonent_list();
            }
        }

        /// <summary>
        /// With true, shows only admin subscribers, keeping their positions in the full list; with
        /// false, shows the full list again.
        /// </summary>
        private void Search_for_admins(bool isTrue) {
            int index = 0;
            searchEngine.abonents.Clear();
            oryginalIndex.Clear();
            if (isTrue) {
                foreach (ControlGsmAbonents a in deviceData.abonents) {
                    if (a.adminRole) {
                        searchEngine.abonents.Add(a);
                        oryginalIndex.Add(index + 1);
                    }
                    index = index + 1;
                }
                Refresh_search_subscriber_list();
            } else {
                Refresh_abonent_list();
            }
        }

        /// <summary>
        /// Shared change handler for most settings controls: it marks the data as changed and
        /// enables both save buttons.
        /// </summary>
        private void SomeTextBoxes_TextChanged(object sender, EventArgs e) {
            dataWasChange = true;
            saveBt.Enabled = true;
            save2Bt.Enabled = true;
        }

        /// <summary>
        /// Opens the subscriber dialog with one new, empty subscriber. The dialog returns its
        /// result through Get_subscriber_from_options_view and also gets whether any subscriber is
        /// already a superadmin.
        /// </summary>
        private void addSubscriberBt_Click(object sender, EventArgs e) {
            ControlGsm subs = new ControlGsm();
            ControlGsmAbonents newAbonent = new ControlGsmAbonents();
            subs.abonents.Add(newAbonent);
            Subscriber_Options dialogowka = new Subscriber_Options();
            dialogowka.Set_data(subs, lang, new Subscriber_Options.SubscriberSetter(Get_subscriber_from_options_view), Search_for_superadmin(deviceData));
            dialogowka.ShowDialog();
        }

        /// <summary>
        /// Callback from the add dialog. A null result adds nothing. A phone number already on the
        /// list is refused with a message; otherwise the first subscriber is appended, and the
        /// search is cleared so the new entry is visible in the full list.
        /// </summary>
        private void Get_subscriber_from_options_view(ControlGsm subscriber) {
            if (subscriber != null) {
                if (Look_for_abonent(subscriber.abonents[0].phoneNumber) == -1) {
                    deviceData.abonents.Add(subscriber.abonents[0]);
                    searchBox.Text = "";
                    Refresh_abonent_list();
                    dataWasChange = true;
                    saveBt.Enabled = true;
                    save2Bt.Enabled = true;
                } else {
                    Show_message(monitHeader, errorIdMess_5);
                }
            }
        }

        /// <summary>
        /// Appends one subscriber row at the end of the grid, using the same column values and
        /// admin colouring as Refresh_abonent_list.
        /// </summary>
        private void Add_subscriber_to_list_view(ControlGsmAbonents sub) {
            abonentsGridView.Rows.Add();
            abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aCheckColumn"].Value = false;
            abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aLpColumn"].Value = abonentsGridView.RowCount;
            abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aPhoneColumn"].Value = sub.phoneNumber;
            abonentsGridView.Rows[abonentsGridView.RowCount - 1].Cells["aDescryptionColumn"].Value = sub.descryption;
            if (sub.adminRole) {
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                abonentsGridView.Rows[abonentsGridView.RowCount - 1].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
            }
        }

        /// <summary>
        /// Collects the subscribers to edit: all ticked rows if any, otherwise the last highlighted
        /// row. Their deviceData positions go into editedSubscribersIndex in the same order, and
        /// the dialog returns the edited copies through Edit_subscriber_on_list.
        /// </summary>
        private void editSubscriberBt_Click(object sender, EventArgs e) {
            ControlGsm subToEdit = new ControlGsm();
            editedSubscribersIndex.Clear();
            if (selectedAbonents.Count > 0) {
                for (int i = 0; i < selectedAbonents.Count; i++) {
                    ControlGsmAbonents abonent = Get_subscriber_data_from_list(selectedAbonents[i]);
                    editedSubscribersIndex.Add(Get_subscriber_index_from_list(selectedAbonents[i]));
                    if (abonent != null) {
                        subToEdit.abonents.Add(abonent);
                    }
                }
            } else {
                // If several rows were highlighted the last one wins; the grid is set to single
                // selection, so normally there is only one.
                for (int i = 0; i < abonentsGridView.RowCount; i++) {
                    if (abonentsGridView.Rows[i].Selected) {
                        editedSubscriberIndex = i;
                    }
                }
                ControlGsmAbonents abonent = Get_subscriber_data_from_list(editedSubscriberIndex);
                editedSubscribersIndex.Add(Get_subscriber_index_from_list(editedSubscriberIndex));
                if (abonent != null) {
                    subToEdit.abonents.Add(abonent);
                }
            }
            Subscriber_Options dialogowka = new Subscriber_Options();
            dialogowka.Set_data(subToEdit, lang, new Subscriber_Options.SubscriberSetter(Edit_subscriber_on_list), Search_for_superadmin(deviceData));
            dialogowka.ShowDialog();
        }

        /// <summary>
        /// Returns the first ticked grid row, or -1 when no row is ticked.
        /// </summary>
        private int Get_selected_row() {
            int row = -1;
            for (int i = 0; i < abonentsGridView.RowCount; i++) {
                if ((bool)abonentsGridView.Rows[i].Cells[0].Value) {
                    row = i;
                    break;
                }
            }
            return row;
        }

        /// <summary>
        /// Maps a grid row to its subscriber by the phone number in column 2 and returns the first
        /// deviceData entry with that number, or null. Because it matches by phone rather than by
        /// position, it works in filtered views where row and list positions differ.
        /// </summary>
        private ControlGsmAbonents Get_subscriber_data_from_list(int index) {
            string phoneNumber = abonentsGridView.Rows[index].Cells[2].Value.ToString();
            int found = -1;
            for (int i = 0; i < deviceData.abonents.Count; i++) {
                if (deviceData.abonents[i].phoneNumber.Equals(phoneNumber)) {
                    found = i;
                    break;
                }
            }
            if (found >= 0) {
                return deviceData.abonents[found];
            } else {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as Get_subscriber_data_from_list, but returns the deviceData position, or -1
        /// when the phone number is not found.
        /// </summary>
        private int Get_subscriber_index_from_list(int index) {
            string phoneNumber = abonentsGridView.Rows[index].Cells[2].Value.ToString();
            int found = -1;
            for (int i = 0; i < deviceData.abonents.Count; i++) {
                if (deviceData.abonents[i].phoneNumber.Equals(phoneNumber)) {
                    found = i;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Callback from the edit dialog. The i-th returned subscriber replaces the deviceData
        /// entry at editedSubscribersIndex[i], so the dialog must return them in the order they
        /// were given. A null result changes nothing, but the grid is still redrawn.
        /// </summary>
        private void Edit_subscriber_on_list(ControlGsm subscriber) {
            if (subscriber != null) {
                if (editedSubscribersIndex.Count > 0) {
                    for (int i = 0; i < editedSubscribersIndex.Count; i++) {
                        deviceData.abonents[editedSubscribersIndex[i]] = subscriber.abonents[i];
                    }
                } else {
                    deviceData.abonents[editedSubscribersIndex[0]] = subscriber.abonents[0];
                }
                dataWasChange = true;
                saveBt.Enabled = true;
                save2Bt.Enabled = true;
            }
            // With text in the search box, the filtered view is redrawn from searchEngine, which
            // holds the entries as they were before the edit.
            if (searchBox.Text.Length > 0) {
                Refresh_search_subscriber_list();
            } else {
                Refresh_abonent_list();
            }
        }

        /// <summary>
        /// Removes the ticked subscribers, or the highlighted one when nothing is ticked. Each is
        /// removed by reference after a phone number lookup. The grid is redrawn only after all
        /// removals, so every lookup still reads the rows as they were.
        /// </summary>
        private void removeSusbcriberBt_Click(object sender, EventArgs e) {
            dataWasChange = true;
            saveBt.Enabled = true;
            save2Bt.Enabled = true;
            List<ControlGsmAbonents> presentSubscribers = new List<ControlGsmAbonents>();
            presentSubscribers.AddRange(deviceData.abonents);
            if (selectedAbonents.Count > 0) {
                for (int i = 0; i < selectedAbonents.Count; i++) {
                    ControlGsmAbonents abonent = Get_subscriber_data_from_list(selectedAbonents[i]);
                    deviceData.abonents.Remove(abonent);
                }
                selectedAbonents.Clear();
                Refresh_abonent_list();
            } else {
                editedSubscriberIndex = -1;
                for (int i = 0; i < abonentsGridView.RowCount; i++) {
                    if (abonentsGridView.Rows[i].Selected) {
                        editedSubscriberIndex = i;
                    }
                }
                if (editedSubscriberIndex >= 0) {
                    ControlGsmAbonents abonent = Get_subscriber_data_from_list(editedSubscriberIndex);
                    deviceData.abonents.Remove(abonent);
                }
                Refresh_abonent_list();
            }
        }

        /// <summary>
        /// The header grid's check box acts as select-all: ticking it ticks every visible row and
        /// adds each row to selectedAbonents, and unticking clears all ticks. Rows are recoloured
        /// the same way as in the row click handler.
        /// </summary>
        private void subscribersHeaderDgv_CellClick(object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex == 0 && e.ColumnIndex == 0) {
                if (!(bool)subscribersHeaderDgv.Rows[e.RowIndex].Cells[0].Value) {
                    subscribersHeaderDgv.Rows[e.RowIndex].Cells[0].Value = true;
                    for (int i = 0; i < abonentsGridView.RowCount; i++) {
                        abonentsGridView.Rows[i].Cells[0].Value = true;
                        selectedAbonents.Add(i);
                        if (Get_subscriber_data_from_list(i).adminRole) {
                            abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
                            abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                        } else {
                            abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                            abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                        }
                    }
                    editSubscriberBt.Enabled = true;
                    removeSusbcriberBt.Enabled = true;
                    exportSubscribersBt.Enabled = true;
                } else {
                    subscribersHeaderDgv.Rows[e.RowIndex].Cells[0].Value = false;
                    for (int i = 0; i < abonentsGridView.RowCount; i++) {
                        abonentsGridView.Rows[i].Cells[0].Value = false;
                        selectedAbonents.Clear();
                        if (Get_subscriber_data_from_list(i).adminRole) {
                            abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                            abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                        } else {
                            abonentsGridView.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(24, 124, 199);
                            abonentsGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(24, 124, 199);
                        }
                    }
                    editSubscriberBt.Enabled = false;
                    removeSusbcriberBt.Enabled = false;
                    exportSubscribersBt.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any subscriber in the given data is a superadmin; the subscriber
        /// dialog receives this flag.
        /// </summary>
        private bool Search_for_superadmin(ControlGsm data) {
            bool isSuperadmin = false;
            for (int i = 0; i < data.abonents.Count; i++) {
                if (data.abonents[i].superadmin) {
                    isSuperadmin = true;
                    break;
                }
            }
            return isSuperadmin;
        }

        /// <summary>
        /// The clip password box can be edited only while its option is ticked; toggling the option
        /// also counts as a change.
        /// </summary>
        private void guestClipControlWithPasswordBox_CheckedChanged(object sender, EventArgs e) {
            if (guestClipControlWithPasswordBox.Checked) {
                clipPasswordBox.Enabled = true;
            } else {
                clipPasswordBox.Enabled = false;
            }
            dataWasChange = true;
            saveBt.Enabled = true;
            save2Bt.Enabled = true;
        }

        private void guestSmsControlWithPasswordBox_CheckedChanged(object sender, EventArgs e) {
            if (guestSmsControlWithPasswordBox.Checked) {
                smsPasswordBox.Enabled = true;
            } else {
                smsPasswordBox.Enabled = false;
            }
            dataWasChange = true;
            saveBt.Enabled = true;
            save2Bt.Enabled = true;
        }

        /// <summary>
        /// Trims the clip password and accepts it only if it parses as a 64-bit integer. On failure
        /// the box reverts to the last accepted value and the caret moves to the end. The
        /// 16-character limit keeps the digits within the range of a long.
        /// </summary>
        private void clipPasswordBox_TextChanged(object sender, EventArgs e) {
            try {
                String note = clipPasswordBox.Text.Trim();
                clipPasswordBox.Text = note;
                if (clipPasswordBox.Text.Length > 0) {
                    Convert.ToInt64(clipPasswordBox.Text);
                    this.correctClipPass = clipPasswordBox.Text;
                }
                clipPasswordBox.Select(clipPasswordBox.Text.Length, 0);
            } catch (Exception) {
                Show_message(monitHeader, errorIdMess_3);
                clipPasswordBox.Text = this.correctClipPass;
                clipPasswordBox.Select(clipPasswordBox.Text.Length, 0);
            }
        }

        /// <summary>
        /// Clearing the search box brings back the full list straight away; other edits wait for
        /// Enter or the search button.
        /// </summary>
        private void searchBox_TextChanged(object sender, EventArgs e) {
            if (searchBox.Text.Length == 0) {
                Refresh_abonent_list();
            }
        }

        /// <summary>
        /// Clears the grid's initial selection on load, so edit and remove do not start enabled
        /// through a highlighted row.
        /// </summary>
        private void edit_gsm_window_Load(object sender, EventArgs e) {
            abonentsGridView.ClearSelection();
        }

        private void Show_message(string head, string body) {
            MemoMessageBox complete = new MemoMessageBox(head, body);
            complete.ShowDialog();
        }

        /// <summary>
        /// Returns the deviceData position of the first subscriber with exactly this phone number,
        /// or -1; the add path uses it to refuse duplicates.
        /// </summary>
        private int Look_for_abonent(string phoneNumber) {
            int index = -1;
            int i = 0;
            foreach (ControlGsmAbonents a in deviceData.abonents) {
                if (a.phoneNumber == phoneNumber) {
                    index = i;
                    break;
                }
                i++;
            }
            return index;
        }

        /// <summary>
        /// Guest clip control can cover OUT3 or OUT4 but not both: ticking one unticks the other,
        /// and the resulting change event marks the data as changed.
        /// </summary>
        private void guestClipOut3ControlBox_CheckedChanged(object sender, EventArgs e) {
            if (guestClipOut3ControlBox.Checked) {
                guestClipOut4ControlBox.Checked = false;
            }
            dataWasChange = true;
            saveBt.Enabled = true;
            save2Bt.Enabled = true;
        }

        private void guestClipOut4ControlBox_CheckedChanged(object sender, EventArgs e) {
            if (guestClipOut4ControlBox.Checked) {
                guestClipOut3ControlBox.Checked = false;
            }
            dataWasChange = true;
            saveBt.Enabled = true;
            save2Bt.Enabled = true;
        }

        /// <summary>
        /// Ticking shows only admins and unticking shows the full list; the search box text is not
        /// used here.
        /// </summary>
        private void adminFilterCHB_CheckedChanged(object sender, EventArgs e) {
            Search_for_admins(adminFilterCHB.Checked);
        }

        /// <summary>
        /// Writes a text file with a header line (export date and the source file path) followed by
        /// one line per subscriber in the form "description: +phone", with " (admin)" added for
        /// admins. A subscriber with description "Gate", phone "123" and admin role gives "Gate:
        /// +123 (admin)"; an empty description is replaced by the no-description label.
        /// </summary>
        private void exportSubscribersBt_Click(object sender, EventArgs e) {
            StreamWriter plik;
            string naglowek = Messages.export_info_header + DateTime.Today.ToShortDateString() + " " + Messages.export_info_header_2 + mPackage.Path;
            string opisek = "";
            if (saveFileDlg.ShowDialog() == DialogResult.OK) {
                try {
                    plik = File.CreateText(saveFileDlg.FileName);
                    plik.WriteLine(naglowek);
                    foreach (ControlGsmAbonents account in deviceData.abonents) {
                        if (account.descryption.Length == 0) {
                            opisek = Messages.no_descryption_label;
                        } else {
                            opisek = account.descryption;
                        }
                        naglowek = opisek + ": +" + account.phoneNumber;
                        if (account.adminRole) {
                            naglowek += " (admin)";
                        }
                        plik.WriteLine(naglowek);
                    }
                    plik.Close();
                } catch (Exception exp) {
                    MessageBox.Show(exp.Message);
                }
            }
        }
    }
}
