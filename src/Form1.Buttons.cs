/*
 * Handles the button, grid-click and filter events that move backup and firmware files between a
 * local working folder (main_directory with backup and firmware subfolders) and a plugged-in
 * device reached through my_Memo. Copy handlers collect the names of checked grid rows and build
 * matching source and destination paths. They call CopyFileToMemo or CopyFileToLocal for each
 * file, reload the target grid and, when a copy succeeded, highlight the rows and start an
 * animation timer, using success lists held at form level. Delete handlers confirm through
 * Confirm_Form, pass the checked names to DeleteBackupFiles with a FileLocation, then reload.
 * Filter handlers reload a firmware grid and rebuild it from the matching rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Resources;
using System.Windows.Forms;


namespace memo_plus {
	public partial class Form1 : Form {
		#region MemoPlus bt_click events
		/// <summary>
		/// Copies a backup chosen in the open dialog into the local backup folder under its own
		/// file name. Any exception from the copy, including one raised because a file of that name
		/// already exists, ends in the empty catch. The local grid is reloaded whether or not the
		/// dialog was confirmed.
		/// </summary>
		private void add_backup_to_local_bt_Click(object sender, EventArgs e) {
			open_file_dl.Filter = add_filter;
			if (open_file_dl.ShowDialog() == DialogResult.OK) {
				try {
					FileInfo current_file = new FileInfo(open_file_dl.FileName);
					string short_name = open_file_dl.FileName;
					// LastIndexOf keeps the separator, so short_name starts with one and is
					// appended straight onto the folder path. For "C:\a\b.bak" it yields "\b.bak".
					short_name = short_name.Substring(short_name.LastIndexOf(Path.DirectorySeparatorChar));
					current_file.CopyTo(main_directory + "\\backup" + short_name);
				} catch {
				}
			}
			Load_local_backups();
		}

		/// <summary>
		/// Deletes only the grid's current row, not the checked rows, from the device backup folder
		/// after confirmation, then reloads the device backup grid.
		/// </summary>
		private void memo_delete_bt_Click() {
			Confirm_Form confirm = new Confirm_Form();
			confirm.SetParams(ask_for_single_delete, app_language);
			if (confirm.ShowDialog() == DialogResult.Yes) {
				string[] selected_files = new string[1];
				selected_files[0] = memo_backup_dgv.CurrentRow.Cells["mb_name_cl"].Value.ToString();
				DeleteBackupFiles(selected_files, FileLocation.memoBackup);
				Load_memo_backups();
			}
		}

		/// <summary>
		/// Deletes every checked row of memo_backup_dgv from the device backup folder. The
		/// mb_check_cl value is cast to bool, so every row must hold a bool there. The remove
		/// button is disabled first because the checked rows are gone once the grid reloads.
		/// </summary>
		private void memo_backup_delete_group_bt_Click(object sender, EventArgs e) {
			Confirm_Form confirm = new Confirm_Form();
			confirm.SetParams(ask_for_single_delete, app_language);
			if (confirm.ShowDialog() == DialogResult.Yes) {
				removeFileFromMemoBt.Enabled = false;
				List<string> file_pathes = new List<string>();
				for (int i = 0; i < memo_backup_dgv.RowCount; i++) {
					if ((bool)memo_backup_dgv.Rows[i].Cells["mb_check_cl"].Value) {
						file_pathes.Add(memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString());
					}
				}
				// DeleteBackupFiles takes an array, so the list is copied into one of exactly its
				// size; with nothing checked the array is empty.
				string[] selected_files = new string[file_pathes.Count];
				file_pathes.CopyTo(selected_files);
				DeleteBackupFiles(selected_files, FileLocation.memoBackup);
				Load_memo_backups();
			}
		}

		/// <summary>
		/// Same flow for the GSM device grid, which addresses its columns by position: column 0
		/// holds the check flag and column 1 the file name. The names go to DeleteBackupFiles with
		/// FileLocation.memoBackup, and the memo backup grid is reloaded afterwards.
		/// </summary>
		private void removeGsmFileFromMemoBt_Click(object sender, EventArgs e) {
			Confirm_Form confirm = new Confirm_Form();
			confirm.SetParams(ask_for_single_delete, app_language);
			if (confirm.ShowDialog() == DialogResult.Yes) {
                removeGsmFileFromMemoBt.Enabled = false;
				List<string> file_pathes = new List<string>();
				for (int i = 0; i < memoGsmFileDgv.RowCount; i++) {
					if ((bool)memoGsmFileDgv.Rows[i].Cells[0].Value) {
						file_pathes.Add(memoGsmFileDgv.Rows[i].Cells[1].Value.ToString());
					}
				}
				string[] selected_files = new string[file_pathes.Count];
				file_pathes.CopyTo(selected_files);
				DeleteBackupFiles(selected_files, FileLocation.memoBackup);
				Load_memo_backups();
			}
		}

		/// <summary>
		/// Copies each checked local backup into the device backup folder. file_names and
		/// successed_file_list are filled in the same order, so index i in the copy loop names the
		/// same file in both. Successful names are appended to the form-level succesed_copied list,
		/// which drives the row highlight.
		/// </summary>
		private void add_to_memo_bt_Click(object sender, EventArgs e) {
			List<string> file_names = new List<string>();
            List<string> successed_file_list = new List<string>();
            bool success = false;
			for (int i = 0; i < local_backup_dgv.RowCount; i++) {
				if ((bool)local_backup_dgv.Rows[i].Cells["lb_check_cl"].Value) {
					file_names.Add(local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString());
                    successed_file_list.Add(local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString());
				}
			}
			string[] selected_files = new string[file_names.Count];
			file_names.CopyTo(selected_files);
			string[] destination_files = new string[selected_files.Length];
			for (int i = 0; i < selected_files.Length; i++) {
				// The destination is built from the bare name before selected_files[i] is
				// overwritten with the full local source path. Example: name "x" gives destination
				// <device backup path>\x and source <main_directory>\backup\x; swapping the two
				// lines would put the local path inside the destination.
				destination_files[i] = my_Memo.GetDeviceBackupPath() + "\\" + selected_files[i];
				selected_files[i] = main_directory + "\\backup\\" + selected_files[i];
				// Free space is read again before every file, so a batch stops copying once
				// GetAvailableSpace returns 8000 or less. Each remaining file then shows the
				// no_space warning again, once per file.
				if (my_Memo.GetAvailableSpace() > 8000) {
                    success = CopyFileToMemo(selected_files[i], destination_files[i]);
				} else {
					success = false;
					Show_message(warning, no_space);
				}
                if (success) {
                    succesed_copied.Add(successed_file_list[i]);
                }
			}
			Load_memo_backups();
            if (succesed_copied.Count > 0) {
                Light_memo_row();
                memo_animation_timer.Start();
            }
		}

		/// <summary>
		/// GSM counterpart of add_to_memo_bt_Click. Columns are read by position (0 check, 1 name),
		/// and the same per-file 8000 threshold applies. Successes go into the same succesed_copied
		/// list, and the highlight uses Light_memo_gsm_row with memoGsmAnimationTimer.
		/// </summary>
		private void copyGsmFileToMemoBt_Click(object sender, EventArgs e) {
			List<string> file_names = new List<string>();
            List<string> successed_file_list = new List<string>();
            bool success = false;
			for (int i = 0; i < localGsmFileDgv.RowCount; i++) {
				if ((bool)localGsmFileDgv.Rows[i].Cells[0].Value) {
					file_names.Add(localGsmFileDgv.Rows[i].Cells[1].Value.ToString());
                    successed_file_list.Add(localGsmFileDgv.Rows[i].Cells[1].Value.ToString());
				}
			}
			string[] selected_files = new string[file_names.Count];
			file_names.CopyTo(selected_files);
			string[] destination_files = new string[selected_files.Length];
			for (int i = 0; i < selected_files.Length; i++) {
				destination_files[i] = my_Memo.GetDeviceBackupPath() + "\\" + selected_files[i];
				selected_files[i] = main_directory + "\\backup\\" + selected_files[i];
				if (my_Memo.GetAvailableSpace() > 8000) {
                    success = CopyFileToMemo(selected_files[i], destination_files[i]);
				} else {
					success = false;
					Show_message(warning, no_space);
				}
                if (success) {
                    succesed_copied.Add(successed_file_list[i]);
                }
			}
			Load_memo_backups();
            if (succesed_copied.Count > 0) {
                Light_memo_gsm_row();
                memoGsmAnimationTimer.Start();
            }
			// The copyToMemoWarning message is shown after every run, whether or not anything was
			// copied or even selected.
			Show_message(warning, copyToMemoWarning);
		}

		/// <summary>
		/// Copies each checked device backup into the local backup folder. While collecting names
		/// it asks DetectMainFile about each checked grid row. It records that file's position in
		/// the collected list, not its grid row, because the copy loop walks the list.
		/// </summary>
		private void add_to_local_bt_Click(object sender, EventArgs e) {
			List<string> file_names = new List<string>();
            List<string> successed_file_list = new List<string>();
			int main_index = -1;
			for (int i = 0; i < memo_backup_dgv.RowCount; i++) {
				if ((bool)memo_backup_dgv.Rows[i].Cells["mb_check_cl"].Value) {
					file_names.Add(memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString());
                    successed_file_list.Add(memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString());
					if (DetectMainFile(i, false)) {
						// Example: rows 0, 2 and 5 checked and row 2 detected as the main file
						// give file_names of length 3 and main_index 1. If several checked rows
						// are detected, only the last is kept; if none are, main_index stays -1
						// and never matches.
						main_index = file_names.Count - 1;
					}
				}
			}
			string[] selected_files = new string[file_names.Count];
			file_names.CopyTo(selected_files);
			string[] destination_files = new string[selected_files.Length];
			for (int i = 0; i < selected_files.Length; i++) {
				destination_files[i] = main_directory + "\\backup\\" + selected_files[i];
                // The main file is read from the device root (GetDevicePath), the others from the
                // device backup folder; all of them land in the local backup folder.
                if (i == main_index) {
                    selected_files[i] = my_Memo.GetDevicePath() + "\\" + selected_files[i];
                } else {
                    selected_files[i] = my_Memo.GetDeviceBackupPath() + "\\" + selected_files[i];
                }
                if (CopyFileToLocal(selected_files[i], destination_files[i])) {
                    l_succesed_copied.Add(successed_file_list[i]);
                }
			}
			Load_local_backups();
			if (l_succesed_copied.Count > 0) {
				Light_local_rows();
				local_animation_timer.Start();
			}
		}

		/// <summary>
		/// GSM counterpart of add_to_local_bt_Click, with positional columns and DetectMainFile
		/// called with true. Successes share l_succesed_copied with the backup copy and are
		/// highlighted by Light_local_gsm_rows.
		/// </summary>
		private void copyGsmFileToLocalBt_Click(object sender, EventArgs e) {
			List<string> file_names = new List<string>();
            List<string> successed_file_list = new List<string>();
			int main_index = -1;
			for (int i = 0; i < memoGsmFileDgv.RowCount; i++) {
				if ((bool)memoGsmFileDgv.Rows[i].Cells[0].Value) {
					file_names.Add(memoGsmFileDgv.Rows[i].Cells[1].Value.ToString());
                    successed_file_list.Add(memoGsmFileDgv.Rows[i].Cells[1].Value.ToString());
					if (DetectMainFile(i, true)) {
						main_index = file_names.Count - 1;
					}
				}
			}
			string[] selected_files = new string[file_names.Count];
			file_names.CopyTo(selected_files);
			string[] destination_files = new string[selected_files.Length];
			for (int i = 0; i < selected_files.Length; i++) {
				destination_files[i] = main_directory + "\\backup\\" + selected_files[i];
                if (i == main_index) {
                    selected_files[i] = my_Memo.GetDevicePath() + "\\" + selected_files[i];
                } else {
                    selected_files[i] = my_Memo.GetDeviceBackupPath() + "\\" + selected_files[i];
                }
                if (CopyFileToLocal(selected_files[i], destination_files[i])) {
                    l_succesed_copied.Add(successed_file_list[i]);
                }
			}
			Load_local_backups();
			if (l_succesed_copied.Count > 0) {
				Light_local_gsm_rows();
				localGsmAnimationTimer.Start();
			}
		}
		#endregion
		#region MemoPlus local firmware events
		/// <summary>
		/// Deletes every checked local firmware after the multi-delete confirmation. The remove
		/// button is hidden rather than disabled, matching how local_firmware_dgv_CellClick shows
		/// and hides it.
		/// </summary>
		private void local_firmware_delete_group_bt_Click(object sender, EventArgs e) {
			Confirm_Form confirm = new Confirm_Form();
			confirm.SetParams(ask_for_multi_delete, app_language);
			if (confirm.ShowDialog() == DialogResult.Yes) {
                removeFirmwareFromLocalBt.Visible = false;
				List<string> file_pathes = new List<string>();
				for (int i = 0; i < local_firmware_dgv.RowCount; i++) {
					if ((bool)local_firmware_dgv.Rows[i].Cells["lf_check_cl"].Value) {
						file_pathes.Add(local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString());
					}
				}
				string[] selected_files = new string[file_pathes.Count];
				file_pathes.CopyTo(selected_files);
				DeleteBackupFiles(selected_files, FileLocation.localFirmware);
				LoadLocalFirmware();
			}
		}

		/// <summary>
		/// Single-row variant that acts on the grid's current row instead of the checked ones.
		/// </summary>
		private void delete_local_firmware_bt_Click(object sender, EventArgs e) {
			Confirm_Form confirm = new Confirm_Form();
			confirm.SetParams(ask_for_single_delete, app_language);
			if (confirm.ShowDialog() == DialogResult.Yes) {
				string[] files_to_delete = new string[1];
				files_to_delete[0] = local_firmware_dgv.CurrentRow.Cells["lf_name_cl"].Value.ToString();
				DeleteBackupFiles(files_to_delete, FileLocation.localFirmware);
				LoadLocalFirmware();
			}
		}

		/// <summary>
		/// Copies a firmware file picked with firmware_filter into the firmware folder under
		/// main_directory. Exceptions end in the empty catch, and the firmware grid is reloaded
		/// either way.
		/// </summary>
		private void add_f_to_local_bt_Click(object sender, EventArgs e) {
			open_file_dl.Filter = firmware_filter;
			if (open_file_dl.ShowDialog() == DialogResult.OK) {
				try {
					FileInfo current_file = new FileInfo(open_file_dl.FileName);
					string short_name = open_file_dl.FileName;
					// As with backups, the substring keeps the leading separator, so no separator
					// is added after "\\firmware".
					short_name = short_name.Substring(short_name.LastIndexOf(Path.DirectorySeparatorChar));
					current_file.CopyTo(main_directory + "\\firmware" + short_name);
				} catch {
				}
			}
			LoadLocalFirmware();
		}
		#endregion
		#region MemoPlus local firmware rows events
		private void local_firmware_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e) {

		}

        /// <summary>
        /// A click anywhere in a row toggles its check flag, then every row is recoloured from its
        /// own flag. Checked rows get the light blue and unchecked rows the darker blue, for both
        /// normal and selected state, so selecting a row does not change its colour. The same pass
        /// finds whether any row is still checked, which sets the button states.
        /// </summary>
        private void local_firmware_dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
            firmware_filter_pn.Visible = false;
			bool firmwaresSelected = false;
			if (!(bool)local_firmware_dgv.Rows[e.RowIndex].Cells["lf_check_cl"].Value) {
				local_firmware_dgv.Rows[e.RowIndex].Cells["lf_check_cl"].Value = true;
			} else {
				local_firmware_dgv.Rows[e.RowIndex].Cells["lf_check_cl"].Value = false;
			}
			for (int i = 0; i < local_firmware_dgv.RowCount; i++) {
				if ((bool)local_firmware_dgv.Rows[i].Cells["lf_check_cl"].Value) {
					firmwaresSelected = true;
					local_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
					local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
				} else {
					local_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
					local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
				}
			}
			if (firmwaresSelected) {
                removeFirmwareFromLocalBt.Visible = true;
                // Copying to the device is enabled only while it is plugged in; removal needs only
                // a selection.
                if (my_Memo.GetPluggedStatus()) {
                    copyFirmwareToMemoBt.Enabled = true;
                }
			} else {
				removeFirmwareFromLocalBt.Visible = false;
                copyFirmwareToMemoBt.Enabled = false;
                // With nothing checked, the select-all flag in the header grid lfh_dgv is cleared;
                // that grid must have a row 0.
                lfh_dgv.Rows[0].Cells["lfh_check_cl"].Value = false;
			}
		}

		private void local_firmware_dgv_Click(object sender, EventArgs e) {
			firmware_filter_pn.Visible = false;
		}

		private void local_firmware_dgv_Scroll(object sender, ScrollEventArgs e) {
			local_firmware_scroll_value = e.NewValue;
		}
		#endregion
		#region MemoPlus memo firmware events
		/// <summary>
		/// Deletes every checked firmware on the device after confirmation and reloads the device
		/// firmware grid.
		/// </summary>
		private void memo_firmware_delete_bt_Click(object sender, EventArgs e) {
			Confirm_Form confirm = new Confirm_Form();
			confirm.SetParams(ask_for_multi_delete, app_language);
			if (confirm.ShowDialog() == DialogResult.Yes) {
				removeFirmwareFromMemoBt.Visible = false;
				List<string> file_pathes = new List<string>();
				for (int i = 0; i < memo_firmware_dgv.RowCount; i++) {
					if ((bool)memo_firmware_dgv.Rows[i].Cells["mf_check_cl"].Value) {
						file_pathes.Add(memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString());
					}
				}
				string[] selected_files = new string[file_pathes.Count];
				file_pathes.CopyTo(selected_files);
				DeleteBackupFiles(selected_files, FileLocation.memoFirmware);
				LoadMemoFirmware();
			}
		}
		#endregion
		#region MemoPlus memo firmware rows events
		private void memo_firmware_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e) {

		}

		/// <summary>
		/// Same toggle-and-recolour logic as local_firmware_dgv_CellClick. Here the copy-to-local
		/// button does not depend on the plugged state, and clearing the last check resets the
		/// header grid mfh_dgv.
		/// </summary>
		private void memo_firmware_dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
            m_firmware_filter_pn.Visible = false;
			bool firmwaresSelected = false;
			if (!(bool)memo_firmware_dgv.Rows[e.RowIndex].Cells["mf_check_cl"].Value) {
				memo_firmware_dgv.Rows[e.RowIndex].Cells["mf_check_cl"].Value = true;
			} else {
				memo_firmware_dgv.Rows[e.RowIndex].Cells["mf_check_cl"].Value = false;
			}
			for (int i = 0; i < memo_firmware_dgv.RowCount; i++) {
				if ((bool)memo_firmware_dgv.Rows[i].Cells["mf_check_cl"].Value) {
					firmwaresSelected = true;
					memo_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
					memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
				} else {
					memo_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
					memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
				}
			}
			if (firmwaresSelected) {
				removeFirmwareFromMemoBt.Visible = true;
				copyFirmwareToLocalBt.Enabled = true;
			} else {
				removeFirmwareFromMemoBt.Visible = false;
                copyFirmwareToLocalBt.Enabled = false;
				mfh_dgv.Rows[0].Cells["mfh_check_cl"].Value = false;
			}
		}

		private void memo_firmware_dgv_Click(object sender, EventArgs e) {
            m_firmware_filter_pn.Visible = false;
		}

		private void memo_firmware_dgv_Scroll(object sender, ScrollEventArgs e) {
			memo_firmware_scroll_value = e.NewValue;
		}
		#endregion
		#region MemoPlus copy firmware buttons events
		/// <summary>
		/// Copies each checked local firmware into the device root folder (GetDevicePath, not the
		/// backup folder). The per-file free-space threshold is 10000 here, against 8000 for
		/// backups. Successes go to fm_succesed_copied and start LightTheFmMemoRows and
		/// fm_memo_animation_timer.
		/// </summary>
		private void add_firmware_to_memo_bt_Click(object sender, EventArgs e) {
			List<string> file_names = new List<string>();
            List<string> successed_file_list = new List<string>();
			bool success = false;
			for (int i = 0; i < local_firmware_dgv.RowCount; i++) {
				if ((bool)local_firmware_dgv.Rows[i].Cells["lf_check_cl"].Value) {
					file_names.Add(local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString());
                    successed_file_list.Add(local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString());
				}
			}
			string[] selected_files = new string[file_names.Count];
			file_names.CopyTo(selected_files);
			string[] destination_files = new string[selected_files.Length];
			for (int i = 0; i < selected_files.Length; i++) {
				// As in the backup copy, the destination takes the bare name before the same slot
				// is overwritten with the local firmware source path.
				destination_files[i] = my_Memo.GetDevicePath() + "\\" + selected_files[i];
				selected_files[i] = main_directory + "\\firmware\\" + selected_files[i];
				if (my_Memo.GetAvailableSpace() > 10000) {
					success = CopyFileToMemo(selected_files[i], destination_files[i]);
				} else {
					success = false;
					Show_message(warning, no_space);
				}
                if (success) {
                    fm_succesed_copied.Add(successed_file_list[i]);
                }
			}
			LoadMemoFirmware();
			if (fm_succesed_copied.Count > 0) {
				LightTheFmMemoRows();
				fm_memo_animation_timer.Start();
			}
		}

		/// <summary>
		/// Copies each checked device firmware from the device root into the local firmware folder,
		/// with no space check. Successful names go to fml_succesed_copied for highlighting.
		/// </summary>
		private void add_firmware_to_local_bt_Click(object sender, EventArgs e) {
			List<string> file_names = new List<string>();
            List<string> successed_file_list = new List<string>();
			for (int i = 0; i < memo_firmware_dgv.RowCount; i++) {
				if ((bool)memo_firmware_dgv.Rows[i].Cells["mf_check_cl"].Value) {
					file_names.Add(memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString());
                    successed_file_list.Add(memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString());
				}
			}
			string[] selected_files = new string[file_names.Count];
			file_names.CopyTo(selected_files);
			string[] destination_files = new string[selected_files.Length];
			for (int i = 0; i < selected_files.Length; i++) {
				destination_files[i] = main_directory + "\\firmware\\" + selected_files[i];
				selected_files[i] = my_Memo.GetDevicePath() + "\\" + selected_files[i];
				if (CopyFileToLocal(selected_files[i], destination_files[i])) {
                    fml_succesed_copied.Add(successed_file_list[i]);
				}
			}
			LoadLocalFirmware();
			if (fml_succesed_copied.Count > 0) {
				LightTheFmLocalRows();
				fm_local_animation_timer.Start();
			}
		}
		#endregion
		#region MemoPlus local files events
		/// <summary>
		/// Opens the editor on the first checked local backup and returns its short name once the
		/// modal dialog closes. The description is written into the shared file_description member,
		/// while Memo_edit_bt_Click keeps it in a local. The editor gets false as its second
		/// argument for this local file, and gets the device path only when the device is plugged
		/// in.
		/// </summary>
		private string Local_edit_bt_Click() {
			string file_path = "";
			string file_short_name = "";
			int index = Get_local_selected_file_row();
			file_short_name = local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
			file_description = local_backup_dgv.Rows[index].Cells["lb_desc_cl"].Value.ToString();
			file_path = main_directory + "\\backup\\" + file_short_name;
			Edit_Form second_form = new Edit_Form();
			second_form.SetParams(file_path, false, main_clipboard_controllers, app_language, UpgradeBackups, file_description);
			if (my_Memo.GetPluggedStatus()) {
				second_form.SetMemoStatus(true, my_Memo.GetDevicePath());
			}
			second_form.ShowDialog();
			return file_short_name;
		}

		/// <summary>
		/// GSM variant that opens Edit_gsm_window on the first checked row, with the name from
		/// column 1 and the description from column 2. It passes false as the last argument for a
		/// local file and also writes the shared file_description.
		/// </summary>
		private string Local_gsm_edit_bt_Click() {
			string file_path = "";
			string file_short_name = "";
			int row_index = Get_local_selected_gsm_file_row();
			file_short_name = localGsmFileDgv.Rows[row_index].Cells[1].Value.ToString();
			file_description = localGsmFileDgv.Rows[row_index].Cells[2].Value.ToString();
			file_path = main_directory + "\\backup\\" + file_short_name;
			Edit_gsm_window child_window = new Edit_gsm_window();
			child_window.Set_parameters_for_view(file_path, file_description, app_language, UpgradeBackups, false);
			child_window.ShowDialog();
			return file_short_name;
		}

		/// <summary>
		/// Returns the index of the first row whose column 0 flag is true, or -1 when none is
		/// checked; later checked rows are ignored. Example: flags false, true, true give 1.
		/// </summary>
		private int Get_local_selected_gsm_file_row() {
			int index = -1;
			for (int i = 0; i < localGsmFileDgv.RowCount; i++) {
				if ((bool)localGsmFileDgv.Rows[i].Cells[0].Value) {
					index = i;
					break;
				}
			}
			return index;
		}
		/// <summary>
		/// Same first-checked search over local_backup_dgv, reading the flag at column position 0
		/// rather than by column name.
		/// </summary>
		private int Get_local_selected_file_row() {
			int index = -1;
			for (int i = 0; i < local_backup_dgv.RowCount; i++) {
				if ((bool)local_backup_dgv.Rows[i].Cells[0].Value) {
					index = i;
					break;
				}
			}
			return index;
		}
		#endregion
		#region MemoPlus memo files events
		/// <summary>
		/// Opens the editor on the first checked device backup. DetectMainFile decides whether the
		/// file is read from the device root or its backup folder, mirroring the path choice in
		/// add_to_local_bt_Click. True is passed as the second SetParams argument for a device
		/// file.
		/// </summary>
		private string Memo_edit_bt_Click() {
			string file_path = "";
			string file_short_name = "";
			// This local hides the form-level file_description, so the shared member is left
			// unchanged here.
			string file_description = "";
			int index = Get_memo_selected_file_row();
			file_short_name = memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
			file_description = memo_backup_dgv.Rows[index].Cells["mb_desc_cl"].Value.ToString();
			if (DetectMainFile(index, false)) {
				file_path = my_Memo.GetDevicePath() + "\\" + file_short_name;
			} else {
				file_path = my_Memo.GetDeviceBackupPath() + "\\" + file_short_name;
			}
			Edit_Form second_form = new Edit_Form();
			second_form.SetParams(file_path, true, main_clipboard_controllers, app_language, UpgradeBackups, file_description);
			if (my_Memo.GetPluggedStatus()) {
				second_form.SetMemoStatus(true, my_Memo.GetDevicePath());
			}
			second_form.ShowDialog();
			return file_short_name;
		}

		/// <summary>
		/// First checked row of the GSM device grid by its column 0 flag, or -1 when none is
		/// checked.
		/// </summary>
		private int Get_memo_selected_gsm_file_row() {
			int index = -1;
			for (int i = 0; i < memoGsmFileDgv.RowCount; i++) {
				if ((bool)memoGsmFileDgv.Rows[i].Cells[0].Value) {
					index = i;
					break;
				}
			}
			return index;
		}
		/// <summary>
		/// First checked row of memo_backup_dgv by its column 0 flag, or -1 when none is checked.
		/// </summary>
		private int Get_memo_selected_file_row() {
			int index = -1;
			for (int i = 0; i < memo_backup_dgv.RowCount; i++) {
				if ((bool)memo_backup_dgv.Rows[i].Cells[0].Value) {
					index = i;
					break;
				}
			}
			return index;
		}

		/// <summary>
		/// GSM device variant: it picks the root or backup path through DetectMainFile with true
		/// and opens Edit_gsm_window with true as its last argument.
		/// </summary>
		private string Memo_gsm_edit_bt_Click() {
			string file_path = "";
			string file_short_name = "";
			string file_description = "";
			int row_index = Get_memo_selected_gsm_file_row();
			file_short_name = memoGsmFileDgv.Rows[row_index].Cells[1].Value.ToString();
			file_description = memoGsmFileDgv.Rows[row_index].Cells[2].Value.ToString();
			if (DetectMainFile(row_index, true)) {
				file_path = my_Memo.GetDevicePath() + "\\" + file_short_name;
			} else {
				file_path = my_Memo.GetDeviceBackupPath() + "\\" + file_short_name;
			}
			Edit_gsm_window child_window = new Edit_gsm_window();
			child_window.Set_parameters_for_view(file_path, file_description, app_language, UpgradeBackups, true);
			child_window.ShowDialog();
			return file_short_name;
		}
		#endregion

		private void panel3_SizeChanged(object sender, EventArgs e) {

		}

        private void firmware_workshop_pn_SizeChanged(object sender, EventArgs e) {

        }
        #region Memo filter events
        /// <summary>
        /// Filters the device firmware grid, only while the device is plugged in. The grid is
        /// reloaded first, so the filter applies to the full list and not to an earlier result. A
        /// row is kept when any non-empty field matches: name and receiver by case-insensitive
        /// substring, version by case-insensitive equality. With all three fields empty no row
        /// matches and the grid ends up empty.
        /// </summary>
        private void m_use_filter_bt_Click(object sender, EventArgs e) {
            List<string> firmware_names = new List<string>();
            List<string> firmware_receivers = new List<string>();
            List<string> firmware_versions = new List<string>();
            if (my_Memo.GetPluggedStatus()) {
                LoadMemoFirmware();
                bool add_row_to_list = false;
                for (int i = 0; i < memo_firmware_dgv.RowCount; i++) {
                    // Example: a name filter "v2" keeps "FW_V2_x" by substring, while a version
                    // filter "1.0" keeps only a version of exactly "1.0" in any case, not "1.0.1".
                    if (m_filename_filter_tb.Text != "" && memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString().ToLower().Contains(m_filename_filter_tb.Text.ToLower())) {
                        add_row_to_list = true;
                    }
                    if (m_receiver_filter_tb.Text != "" && memo_firmware_dgv.Rows[i].Cells["mf_receiver_cl"].Value.ToString().ToLower().Contains(m_receiver_filter_tb.Text.ToLower())) {
                        add_row_to_list = true;
                    }
                    if (m_version_filter_tb.Text != "" && memo_firmware_dgv.Rows[i].Cells["mf_version_cl"].Value.ToString().ToLower() == m_version_filter_tb.Text.ToLower()) {
                        add_row_to_list = true;
                    }
                    if (add_row_to_list) {
                        firmware_names.Add(memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString());
                        firmware_receivers.Add(memo_firmware_dgv.Rows[i].Cells["mf_receiver_cl"].Value.ToString());
                        firmware_versions.Add(memo_firmware_dgv.Rows[i].Cells["mf_version_cl"].Value.ToString());
                    }
                    // The flag is reset after each row so that one row's match does not carry into
                    // the next.
                    add_row_to_list = false;
                }
                // The grid is rebuilt from the collected values, and every rebuilt row starts
                // unchecked, so any earlier selection is dropped.
                memo_firmware_dgv.Rows.Clear();
                for (int i = 0; i < firmware_names.Count; i++) {
                    memo_firmware_dgv.Rows.Add();
                    memo_firmware_dgv.Rows[i].Cells["mf_check_cl"].Value = false;
                    memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value = firmware_names[i];
                    memo_firmware_dgv.Rows[i].Cells["mf_receiver_cl"].Value = firmware_receivers[i];
                    memo_firmware_dgv.Rows[i].Cells["mf_version_cl"].Value = firmware_versions[i];
                }
            }
            // The panel closes and the filter button turns orange even when the device is
            // unplugged and nothing was filtered.
            m_firmware_filter_pn.Visible = false;
            memoFilterBt.BackColor = Color.FromArgb(244, 125, 8);
        }
        #endregion
        #region MemoPlus local filter events
        private void use_filter_bt_Click(object sender, EventArgs e) {
            Use_local_filter();
        }

        /// <summary>
        /// Same reload-then-keep-any-match logic over local_firmware_dgv, with no plugged-in check
        /// since it works on the local list. With all fields empty the grid is left empty.
        /// </summary>
        private void Use_local_filter() {
            LoadLocalFirmware();
            List<string> firmware_names = new List<string>();
            List<string> firmware_receivers = new List<string>();
            List<string> firmware_versions = new List<string>();
            bool add_row_to_list = false;
            for (int i = 0; i < local_firmware_dgv.RowCount; i++) {
                if (filename_filter_tb.Text != "" && local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString().ToLower().Contains(filename_filter_tb.Text.ToLower())) {
                    add_row_to_list = true;
                }
                if (receiver_filter_tb.Text != "" && local_firmware_dgv.Rows[i].Cells["lf_receiver_cl"].Value.ToString().ToLower().Contains(receiver_filter_tb.Text.ToLower())) {
                    add_row_to_list = true;
                }
                if (version_filter_tb.Text != "" && local_firmware_dgv.Rows[i].Cells["lf_version_cl"].Value.ToString().ToLower() == version_filter_tb.Text.ToLower()) {
                    add_row_to_list = true;
                }
                if (add_row_to_list) {
                    firmware_names.Add(local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString());
                    firmware_receivers.Add(local_firmware_dgv.Rows[i].Cells["lf_receiver_cl"].Value.ToString());
                    firmware_versions.Add(local_firmware_dgv.Rows[i].Cells["lf_version_cl"].Value.ToString());
                }
                add_row_to_list = false;
            }
            local_firmware_dgv.Rows.Clear();
            for (int i = 0; i < firmware_names.Count; i++) {
                local_firmware_dgv.Rows.Add();
                local_firmware_dgv.Rows[i].Cells["lf_check_cl"].Value = false;
                local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value = firmware_names[i];
                local_firmware_dgv.Rows[i].Cells["lf_receiver_cl"].Value = firmware_receivers[i];
                local_firmware_dgv.Rows[i].Cells["lf_version_cl"].Value = firmware_versions[i];
            }
            firmware_filter_pn.Visible = false;
            localFilterBt.BackColor = Color.FromArgb(244, 125, 8);
        }
        #endregion
        #region MemoPlus clear filter events
        private void m_clear_filter_bt_Click(object sender, EventArgs e) {
            m_ClearFirmwareFilter();
        }

        private void clear_filter_bt_Click(object sender, EventArgs e) {
            ClearFirmwareFilter();
        }

        /// <summary>
        /// Restores the unfiltered device list: the button goes back to white and the fields are
        /// emptied. The grid is reloaded only when the device is plugged in, so an unplugged device
        /// keeps the filtered rows shown.
        /// </summary>
        private void m_ClearFirmwareFilter() {
            memoFilterBt.BackColor = Color.White;
            m_firmware_filter_pn.Visible = false;
            m_filename_filter_tb.Text = "";
            m_receiver_filter_tb.Text = "";
            m_version_filter_tb.Text = "";
            if (my_Memo.GetPluggedStatus()) {
                LoadMemoFirmware();
            }
        }

        /// <summary>
        /// Local version of the reset, which reloads the local firmware grid unconditionally.
        /// </summary>
        private void ClearFirmwareFilter() {
            localFilterBt.BackColor = Color.White;
            firmware_filter_pn.Visible = false;
            filename_filter_tb.Text = "";
            receiver_filter_tb.Text = "";
            version_filter_tb.Text = "";
            LoadLocalFirmware();
        }
        #endregion

        #region MemoPlus local header row events
        /// <summary>
        /// The header check box of the local backup grid acts as select-all, and only clicks on
        /// column 0 count. Checking it does nothing when the grid is empty. Otherwise every row is
        /// checked and recoloured and remove is enabled; copy-to-device is enabled only while the
        /// device is plugged in.
        /// </summary>
        private void lbh_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex == 0) {
                if (!(bool)lbh_dgv.Rows[e.RowIndex].Cells["lbh_check_cl"].Value) {
                    if (local_backup_dgv.RowCount > 0) {
                        lbh_dgv.Rows[e.RowIndex].Cells["lbh_check_cl"].Value = true;
                        removeFileFromLocalBt.Enabled = true;
                        if (my_Memo.GetPluggedStatus()) {
                            copyFileToMemoBt.Enabled = true;
                        }
                        for (int i = 0; i < local_backup_dgv.RowCount; i++) {
                            local_backup_dgv.Rows[i].Cells["lb_check_cl"].Value = true;
                            local_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                            local_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                        }
                        // Set_local_options(false) runs only when more than one row was selected;
                        // with exactly one row the options are left as they are.
                        if (local_backup_dgv.RowCount != 1) {
                            Set_local_options(false);
                        }
                    }
                } else {
                    // Unchecking clears every row and disables both buttons without looking at the
                    // plugged state.
                    lbh_dgv.Rows[e.RowIndex].Cells["lbh_check_cl"].Value = false;
                    removeFileFromLocalBt.Enabled = false;
                    copyFileToMemoBt.Enabled = false;
                    for (int i = 0; i < local_backup_dgv.RowCount; i++) {
                        local_backup_dgv.Rows[i].Cells["lb_check_cl"].Value = false;
                        local_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        local_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
                    }
                }
            }
        }
        #endregion
    }
}
