/*
 * Keeps the form's four file grids in step with user actions: local backups, local GSM files, and
 * the two memo grids whose paths come from my_Memo. Clicking a row or a header check box toggles
 * checks. Each handler then rescans its grid to recolour rows and to set the copy, remove and
 * single-file option controls from the number of checked rows. Rename and new-file actions share
 * one flow. A modal Rename_Form reports through Set_rename_result into fields, the name gets an
 * .RRF extension, and a clashing name is replaced by Get_new_name. The file is then renamed or
 * created, saved with the description, and the grid reloaded. Timer ticks fade the background of
 * just-copied rows back to white and reset the status image.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace memo_plus
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Flips the check box of row Index in the local backup grid, then rescans every row to
		/// recolour it and count checks, so the button and option states follow the whole grid
		/// rather than just the clicked row. Every check cell must hold a bool, because the
		/// unboxing casts throw on null or on any other type.
		/// </summary>
		private void Local_cell_click(int Index, int column)
		{
			bool filesSelected = false;
			int selectedCount = 0;
			if (!(bool)local_backup_dgv.Rows[Index].Cells["lb_check_cl"].Value)
			{
				local_backup_dgv.Rows[Index].Cells["lb_check_cl"].Value = true;
			}
			else
			{
				local_backup_dgv.Rows[Index].Cells["lb_check_cl"].Value = false;
			}
			// The rescan reads column 0 while the toggle above uses lb_check_cl by name. The two
			// must be the same column for the count to include the click.
			for (int i = 0; i < local_backup_dgv.RowCount; i++)
			{
				if ((bool)local_backup_dgv.Rows[i].Cells[0].Value)
				{
					filesSelected = true;
					selectedCount++;
					local_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
					local_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
				}
				else
				{
					local_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
					local_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
				}
			}
			// Copy to memo is enabled only when something is checked and my_Memo reports plugged;
			// with checks but no device, the button keeps its previous state. With nothing
			// checked, the select-all box in lbh_dgv is also cleared, so it never shows checked
			// over an empty selection.
			if (filesSelected)
			{
				if (my_Memo.GetPluggedStatus())
				{
					copyFileToMemoBt.Enabled = true;
				}
			}
			else
			{
				copyFileToMemoBt.Enabled = false;
				lbh_dgv.Rows[0].Cells["lbh_check_cl"].Value = false;
			}
			// Exactly one checked row turns single-file options on. For example, checks on rows 2
			// and 5 give selectedCount 2, which turns options off and leaves the remove button as
			// it was. Only a count of 0 disables removal.
			if (selectedCount == 1)
			{
				Set_local_options(true);
				return;
			}
			Set_local_options(false);
			if (selectedCount == 0)
			{
				removeFileFromLocalBt.Enabled = false;
			}
		}

		/// <summary>
		/// Forwards the clicked row and column to the shared handler.
		/// </summary>
		private void localGsmFileDgv_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			Local_gsm_cell_click(e.RowIndex, e.ColumnIndex);
		}

		/// <summary>
		/// Runs the same toggle, rescan and enable sequence as Local_cell_click, here for the local
		/// GSM grid. It reads checks from column 0, paints checked rows BlueViolet and unchecked
		/// ones Indigo, and clears the localGsmFileHeaderDgv select-all box when nothing is
		/// checked.
		/// </summary>
		private void Local_gsm_cell_click(int row, int col)
		{
			bool filesSelected = false;
			int selectedCount = 0;
			if (!(bool)localGsmFileDgv.Rows[row].Cells[0].Value)
			{
				localGsmFileDgv.Rows[row].Cells[0].Value = true;
			}
			else
			{
				localGsmFileDgv.Rows[row].Cells[0].Value = false;
			}
			for (int i = 0; i < localGsmFileDgv.RowCount; i++)
			{
				if ((bool)localGsmFileDgv.Rows[i].Cells[0].Value)
				{
					filesSelected = true;
					selectedCount++;
					localGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.BlueViolet;
					localGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.BlueViolet;
				}
				else
				{
					localGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.Indigo;
					localGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Indigo;
				}
			}
			if (filesSelected)
			{
				if (my_Memo.GetPluggedStatus())
				{
					copyGsmFileToMemoBt.Enabled = true;
				}
			}
			else
			{
				copyGsmFileToMemoBt.Enabled = false;
				localGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
			}
			if (selectedCount == 1)
			{
				Set_local_gsm_options(true);
				return;
			}
			Set_local_gsm_options(false);
			if (selectedCount == 0)
			{
				removeGsmFileFromLocalBt.Enabled = false;
			}
		}

		/// <summary>
		/// Memo-side version of the toggle. Rows whose index is in mainFileIndex get their own
		/// colour pair (Chocolate when checked, dark brown when not), so main files stay
		/// distinguishable from backups. Unlike the local grids, copying to local is enabled on any
		/// check without asking my_Memo for plugged status.
		/// </summary>
		private void memo_backup_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int selectedCount = 0;
			bool filesSelected = false;
			if (!(bool)memo_backup_dgv.Rows[e.RowIndex].Cells["mb_check_cl"].Value)
			{
				memo_backup_dgv.Rows[e.RowIndex].Cells["mb_check_cl"].Value = true;
			}
			else
			{
				memo_backup_dgv.Rows[e.RowIndex].Cells["mb_check_cl"].Value = false;
			}
			for (int i = 0; i < memo_backup_dgv.RowCount; i++)
			{
				if ((bool)memo_backup_dgv.Rows[i].Cells["mb_check_cl"].Value)
				{
					filesSelected = true;
					selectedCount++;
					if (!mainFileIndex.Contains(i))
					{
						memo_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
						memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
					}
					else
					{
						memo_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
						memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
					}
				}
				else if (!mainFileIndex.Contains(i))
				{
					memo_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
					memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
				}
				else
				{
					memo_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
					memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
				}
			}
			if (filesSelected)
			{
				copyFileToLocalBt.Enabled = true;
			}
			else
			{
				copyFileToLocalBt.Enabled = false;
				mbh_dgv.Rows[0].Cells["mbh_check_cl"].Value = false;
			}
			if (selectedCount == 1)
			{
				Set_memo_options(true);
				return;
			}
			Set_memo_options(false);
			if (selectedCount == 0)
			{
				removeFileFromMemoBt.Enabled = false;
			}
		}

		/// <summary>
		/// GSM counterpart of memo_backup_dgv_CellClick. It marks rows listed in mainGsmFileIndex
		/// and drives the copy-to-local button, the memoGsmFileHeaderDgv box and the remove button
		/// the same way.
		/// </summary>
		private void memoGsmFileDgv_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			int selectedCount = 0;
			bool filesSelected = false;
			if (!(bool)memoGsmFileDgv.Rows[e.RowIndex].Cells[0].Value)
			{
				memoGsmFileDgv.Rows[e.RowIndex].Cells[0].Value = true;
			}
			else
			{
				memoGsmFileDgv.Rows[e.RowIndex].Cells[0].Value = false;
			}
			for (int i = 0; i < memoGsmFileDgv.RowCount; i++)
			{
				if ((bool)memoGsmFileDgv.Rows[i].Cells[0].Value)
				{
					filesSelected = true;
					selectedCount++;
					if (!mainGsmFileIndex.Contains(i))
					{
						memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.BlueViolet;
						memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.BlueViolet;
					}
					else
					{
						memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
						memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
					}
				}
				else if (!mainGsmFileIndex.Contains(i))
				{
					memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.Indigo;
					memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Indigo;
				}
				else
				{
					memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
					memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
				}
			}
			if (filesSelected)
			{
				copyGsmFileToLocalBt.Enabled = true;
			}
			else
			{
				copyGsmFileToLocalBt.Enabled = false;
				memoGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
			}
			if (selectedCount == 1)
			{
				Set_memo_gsm_options(true);
				return;
			}
			Set_memo_gsm_options(false);
			if (selectedCount == 0)
			{
				removeGsmFileFromMemoBt.Enabled = false;
			}
		}

		/// <summary>
		/// Renames the selected local backup through the modal Rename_Form. The dialog reports back
		/// only through Set_rename_result, so every value used after ShowDialog returns comes from
		/// the fields that callback filled.
		/// </summary>
		private void l_rename_bt_Click(object sender, EventArgs e)
		{
			int index = Get_local_selected_file_row();
			// The old name is kept in a field because the clash test and the disk rename below
			// need both the old and the final name.
			prev_local_backup_name = local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
			string name = local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
			string description = local_backup_dgv.Rows[index].Cells["lb_desc_cl"].Value.ToString();
			Rename_Form rename_Form = new Rename_Form();
			rename_Form.Set_params(new Rename_Form.ResultInformator(Set_rename_result), name, description, app_language, false, false);
			rename_Form.ShowDialog();
			if (renameResult)
			{
				// The extension test is case-insensitive and matches anywhere in the name: "plan"
				// becomes "plan.RRF", while "plan.rrf" or "plan.rrf.old" is left unchanged.
				if (!globFileName.ToLower().Contains(".rrf"))
				{
					globFileName += ".RRF";
				}
				// The clash check looks at both local grids, because backup and GSM files share
				// one folder; the file's own name is no clash. On a clash a generated name
				// replaces the typed one and the user is told which name was used.
				if (globFileName != prev_local_backup_name && Check_local_name_for_already_exist(globFileName))
				{
					globFileName = Get_new_name(globFileName, FileLocation.localBackup);
					new MemoMessageBox(warning, fileAlreadyExist2 + " \"" + globFileName + "\"").ShowDialog();
				}
				// Order matters here. The grid cell is updated first, then the file on disk is
				// renamed, and only then is the path built from that cell, so the path points at
				// the renamed file.
				local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value = globFileName;
				RenameFileInCorrectDirectory(prev_local_backup_name, globFileName, FileLocation.localBackup);
				string path = main_directory + "\\backup\\" + local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
				// Loading and re-saving the contents is how the dialog's new description gets
				// written into the file. The shared my_controllers list is passed by ref as the
				// buffer for both calls.
				LoadControllersFromMemoFile(ref my_controllers, path);
				SaveControllersInMemoFile(ref my_controllers, path, false, globFileDesc);
				// Reloads the local lists so they show the renamed file.
				Load_local_backups();
			}
		}

		/// <summary>
		/// GSM twin of l_rename_bt_Click. The last Set_params flag is true, the name comes from
		/// column 1 and the description from column 2, and the contents are round-tripped through a
		/// fresh ControlGsm instead of my_controllers. The clash check and generated name use the
		/// same local backup location as backups.
		/// </summary>
		private void changeGsmFileNameBt_Click(object sender, EventArgs e)
		{
			int index = Get_local_selected_gsm_file_row();
			prev_local_backup_name = localGsmFileDgv.Rows[index].Cells[1].Value.ToString();
			string name = localGsmFileDgv.Rows[index].Cells[1].Value.ToString();
			string description = localGsmFileDgv.Rows[index].Cells[2].Value.ToString();
			Rename_Form rename_Form = new Rename_Form();
			rename_Form.Set_params(new Rename_Form.ResultInformator(Set_rename_result), name, description, app_language, false, true);
			rename_Form.ShowDialog();
			if (renameResult)
			{
				if (!globFileName.ToLower().Contains(".rrf"))
				{
					globFileName += ".RRF";
				}
				if (globFileName != prev_local_backup_name && Check_local_name_for_already_exist(globFileName))
				{
					globFileName = Get_new_name(globFileName, FileLocation.localBackup);
					new MemoMessageBox(warning, fileAlreadyExist2 + " \"" + globFileName + "\"").ShowDialog();
				}
				localGsmFileDgv.Rows[index].Cells[1].Value = globFileName;
				RenameFileInCorrectDirectory(prev_local_backup_name, globFileName, FileLocation.localBackup);
				ControlGsm my_Gsm = new ControlGsm();
				string path = main_directory + "\\backup\\" + localGsmFileDgv.Rows[index].Cells[1].Value.ToString();
				Load_control_gsm_data_from_file(ref my_Gsm, path);
				Save_control_gsm_in_file(ref my_Gsm, path, false, globFileDesc);
				Load_local_backups();
			}
		}

		/// <summary>
		/// Callback handed to Rename_Form. It only copies the dialog's answer into the four fields
		/// that the rename and new-file handlers read after the dialog closes.
		/// </summary>
		private void Set_rename_result(RenameWindowResult windowResult)
		{
			globFileName = windowResult.fileName;
			globFileDesc = windowResult.fileDescryption;
			globalIsForControlGsm = windowResult.isForControlGsm;
			renameResult = windowResult.result;
		}

		/// <summary>
		/// Returns true if name exactly equals, case-sensitively, the column-1 value of any row in
		/// either local grid, so a backup and a GSM file cannot share a name. Each break leaves
		/// only its own loop; the second loop still runs but never turns true back to false. Empty
		/// grids give false, and every column-1 cell must be non-null because ToString is called on
		/// it.
		/// </summary>
		private bool Check_local_name_for_already_exist(string name)
		{
			bool result = false;
			for (int i = 0; i < localGsmFileDgv.RowCount; i++)
			{
				if (localGsmFileDgv.Rows[i].Cells[1].Value.ToString() == name)
				{
					result = true;
					break;
				}
			}
			for (int i = 0; i < local_backup_dgv.RowCount; i++)
			{
				if (local_backup_dgv.Rows[i].Cells[1].Value.ToString() == name)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the same exact-match test across the two memo grids, for the memo rename handlers.
		/// </summary>
		private bool Check_memo_name_for_already_exist(string name)
		{
			bool result = false;
			for (int i = 0; i < memoGsmFileDgv.RowCount; i++)
			{
				if (memoGsmFileDgv.Rows[i].Cells[1].Value.ToString() == name)
				{
					result = true;
					break;
				}
			}
			for (int i = 0; i < memo_backup_dgv.RowCount; i++)
			{
				if (memo_backup_dgv.Rows[i].Cells[1].Value.ToString() == name)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Renames a file in memo_backup_dgv. Rows that DetectMainFile(index, false) reports live
		/// in the device root (GetDevicePath); all others live in the backup folder
		/// (GetDeviceBackupPath). That choice sets the location for the generated name, the disk
		/// rename and the rewrite path.
		/// </summary>
		private void m_rename_bt_Click(object sender, EventArgs e)
		{
			int index = Get_memo_selected_file_row();
			prev_memo_backup_name = memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
			string name = memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
			string description = memo_backup_dgv.Rows[index].Cells["mb_desc_cl"].Value.ToString();
			Rename_Form rename_Form = new Rename_Form();
			rename_Form.Set_params(new Rename_Form.ResultInformator(Set_rename_result), name, description, app_language, false, false);
			rename_Form.ShowDialog();
			if (renameResult)
			{
				if (!globFileName.ToLower().Contains(".rrf"))
				{
					globFileName += ".RRF";
				}
				// A clash is looked for only when the name changed. Keeping the old name, even
				// with a new description, goes straight to the rename and rewrite.
				if (globFileName != prev_memo_backup_name && Check_memo_name_for_already_exist(globFileName))
				{
					if (DetectMainFile(index, false))
					{
						globFileName = Get_new_name(globFileName, FileLocation.memoRoot);
					}
					else
					{
						globFileName = Get_new_name(globFileName, FileLocation.memoBackup);
					}
					new MemoMessageBox(warning, fileAlreadyExist2 + " \"" + globFileName + "\"").ShowDialog();
				}
				memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value = globFileName;
				if (DetectMainFile(index, false))
				{
					RenameFileInCorrectDirectory(prev_memo_backup_name, globFileName, FileLocation.memoRoot);
				}
				else
				{
					RenameFileInCorrectDirectory(prev_memo_backup_name, globFileName, FileLocation.memoBackup);
				}
				// globalIsForControlGsm from the dialog decides which loader and saver run. Either
				// way, the contents are read and saved back with the new description.
				if (!globalIsForControlGsm)
				{
					// Chooses root or backup folder with the same DetectMainFile test used for the
					// rename, and builds the path from the cell that now holds the new name.
					string path = !DetectMainFile(index, false) ? my_Memo.GetDeviceBackupPath() + "\\" + memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString() : my_Memo.GetDevicePath() + "\\" + memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
					LoadControllersFromMemoFile(ref my_controllers, path);
					SaveControllersInMemoFile(ref my_controllers, path, false, globFileDesc);
				}
				else
				{
					ControlGsm my_Gsm = new ControlGsm();
					string path = !DetectMainFile(index, false) ? my_Memo.GetDeviceBackupPath() + "\\" + memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString() : my_Memo.GetDevicePath() + "\\" + memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
					Load_control_gsm_data_from_file(ref my_Gsm, path);
					Save_control_gsm_in_file(ref my_Gsm, path, false, globFileDesc);
				}
				Load_memo_backups();
			}
		}

		/// <summary>
		/// GSM version of m_rename_bt_Click for memoGsmFileDgv. DetectMainFile is called with true,
		/// and the contents are always treated as ControlGsm whatever the dialog's GSM flag says.
		/// </summary>
		private void changeGsmFileNameInMemoBt_Click(object sender, EventArgs e)
		{
			int index = Get_memo_selected_gsm_file_row();
			prev_memo_backup_name = memoGsmFileDgv.Rows[index].Cells[1].Value.ToString();
			string name = memoGsmFileDgv.Rows[index].Cells[1].Value.ToString();
			string description = memoGsmFileDgv.Rows[index].Cells[2].Value.ToString();
			Rename_Form rename_Form = new Rename_Form();
			rename_Form.Set_params(new Rename_Form.ResultInformator(Set_rename_result), name, description, app_language, false, true);
			rename_Form.ShowDialog();
			if (renameResult)
			{
				if (!globFileName.ToLower().Contains(".rrf"))
				{
					globFileName += ".RRF";
				}
				if (globFileName != prev_memo_backup_name && Check_memo_name_for_already_exist(globFileName))
				{
					if (DetectMainFile(index, true))
					{
						globFileName = Get_new_name(globFileName, FileLocation.memoRoot);
					}
					else
					{
						globFileName = Get_new_name(globFileName, FileLocation.memoBackup);
					}
					new MemoMessageBox(warning, fileAlreadyExist2 + " \"" + globFileName + "\"").ShowDialog();
				}
				memoGsmFileDgv.Rows[index].Cells[1].Value = globFileName;
				if (DetectMainFile(index, true))
				{
					RenameFileInCorrectDirectory(prev_memo_backup_name, globFileName, FileLocation.memoRoot);
				}
				else
				{
					RenameFileInCorrectDirectory(prev_memo_backup_name, globFileName, FileLocation.memoBackup);
				}
				ControlGsm my_Gsm = new ControlGsm();
				string path = !DetectMainFile(index, true) ? my_Memo.GetDeviceBackupPath() + "\\" + memoGsmFileDgv.Rows[index].Cells[1].Value.ToString() : my_Memo.GetDevicePath() + "\\" + memoGsmFileDgv.Rows[index].Cells[1].Value.ToString();
				Load_control_gsm_data_from_file(ref my_Gsm, path);
				Save_control_gsm_in_file(ref my_Gsm, path, false, globFileDesc);
				Load_memo_backups();
			}
		}

		/// <summary>
		/// Pressing Return in a filter box applies the local filter; other keys do nothing, so
		/// filtering waits for Enter.
		/// </summary>
		private void filename_filter_tb_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				Use_local_filter();
			}
		}

		/// <summary>
		/// Same Return-only trigger as the file-name filter.
		/// </summary>
		private void receiver_filter_tb_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				Use_local_filter();
			}
		}

		private void version_filter_tb_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				Use_local_filter();
			}
		}

		/// <summary>
		/// Opens the log viewer non-modally on LOG.TXT in the device root from my_Memo, so the main
		/// form stays usable while it is open.
		/// </summary>
		private void log_bt_Click(object sender, EventArgs e)
		{
			Log_form log_form = new Log_form();
			log_form.Set_params(app_language, my_Memo.GetDevicePath() + "\\LOG.TXT");
			log_form.Show();
		}

		/// <summary>
		/// Creates an empty file in the local backup folder. With no previous name, any match in
		/// either local grid makes Get_new_name choose another name, and the user is told which.
		/// The dialog's GSM flag chooses between saving a fresh ControlGsm and saving an emptied
		/// my_controllers; clearing that shared list discards whatever controllers it held.
		/// </summary>
		private void new_bt_Click(object sender, EventArgs e)
		{
			Rename_Form rename_Form = new Rename_Form();
			rename_Form.Set_params(new Rename_Form.ResultInformator(Set_rename_result), "", "", app_language, true, false);
			rename_Form.ShowDialog();
			if (renameResult)
			{
				if (!globFileName.ToLower().Contains(".rrf"))
				{
					globFileName += ".RRF";
				}
				if (Check_local_name_for_already_exist(globFileName))
				{
					globFileName = Get_new_name(globFileName, FileLocation.localBackup);
					new MemoMessageBox(warning, fileAlreadyExist2 + " \"" + globFileName + "\"").ShowDialog();
				}
				string path = main_directory + "\\backup\\" + globFileName;
				if (globalIsForControlGsm)
				{
					ControlGsm my_Gsm = new ControlGsm();
					Save_control_gsm_in_file(ref my_Gsm, path, false, globFileDesc);
				}
				else
				{
					my_controllers.Clear();
					SaveControllersInMemoFile(ref my_controllers, path, false, globFileDesc);
				}
				Load_local_backups();
			}
		}

		/// <summary>
		/// Opens the local Backup folder through the shell. Any exception from Process.Start is
		/// shown in a message box instead of propagating.
		/// </summary>
		private void local_mini_logo_pbx_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(main_directory + "\\Backup");
			}
			catch (Exception ex)
			{
				Show_message(warning, ex.Message);
			}
		}

		/// <summary>
		/// Same as the Backup shortcut, for the Firmware folder.
		/// </summary>
		private void local_mini_logo_fmv_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(main_directory + "\\Firmware");
			}
			catch (Exception ex)
			{
				Show_message(warning, ex.Message);
			}
		}

		/// <summary>
		/// One-shot timer: restores the memo_ok status image and stops itself, so any image set
		/// before Start lasts only until the first tick.
		/// </summary>
		private void memoWorkingTimer_Tick(object sender, EventArgs e)
		{
			mini_status_pbx.Image = memo_plus.Properties.Resources.memo_ok;
			memoWorkingTimer.Stop();
		}

		/// <summary>
		/// Same as new_bt_Click except for the last Set_params flag; the saved file kind still
		/// follows globalIsForControlGsm.
		/// </summary>
		private void newGsmFileBt_Click(object sender, EventArgs e)
		{
			Rename_Form rename_Form = new Rename_Form();
			rename_Form.Set_params(new Rename_Form.ResultInformator(Set_rename_result), "", "", app_language, true, true);
			rename_Form.ShowDialog();
			if (renameResult)
			{
				if (!globFileName.ToLower().Contains(".rrf"))
				{
					globFileName += ".RRF";
				}
				if (Check_local_name_for_already_exist(globFileName))
				{
					globFileName = Get_new_name(globFileName, FileLocation.localBackup);
					new MemoMessageBox(warning, fileAlreadyExist2 + " \"" + globFileName + "\"").ShowDialog();
				}
				string path = main_directory + "\\backup\\" + globFileName;
				if (globalIsForControlGsm)
				{
					ControlGsm my_Gsm = new ControlGsm();
					Save_control_gsm_in_file(ref my_Gsm, path, false, globFileDesc);
				}
				else
				{
					my_controllers.Clear();
					SaveControllersInMemoFile(ref my_controllers, path, false, globFileDesc);
				}
				Load_local_backups();
			}
		}

		private void editGsmFileBt_Click(object sender, EventArgs e)
		{
			Set_selection_after_gsm_file_edition_in_local(Local_gsm_edit_bt_Click());
		}

		private void editGsmFileInMemoBt_Click(object sender, EventArgs e)
		{
			Set_selection_after_gsm_file_edition_in_memo(Memo_gsm_edit_bt_Click());
		}

		/// <summary>
		/// Fades the background of rows whose name is in succesed_copied. Each tick adds 1, 12 and
		/// 23 to red, green and blue while blue is under 166. From the reset values 245, 135, 25
		/// that gives seven steps, ending at 252, 219, 186. The next tick stops the timer, resets
		/// the three fields, paints those rows white and empties succesed_copied so the next copy
		/// starts fresh.
		/// </summary>
		private void memoGsmAnimationTimer_Tick(object sender, EventArgs e)
		{
			if (bCol < 166)
			{
				rCol++;
				gCol += 12;
				bCol += 23;
				// Compares each row's column-1 name with every copied name, so the work grows with
				// rows times copied files.
				for (int i = 0; i < memoGsmFileDgv.RowCount; i++)
				{
					foreach (string filename in succesed_copied)
					{
						if (memoGsmFileDgv.Rows[i].Cells[1].Value.ToString() == filename)
						{
							memoGsmFileDgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(rCol, gCol, bCol);
							memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(rCol, gCol, bCol);
						}
					}
				}
				return;
			}
			memoGsmAnimationTimer.Stop();
			rCol = 245;
			gCol = 135;
			bCol = 25;
			for (int j = 0; j < memoGsmFileDgv.RowCount; j++)
			{
				foreach (string filename in succesed_copied)
				{
					if (memoGsmFileDgv.Rows[j].Cells[1].Value.ToString() == filename)
					{
						memoGsmFileDgv.Rows[j].DefaultCellStyle.BackColor = Color.White;
						memoGsmFileDgv.Rows[j].DefaultCellStyle.SelectionBackColor = Color.White;
					}
				}
			}
			succesed_copied.Clear();
		}

		/// <summary>
		/// Runs the same fade for the local GSM grid and l_succesed_copied, but continues while
		/// blue is under 255. From 245, 135, 25 it takes ten steps to reach exactly 255, 255, 255,
		/// so the last shade is already white and stays within the 0–255 range Color.FromArgb
		/// accepts.
		/// </summary>
		private void localGsmAnimationTimer_Tick(object sender, EventArgs e)
		{
			if (lbCol < 255)
			{
				lrCol++;
				lgCol += 12;
				lbCol += 23;
				for (int i = 0; i < localGsmFileDgv.RowCount; i++)
				{
					foreach (string filename in l_succesed_copied)
					{
						if (localGsmFileDgv.Rows[i].Cells[1].Value.ToString() == filename)
						{
							localGsmFileDgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(lrCol, lgCol, lbCol);
							localGsmFileDgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(lrCol, lgCol, lbCol);
						}
					}
				}
				return;
			}
			localGsmAnimationTimer.Stop();
			lrCol = 245;
			lgCol = 135;
			lbCol = 25;
			for (int j = 0; j < localGsmFileDgv.RowCount; j++)
			{
				foreach (string filename in l_succesed_copied)
				{
					if (localGsmFileDgv.Rows[j].Cells[1].Value.ToString() == filename)
					{
						localGsmFileDgv.Rows[j].DefaultCellStyle.BackColor = Color.White;
						localGsmFileDgv.Rows[j].DefaultCellStyle.SelectionBackColor = Color.White;
					}
				}
			}
			l_succesed_copied.Clear();
		}

		/// <summary>
		/// The header check box acts as select-all for localGsmFileDgv. Checking it does nothing
		/// when the grid is empty, so the header never shows checked over no rows. Otherwise every
		/// row is checked and recoloured, removal is enabled, and copying to memo is enabled too if
		/// my_Memo reports plugged.
		/// </summary>
		private void localGsmFileHeaderDgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				if (!(bool)localGsmFileHeaderDgv.Rows[e.RowIndex].Cells[0].Value)
				{
					if (localGsmFileDgv.RowCount > 0)
					{
						localGsmFileHeaderDgv.Rows[e.RowIndex].Cells[0].Value = true;
						removeGsmFileFromLocalBt.Enabled = true;
						if (my_Memo.GetPluggedStatus())
						{
							copyGsmFileToMemoBt.Enabled = true;
						}
						for (int i = 0; i < localGsmFileDgv.RowCount; i++)
						{
							localGsmFileDgv.Rows[i].Cells[0].Value = true;
							localGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.BlueViolet;
							localGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.BlueViolet;
						}
						// With a single row, single-file options are neither turned on nor off
						// here; with more rows they are switched off as for any multi-selection.
						if (localGsmFileDgv.RowCount != 1)
						{
							Set_local_gsm_options(false);
						}
					}
				}
				else
				{
					// Unchecking clears every row and disables remove and copy; single-file
					// options are not touched on this path.
					localGsmFileHeaderDgv.Rows[e.RowIndex].Cells[0].Value = false;
					removeGsmFileFromLocalBt.Enabled = false;
					copyGsmFileToMemoBt.Enabled = false;
					for (int j = 0; j < localGsmFileDgv.RowCount; j++)
					{
						localGsmFileDgv.Rows[j].Cells[0].Value = false;
						localGsmFileDgv.Rows[j].DefaultCellStyle.ForeColor = Color.Indigo;
						localGsmFileDgv.Rows[j].DefaultCellStyle.SelectionForeColor = Color.Indigo;
					}
				}
			}
		}

		/// <summary>
		/// Memo GSM select-all. Copying to local is enabled without a plugged check, and rows in
		/// mainGsmFileIndex keep their Chocolate or dark brown colours.
		/// </summary>
		private void memoGsmFileHeaderDgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 0)
			{
				if (!(bool)memoGsmFileHeaderDgv.Rows[e.RowIndex].Cells[0].Value)
				{
					if (memoGsmFileDgv.RowCount > 0)
					{
						memoGsmFileHeaderDgv.Rows[e.RowIndex].Cells[0].Value = true;
						removeGsmFileFromMemoBt.Enabled = true;
						copyGsmFileToLocalBt.Enabled = true;
						for (int i = 0; i < memoGsmFileDgv.RowCount; i++)
						{
							memoGsmFileDgv.Rows[i].Cells[0].Value = true;
							if (!mainGsmFileIndex.Contains(i))
							{
								memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.BlueViolet;
								memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.BlueViolet;
							}
							else
							{
								memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
								memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
							}
						}
						if (memoGsmFileDgv.RowCount != 1)
						{
							Set_memo_gsm_options(false);
						}
					}
				}
				else
				{
					memoGsmFileHeaderDgv.Rows[e.RowIndex].Cells[0].Value = false;
					removeGsmFileFromMemoBt.Enabled = false;
					copyGsmFileToLocalBt.Enabled = false;
					for (int j = 0; j < memoGsmFileDgv.RowCount; j++)
					{
						memoGsmFileDgv.Rows[j].Cells[0].Value = false;
						if (!mainGsmFileIndex.Contains(j))
						{
							memoGsmFileDgv.Rows[j].DefaultCellStyle.ForeColor = Color.Indigo;
							memoGsmFileDgv.Rows[j].DefaultCellStyle.SelectionForeColor = Color.Indigo;
						}
						else
						{
							memoGsmFileDgv.Rows[j].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
							memoGsmFileDgv.Rows[j].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
						}
					}
				}
			}
		}

		/// <summary>
		/// Modal message box helper used by the folder shortcuts.
		/// </summary>
		private void Show_message(string head, string body)
		{
			new MemoMessageBox(head, body).ShowDialog();
		}

		/// <summary>
		/// Disposes the components container, when present, before the base form, and only on an
		/// explicit dispose rather than from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
