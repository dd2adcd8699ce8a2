/*
 * Event handlers and helpers for the main form: switching the interface language, refreshing
 * backup lists, duplicating backup files on disk and on the memo device, exporting controller
 * lists to flex or CSV files, and fading the background of freshly copied rows. Export handlers
 * follow one sequence: load the selected file into the shared my_controllers list, propose the
 * file name without its last four characters in save_fd, and write only when the dialog returns
 * OK. Copy routines pick a free name with GetCopyName, copy through FileInfo, report any exception
 * as a warning and then reload the affected list. The fade timers share colour fields and the
 * succeeded-copy name lists with the Light_* methods, which paint the first frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DTM.CloudFlex.Backend;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace memo_plus
{
    public partial class Form1 : Form
    {
        private void set_pl_bt_Click(object sender, EventArgs e)
        {
            // The chosen code is persisted before SetLanguage applies it, so the stored setting
            // and the displayed language match; the en, de and nl handlers below follow the same
            // order.
            app_language = "pl";
            WriteLangSettings(app_language);
            SetLanguage(app_language);
        }

        private void set_en_bt_Click(object sender, EventArgs e)
        {
            app_language = "en";
            WriteLangSettings(app_language);
            SetLanguage(app_language);
        }

        private void set_de_bt_Click(object sender, EventArgs e)
        {
            app_language = "de";
            WriteLangSettings(app_language);
            SetLanguage(app_language);
        }

        private void set_nl_bt_Click(object sender, EventArgs e)
        {
            app_language = "nl";
            WriteLangSettings(app_language);
            SetLanguage(app_language);
        }
        
        /// <summary>
        /// Selects which lists to reload: 0 reloads the local list only, 1 the memo list only, and
        /// 3 both. Any other value, including 2, reloads nothing. The memo list is read only while
        /// the device reports itself plugged.
        /// </summary>
        public void UpgradeBackups(int param)
        {
            if (param == 0)
            {
                Load_local_backups();
            }
            if (param == 1)
            {
                if (my_Memo.GetPluggedStatus())
                {
                    Load_memo_backups();
                }
            }
            if (param == 3)
            {
                Load_local_backups();
                if (my_Memo.GetPluggedStatus())
                {
                    Load_memo_backups();
                }
            }
        }

        /// <summary>
        /// Re-ticks and recolours the row whose name matches the edited file, then re-enables the
        /// local actions. The scan stops at the first match, and if no row matches, nothing is
        /// ticked but the options are still enabled.
        /// </summary>
        private void Set_selection_after_file_edition_in_local(string filename)
        {
            for (int i = 0; i < local_backup_dgv.RowCount; i++)
            {
                if (filename == local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString())
                {
                    local_backup_dgv.Rows[i].Cells["lb_check_cl"].Value = true;
                    local_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(15, 146, 250);
                    local_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(15, 146, 250);
                    break;
                }
            }

            // Copying to the memo makes sense only with the device present, so the button stays as
            // it was otherwise.
            if (my_Memo.GetPluggedStatus())
            {
                copyFileToMemoBt.Enabled = true;
            }

            Set_local_options(true);
        }

        /// <summary>
        /// Same as the local backup version, but for the GSM grid, which is addressed by column
        /// index: column 0 holds the tick box and column 1 the file name.
        /// </summary>
        private void Set_selection_after_gsm_file_edition_in_local(string filename)
        {
            for (int i = 0; i < localGsmFileDgv.RowCount; i++)
            {
                if (filename == localGsmFileDgv.Rows[i].Cells[1].Value.ToString())
                {
                    localGsmFileDgv.Rows[i].Cells[0].Value = true;
                    localGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.BlueViolet;
                    localGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.BlueViolet;
                    break;
                }
            }

            if (my_Memo.GetPluggedStatus())
            {
                copyGsmFileToMemoBt.Enabled = true;
            }

            Set_local_gsm_options(true);
        }

        /// <summary>
        /// Memo counterpart of the local reselection. The row colour depends on DetectMainFile:
        /// main files turn Chocolate and other backups light blue. Copy-to-local is enabled without
        /// checking the device, because the row came from the memo.
        /// </summary>
        private void Set_selection_after_file_edition_in_memo(string filename)
        {
            for (int i = 0; i < memo_backup_dgv.RowCount; i++)
            {
                if (filename == memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString())
                {
                    memo_backup_dgv.Rows[i].Cells["mb_check_cl"].Value = true;
                    if (DetectMainFile(i, false))
                    {
                        memo_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
                        memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                    }
                    else
                    {
                        memo_backup_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                        memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);
                    }
                    break;                    
                }
            }
            copyFileToLocalBt.Enabled = true;

            Set_memo_options(true);
        }

        /// <summary>
        /// GSM memo counterpart: column 1 holds the name and column 0 the tick box. Main GSM files
        /// turn Chocolate and all others BlueViolet.
        /// </summary>
        private void Set_selection_after_gsm_file_edition_in_memo(string filename)
        {
            for (int i = 0; i < memoGsmFileDgv.RowCount; i++)
            {
                if (filename == memoGsmFileDgv.Rows[i].Cells[1].Value.ToString())
                {
                    memoGsmFileDgv.Rows[i].Cells[0].Value = true;
                    if (DetectMainFile(i, true))
                    {
                        memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
                        memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                    }
                    else
                    {
                        memoGsmFileDgv.Rows[i].DefaultCellStyle.ForeColor = Color.BlueViolet;
                        memoGsmFileDgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.BlueViolet;
                    }
                    break;
                }
            }
            copyGsmFileToLocalBt.Enabled = true;

            Set_memo_gsm_options(true);
        }

        public void Upgrade_firmware()
        {
            LoadLocalFirmware();
        }

        /// <summary>
        /// Acts as a one-shot: it reloads both lists, memo only if plugged, and then stops itself,
        /// so each Start causes exactly one reload.
        /// </summary>
        private void reload_timer_Tick(object sender, EventArgs e)
        {
            Load_local_backups();
            if (my_Memo.GetPluggedStatus())
            {
                Load_memo_backups();
            }
            reload_timer.Stop();
        }

        /// <summary>
        /// l_save_as_menu_active mirrors the visibility of the two export buttons. The toggle
        /// handler reads it, so it must change together with Visible.
        /// </summary>
        private void ShowLocalExportGroup()
        {
            exportFileToFlexFormatInLocalBt.Visible = true;
            exportFileToCsvFormatInLocalBt.Visible = true;
            l_save_as_menu_active = true;
        }

        private void HideLocalExportGroup()
        {
            exportFileToFlexFormatInLocalBt.Visible = false;
            exportFileToCsvFormatInLocalBt.Visible = false;
            l_save_as_menu_active = false;
        }

        /// <summary>
        /// save_as_menu_active is the memo-side flag read by saveas_bt_Click. It is separate from
        /// the local flag, so both menus can be open at once.
        /// </summary>
        private void ShowMemoExportGroup()
        {
            exportFileToFlexFormwatInMemoBt.Visible = true;
            exportFileToCsvFormatInMemoBt.Visible = true;
            save_as_menu_active = true;
        }

        private void HideMemoExportGroup()
        {
            exportFileToFlexFormwatInMemoBt.Visible = false;
            exportFileToCsvFormatInMemoBt.Visible = false;
            save_as_menu_active = false;
        }

        /// <summary>
        /// Toggles the local export buttons on each click, driven only by the flag and not by the
        /// buttons' current Visible state.
        /// </summary>
        private void l_saveas_bt_Click(object sender, EventArgs e)
        {
            if (!l_save_as_menu_active)
            {
                ShowLocalExportGroup();
            }
            else
            {
                HideLocalExportGroup();
            }
        }

        private void saveas_bt_Click(object sender, EventArgs e)
        {
            if (!save_as_menu_active)
            {
                ShowMemoExportGroup();
            }
            else
            {
                HideMemoExportGroup();
            }            
        }
                       
        /// <summary>
        /// Duplicates the selected local backup inside main_directory\backup under a free copy
        /// name. Failures such as a name clash or a missing source are shown as a warning, and the
        /// list is reloaded in both cases.
        /// </summary>
        private void l_memo_file_bt_Click(object sender, EventArgs e)
        {
            string fileCopyName;
            int index = Get_local_selected_file_row();
            string from_name = local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
            fileCopyName = GetCopyName(from_name, FileLocation.localBackup);

            try
            {                
                System.IO.FileInfo file = new System.IO.FileInfo(main_directory + @"\backup\" + from_name);
                file.CopyTo(main_directory + @"\backup\" + fileCopyName);

            }
            catch (Exception ex)
            {
                Show_message(warning, ex.Message);
            }            
            Load_local_backups();
        }

        /// <summary>
        /// GSM files live in the same backup folder as the controller backups, so both the name
        /// check and the copy use FileLocation.localBackup and the backup path.
        /// </summary>
        private void createGsmFileCopyBt_Click(object sender, EventArgs e)
        {
            string fileCopyName;
            int index = Get_local_selected_gsm_file_row();
            string from_name = localGsmFileDgv.Rows[index].Cells[1].Value.ToString();
            fileCopyName = GetCopyName(from_name, FileLocation.localBackup);

            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(main_directory + @"\backup\" + from_name);
                file.CopyTo(main_directory + @"\backup\" + fileCopyName);

            }
            catch (Exception ex)
            {
                Show_message(warning, ex.Message);
            }
            Load_local_backups();
        }

        /// <summary>
        /// Duplicates a memo file into the device's backup folder. The source folder depends on the
        /// row: main files are read from the device root (GetDevicePath) and other files from the
        /// backup path. The copy always goes to the backup path. The row index is fetched before
        /// the RowCount check, and an empty grid skips the whole copy.
        /// </summary>
        private void memo_file_bt_Click(object sender, EventArgs e)
        {
            string fileName, fileCopyName, path;
            
            int index = Get_memo_selected_file_row();
            if (memo_backup_dgv.RowCount > 0)
            {
                FileLocation copyFrom;

                if (DetectMainFile(index, false))
                {
                    copyFrom = FileLocation.memoFirmware;
                }
                else
                {
                    copyFrom = FileLocation.memoBackup;
                }

                fileName = memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
                // The copy name is checked against the backup folder because that is where the
                // copy is written, even when the source is a root file.
                fileCopyName = GetCopyName(fileName, FileLocation.memoBackup);

                if (copyFrom == FileLocation.memoBackup)
                {
                    path = my_Memo.GetDeviceBackupPath();
                }
                else
                {
                    path = my_Memo.GetDevicePath();
                }

                try
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(path + @"\" + fileName);
                    file.CopyTo(my_Memo.GetDeviceBackupPath() + @"\" + fileCopyName);

                }
                catch (Exception ex)
                {
                    Show_message(warning, ex.Message);
                }
                Load_memo_backups();
            }
        }

        /// <summary>
        /// GSM variant of the memo copy, with the same rule for choosing the source folder and the
        /// same fixed destination in the device's backup folder.
        /// </summary>
        private void createGsmFileCopyInMemoBt_Click(object sender, EventArgs e)
        {
            string fileName, fileCopyName, path;

            int index = Get_memo_selected_gsm_file_row();
            if (memoGsmFileDgv.RowCount > 0)
            {
                FileLocation copyFrom;

                if (DetectMainFile(index, true))
                {
                    copyFrom = FileLocation.memoFirmware;
                }
                else
                {
                    copyFrom = FileLocation.memoBackup;
                }

                fileName = memoGsmFileDgv.Rows[index].Cells[1].Value.ToString();
                fileCopyName = GetCopyName(fileName, FileLocation.memoBackup);

                if (copyFrom == FileLocation.memoBackup)
                {
                    path = my_Memo.GetDeviceBackupPath();
                }
                else
                {
                    path = my_Memo.GetDevicePath();
                }

                try
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(path + @"\" + fileName);
                    file.CopyTo(my_Memo.GetDeviceBackupPath() + @"\" + fileCopyName);

                }
                catch (Exception ex)
                {
                    Show_message(warning, ex.Message);
                }
                Load_memo_backups();
            }
        }

        /// <summary>
        /// Builds a free name of the form base + copy_subname + "(n).RRF", starting at n = 1. The
        /// last four characters of name are dropped as the extension, so a name shorter than four
        /// characters makes Substring throw. Example: for "ABC.RRF", if the folder already holds
        /// the (1) and (2) copies, the first scan hits (1) and moves to (2), the rescan hits (2)
        /// and moves to (3), and the next full scan finds no match and returns (3).
        /// </summary>
        private string GetCopyName(string name, FileLocation location)
        {
            int i = 1;
            bool same_file = false;

            name = name.Substring(0, (name.Length - 4));

            System.IO.FileInfo[] fileContens;

            string copyName = name + copy_subname + "(" + i.ToString() + ").RRF";

            // The listing is taken once, before the search, so files created during the search are
            // not seen. Unknown locations fall back to the local backup folder.
            switch (location)
            {
                case FileLocation.localBackup:
                    fileContens = ReadFilesFromLocal("backup", "*.RRF");
                    break;
                case FileLocation.memoBackup:
                    fileContens = my_Memo.GetBackupFiles();
                    break;
                case FileLocation.memoFirmware:
                    fileContens = my_Memo.GetRootFiles();
                    break;
                default:
                    fileContens = ReadFilesFromLocal("backup", "*.RRF");
                    break;
            }
            // Every match restarts the scan from the first file with the next number. The loop
            // ends only after a full pass finds no entry equal to copyName, and the comparison is
            // case-sensitive. An empty listing leaves same_file false and returns the (1) name.
            do
            {
                foreach (System.IO.FileInfo contens in fileContens)
                {
                    if (contens.Name == copyName)
                    {
                        same_file = true;
                        i++;
                        copyName = name + copy_subname + "(" + i.ToString() + ").RRF";
                        break;
                    }
                    else
                    {
                        same_file = false;
                    }
                }
            }
            while (same_file);

            return copyName;
        }

        /// <summary>
        /// Same search as GetCopyName but without copy_subname, giving names like "ABC(1).RRF",
        /// "ABC(2).RRF" and so on, checked against the listing for the given location.
        /// </summary>
        private string Get_new_name(string name, FileLocation location)
        {
            int i = 1;
            bool same_file = false;

            name = name.Substring(0, (name.Length - 4));

            System.IO.FileInfo[] fileContens;

            string copyName = name + "(" + i.ToString() + ").RRF";

            switch (location)
            {
                case FileLocation.localBackup:
                    fileContens = ReadFilesFromLocal("backup", "*.RRF");
                    break;
                case FileLocation.memoBackup:
                    fileContens = my_Memo.GetBackupFiles();
                    break;
                case FileLocation.memoFirmware:
                    fileContens = my_Memo.GetRootFiles();
                    break;
                default:
                    fileContens = ReadFilesFromLocal("backup", "*.RRF");
                    break;
            }
            do
            {
                foreach (System.IO.FileInfo contens in fileContens)
                {
                    if (contens.Name == copyName)
                    {
                        same_file = true;
                        i++;
                        copyName = name + "(" + i.ToString() + ").RRF";
                        break;
                    }
                    else
                    {
                        same_file = false;
                    }
                }
            }
            while (same_file);

            return copyName;
        }
        
        /// <summary>
        /// Fades the highlighted memo rows each tick: red +1, green +12, blue +23. From the reset
        /// values (245, 135, 25), blue passes 48, 71 … 163, giving seven steps that end at (252,
        /// 219, 186). The next tick sees blue at 186, stops the timer, restores the start colour
        /// and paints the rows white.
        /// </summary>
        private void animation_timer_Tick(object sender, EventArgs e)
        {
            if (bCol < 166)
            {
                rCol = rCol + 1;
                gCol = gCol + 12;
                bCol = bCol + 23;

                // Rows are matched by name against succesed_copied, so every row whose name
                // appears in that list is recoloured, whatever its position.
                for (int i = 0; i < memo_backup_dgv.RowCount; i++)
                {
                    foreach (string filename in succesed_copied)
                    {
                        if (memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString() == filename)
                        {
                            memo_backup_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(rCol, gCol, bCol);
                            memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(rCol, gCol, bCol);
                        }
                    }
                }
            }
            else
            {
                memo_animation_timer.Stop();
                rCol = 245;
                gCol = 135;
                bCol = 25;
                for (int i = 0; i < memo_backup_dgv.RowCount; i++)
                {
                    foreach (string filename in succesed_copied)
                    {
                        if (memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString() == filename)
                        {
                            memo_backup_dgv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
                        }
                    }
                }
                // Clearing the list after the final repaint ends the highlight and lets a later
                // copy start a fresh set.
                succesed_copied.Clear();
            }
        }

        /// <summary>
        /// Local fade uses its own colour fields and list. Starting from (245, 135, 25) with steps
        /// +1, +12 and +23, ten ticks bring blue from 25 to 255 while red and green also reach
        /// exactly 255. The fade therefore ends on white before the timer stops and resets.
        /// </summary>
        private void local_animation_timer_Tick(object sender, EventArgs e)
        {
            if (lbCol < 255)
            {
                lrCol = lrCol + 1;
                lgCol = lgCol + 12;
                lbCol = lbCol + 23;

                for (int i = 0; i < local_backup_dgv.RowCount; i++)
                {
                    foreach (string filename in l_succesed_copied)
                    {
                        if (local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString() == filename)
                        {
                            local_backup_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(lrCol, lgCol, lbCol);
                            local_backup_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(lrCol, lgCol, lbCol);
                        }
                    }
                }
            }
            else
            {
                local_animation_timer.Stop();
                lrCol = 245;
                lgCol = 135;
                lbCol = 25;
                for (int i = 0; i < local_backup_dgv.RowCount; i++)
                {
                    foreach (string filename in l_succesed_copied)
                    {
                        if (local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString() == filename)
                        {
                            local_backup_dgv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            local_backup_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
                        }
                    }
                }
                l_succesed_copied.Clear();
            }
        }

        /// <summary>
        /// Paints the current memo colour on rows named in succesed_copied without advancing it, so
        /// newly copied rows show the start colour before the fade ticks.
        /// </summary>
        private void Light_memo_row()
        {
            for (int i = 0; i < memo_backup_dgv.RowCount; i++)
            {
                foreach (string filename in succesed_copied)
                {
                    if (memo_backup_dgv.Rows[i].Cells["mb_name_cl"].Value.ToString() == filename)
                    {
                        memo_backup_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(rCol, gCol, bCol);
                        memo_backup_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(rCol, gCol, bCol);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same list and colour fields as the memo backup grid, but matches names in
        /// column 1 of the GSM grid.
        /// </summary>
        private void Light_memo_gsm_row()
        {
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
        }

        /// <summary>
        /// Local counterpart: paints rows named in l_succesed_copied with the current local colour.
        /// </summary>
        private void Light_local_rows()
        {
            for (int i = 0; i < local_backup_dgv.RowCount; i++)
            {
                foreach (string filename in l_succesed_copied)
                {
                    if (local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString() == filename)
                    {
                        local_backup_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(lrCol, lgCol, lbCol);
                        local_backup_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(lrCol, lgCol, lbCol);
                    }
                }
            }
        }

        /// <summary>
        /// GSM local grid, matched on column 1 against the same l_succesed_copied list as the local
        /// backup grid.
        /// </summary>
        private void Light_local_gsm_rows()
        {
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
        }

        /// <summary>
        /// Firmware rows use their own name list, fm_succesed_copied, but take the memo backup
        /// colour fields rCol, gCol and bCol, not the fm* fields that its timer advances.
        /// </summary>
        private void LightTheFmMemoRows()
        {
            for (int i = 0; i < memo_firmware_dgv.RowCount; i++)
            {
                foreach (string filename in fm_succesed_copied)
                {
                    if (memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString() == filename)
                    {
                        memo_firmware_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(rCol, gCol, bCol);
                        memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(rCol, gCol, bCol);
                    }
                }
            }
        }

        /// <summary>
        /// Local firmware rows are painted with the local backup colour fields, while
        /// fm_local_animation_timer_Tick advances the separate fl* fields.
        /// </summary>
        private void LightTheFmLocalRows()
        {
            for (int i = 0; i < local_firmware_dgv.RowCount; i++)
            {
                foreach (string filename in fml_succesed_copied)
                {
                    if (local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString() == filename)
                    {
                        local_firmware_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(lrCol, lgCol, lbCol);
                        local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(lrCol, lgCol, lbCol);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the description on the caller's ControlGsm object itself before writing, so the new
        /// description stays on that object after the call. The trun flag is passed through
        /// unchanged to the provider.
        /// </summary>
        private void Save_control_gsm_in_file(ref ControlGsm cgsm, string file_name, bool trun, string desc)
        {            
            MemoPackage package = new MemoPackage();
            package.Path = file_name;
            MemoPackageProvider provider = new MemoPackageProvider();
            cgsm.descryption = desc;

            provider.Create_controlgsm_backup(cgsm, package, trun);
        }

        /// <summary>
        /// Expands the sparse controller list into exactly 200 slots before writing. Each
        /// controller replaces the Standard placeholder at index Position - 1, so positions are
        /// 1-based. For example, Position 5 lands at index 4, and slots with no controller stay
        /// Standard placeholders.
        /// </summary>
        private void SaveControllersInMemoFile(ref List<ReceiverController> controller_list, string file_name, bool trun, string desc)
        {
            MemoPackage package = new MemoPackage() { Path = file_name };
            MemoPackageProvider provider = new MemoPackageProvider();
            Receiver backup_data = new Flex868() { Id = 1, Controllers = new List<ReceiverController>(), Description = desc };
            List<ReceiverController> temp_list = new List<ReceiverController>();

            for (int i = 0; i < 200; ++i)
            {
                ReceiverController temp = new Standard();
                temp_list.Add(temp);
            }

            foreach (ReceiverController value in controller_list)
            {
                // Positions above 200 are skipped. For two controllers with the same position, the
                // later one in the list ends up in the slot.
                if (value.Position <= 200)
                {
                    temp_list.RemoveAt(value.Position - 1);
                    temp_list.Insert(value.Position - 1, value);
                }
            }

            // With the device plugged, the write happens only if GetAvailableSpace() reports more
            // than 8000; otherwise a no-space warning is shown and nothing is written. With no
            // device present, the write goes ahead without this check.
            if (my_Memo.GetPluggedStatus())
            {
                if (my_Memo.GetAvailableSpace() > 8000)
                {

                    foreach (ReceiverController value in temp_list)
                    {
                        backup_data.Controllers.Add(value);
                    }

                    provider.CreateBackup(backup_data, package, trun);
                }
                else
                {
                    Show_message(warning, no_space);
                }
            }
            else
            {
                foreach (ReceiverController value in temp_list)
                {
                    backup_data.Controllers.Add(value);
                }

                provider.CreateBackup(backup_data, package, trun);
            }
        }

        /// <summary>
        /// Local firmware fade, with the same steps and end point as the local backup fade: ten
        /// ticks from (245, 135, 25) reach (255, 255, 255). It then stops, resets the fl* fields
        /// and whitens the rows named in fml_succesed_copied.
        /// </summary>
        private void fm_local_animation_timer_Tick(object sender, EventArgs e)
        {
            if (flbCol < 255)
            {
                flrCol = flrCol + 1;
                flgCol = flgCol + 12;
                flbCol = flbCol + 23;

                for (int i = 0; i < local_firmware_dgv.RowCount; i++)
                {
                    foreach (string filename in fml_succesed_copied)
                    {
                        if (local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString() == filename)
                        {
                            local_firmware_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(flrCol, flgCol, flbCol);
                            local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(flrCol, flgCol, flbCol);
                        }
                    }
                }
            }
            else
            {
                fm_local_animation_timer.Stop();
                flrCol = 245;
                flgCol = 135;
                flbCol = 25;
                for (int i = 0; i < local_firmware_dgv.RowCount; i++)
                {
                    foreach (string filename in fml_succesed_copied)
                    {
                        if (local_firmware_dgv.Rows[i].Cells["lf_name_cl"].Value.ToString() == filename)
                        {
                            local_firmware_dgv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
                        }
                    }
                }
                fml_succesed_copied.Clear();
            }
        }

        /// <summary>
        /// Memo firmware fade with its own fm* colour fields. It uses the 255 blue limit, so it
        /// also ends at white after ten steps, then stops and clears fm_succesed_copied.
        /// </summary>
        private void fm_memo_animation_timer_Tick(object sender, EventArgs e)
        {
            if (fmbCol < 255)
            {
                fmrCol = fmrCol + 1;
                fmgCol = fmgCol + 12;
                fmbCol = fmbCol + 23;

                for (int i = 0; i < memo_firmware_dgv.RowCount; i++)
                {
                    foreach (string filename in fm_succesed_copied)
                    {
                        if (memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString() == filename)
                        {
                            memo_firmware_dgv.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(fmrCol, fmgCol, fmbCol);
                            memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(fmrCol, fmgCol, fmbCol);
                        }
                    }
                }
            }
            else
            {
                fm_memo_animation_timer.Stop();
                fmrCol = 245;
                fmgCol = 135;
                fmbCol = 25;
                for (int i = 0; i < memo_firmware_dgv.RowCount; i++)
                {
                    foreach (string filename in fm_succesed_copied)
                    {
                        if (memo_firmware_dgv.Rows[i].Cells["mf_name_cl"].Value.ToString() == filename)
                        {
                            memo_firmware_dgv.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
                        }
                    }
                }
                fm_succesed_copied.Clear();
            }
        }

        /// <summary>
        /// Polls for the device and tracks the previous result in memoStatus, so
        /// MemoDetectedInterfaceChange runs only on a change of state, not on every tick. On
        /// removal, the interface is switched before the memo object is marked unplugged.
        /// </summary>
        private void plug_memo_timer_Tick(object sender, EventArgs e)
        {            
            if (my_Memo.SetDevicePath())
            {
                if (!memoStatus)
                {
                    MemoDetectedInterfaceChange(true);
                }
                memoStatus = true;
            }
            else
            {
                if (memoStatus)
                {
                    MemoDetectedInterfaceChange(false);
                    my_Memo.SetUnpluggedStatus();
                }
                memoStatus = false;
            }
        }

        /// <summary>
        /// Loads the selected local backup into the shared my_controllers list before the dialog
        /// opens, so the list is replaced even if the user cancels. The bare file name is passed on
        /// as the export description.
        /// </summary>
        private void l_flex_file_bt_Click(object sender, EventArgs e)
        {
            int index = Get_local_selected_file_row();
            string fileName = local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
            string path = main_directory + @"\backup\" + fileName;
            LoadControllersFromMemoFile(ref my_controllers, path);
            fileName = fileName.Substring(0, (fileName.Length - 4));
            save_fd.Filter = export_flex_filter;
            save_fd.FileName = fileName;
            if (save_fd.ShowDialog() == DialogResult.OK)
            {
                SaveControllersInFlexFile(ref my_controllers, fileName, save_fd.FileName, false);
            }            
        }

        /// <summary>
        /// Writes the controllers through ReceiverBackupProvider into main_directory\flex, then
        /// takes the first file in its "1" subfolder. That file is copied over the chosen path,
        /// overwriting it, and deleted, so the working folder does not keep the export.
        /// </summary>
        private void SaveControllersInFlexFile(ref List<ReceiverController> controllers, string file_name, string file_path, bool truncate)
        {
            string path = main_directory + @"\flex";
            BackupPackage package = new BackupPackage() { Description = file_name, Contents = BackupContents.ControllersList, ReceiverId = 1 };
            Receiver backup_data = new Flex868() { Id = 1, Controllers = new List<ReceiverController>() };
            
            foreach (ReceiverController value in controllers)
            {
                backup_data.Controllers.Add(value);
            }
            
            var backup_source = new ReceiverBackupProvider();
            backup_source.CreateBackup(backup_data, package, path);

            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(path + @"\1");
            var files = directory.GetFiles();

            // Only files[0] is used, so this relies on the subfolder holding the single file just
            // produced.
            files[0].CopyTo(file_path, true);
            files[0].Delete();
        }

        /// <summary>
        /// The third CSV line gets the row's description cell, lb_desc_cl, while the memo export
        /// below passes the full source path instead.
        /// </summary>
        private void l_csv_file_bt_Click(object sender, EventArgs e)
        {
            int index = Get_local_selected_file_row();
            string path = local_backup_dgv.Rows[index].Cells["lb_name_cl"].Value.ToString();
            LoadControllersFromMemoFile(ref my_controllers, main_directory + @"\backup\" + path);
            path = path.Substring(0, (path.Length - 4));
            save_fd.Filter = export_csv_filter;
            save_fd.FileName = path;
            string source_name = local_backup_dgv.Rows[index].Cells["lb_desc_cl"].Value.ToString();
            if (save_fd.ShowDialog() == DialogResult.OK)
            {
                SaveControllersInCsvFile(ref my_controllers, save_fd.FileName, source_name);
            }            
        }

        /// <summary>
        /// Writes four header lines (header, creation stamp, source, column titles) and then one
        /// line per controller as "Position;SerialNumber;TYPE", for example "5;&lt;serial&gt;;HEX".
        /// An existing file is overwritten. DateTime.Now.ToString() uses the current culture's
        /// format.
        /// </summary>
        private void SaveControllersInCsvFile(ref List<ReceiverController> controllers, string file_path, string source_file_name)
        {
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(file_path))
            {
                sw.WriteLine(csv_header);
                sw.WriteLine(csv_create + DateTime.Now.ToString());
                sw.WriteLine(source_file_name);
                sw.WriteLine(csv_table_header);

                foreach (ReceiverController contens in controllers)
                {
                    sw.WriteLine(contens.Position.ToString() + ";" + contens.SerialNumber + ";" + GetControllerType(contens));
                }

                sw.Close();
            }
        }

        /// <summary>
        /// Same four-line header layout as the controller CSV, followed by one
        /// "description;phoneNumber" line per subscriber in list order.
        /// </summary>
        private void SaveAbonentsInCsvFile(List<ControlGsmAbonents> abonents, string file_path, string source_file_name)
        {
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(file_path))
            {
                sw.WriteLine(abonentCsvHeader);
                sw.WriteLine(csv_create + DateTime.Now.ToString());
                sw.WriteLine(source_file_name);
                sw.WriteLine(abonentTableHeader);

                foreach (ControlGsmAbonents abonent in abonents)
                {
                    sw.WriteLine(abonent.descryption + ";" + abonent.phoneNumber);
                }

                sw.Close();
            }
        }

        /// <summary>
        /// Each check is a separate if with no else, so a controller matching several of these
        /// types gets the label of the last matching check. An object matching none stays
        /// "UNKNOWN".
        /// </summary>
        private string GetControllerType(ReceiverController controller)
        {
            string type = "UNKNOWN";
            if (controller is Standard)
            {
                type = "STANDARD";
            }
            if (controller is Hex)
            {
                type = "HEX";
            }
            if (controller is MotionPlus)
            {
                type = "MOTION_PLUS";
            }
            if (controller is Standard433)
            {
                type = "STANDARD_433";
            }
            if (controller is Mix)
            {
                type = "MIX";
            }
            if (controller is DTM.CloudFlex.Models.Receivers.Controllers.Default)
            {
                type = "DEFAULT";
            }

            return type;
        }

        /// <summary>
        /// Memo export to flex. The source folder follows the main-file rule: the device root for
        /// main files and the backup folder otherwise. The rest is the same sequence as the local
        /// export: load, propose the bare name, and save only on OK.
        /// </summary>
        private void flex_file_bt_Click(object sender, EventArgs e)
        {
            int index = Get_memo_selected_file_row();
            string file_name = memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
            string path;
            if (DetectMainFile(index, false))
            {
                path = my_Memo.GetDevicePath() + @"\" + file_name;
            }
            else
            {
                path = my_Memo.GetDeviceBackupPath() + @"\" + file_name;
            }
            LoadControllersFromMemoFile(ref my_controllers, path);
            file_name = file_name.Substring(0, (file_name.Length - 4));
            save_fd.Filter = export_flex_filter;
            save_fd.FileName = file_name;
            if (save_fd.ShowDialog() == DialogResult.OK)
            {
                SaveControllersInFlexFile(ref my_controllers, file_name, save_fd.FileName, false);
            }
        }

        /// <summary>
        /// Memo export to CSV, reading from the same folder choice as the flex export. The full
        /// source path becomes the CSV's source line.
        /// </summary>
        private void csv_file_bt_Click(object sender, EventArgs e)
        {
            int index = Get_memo_selected_file_row();
            string file_name = memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString();
            string path;
            if (DetectMainFile(index, false))
            {
                path = my_Memo.GetDevicePath() + @"\" + file_name;
            }
            else
            {
                path = my_Memo.GetDeviceBackupPath() + @"\" + file_name;
            }
            LoadControllersFromMemoFile(ref my_controllers, path);
            file_name = file_name.Substring(0, (file_name.Length - 4));
            save_fd.Filter = export_csv_filter;
            save_fd.FileName = file_name;
            if (save_fd.ShowDialog() == DialogResult.OK)
            {
                SaveControllersInCsvFile(ref my_controllers, save_fd.FileName, path);
            }
        }

        /// <summary>
        /// After marking the file, the memo list is reloaded so the rows and their main-file
        /// colouring reflect the change.
        /// </summary>
        private void main_file_bt_Click(object sender, EventArgs e)
        {
            int index = Get_memo_selected_file_row();
            SetAsMainBackup(memo_backup_dgv.Rows[index].Cells["mb_name_cl"].Value.ToString());
            Load_memo_backups();
        }

        private void setAsMainGsmFileBt_Click(object sender, EventArgs e)
        {
            int index = Get_memo_selected_gsm_file_row();
            SetAsMainBackup(memoGsmFileDgv.Rows[index].Cells[1].Value.ToString());
            Load_memo_backups();
        }

        /// <summary>
        /// Looks up the row index in the set of main-file indices, choosing the GSM set or the
        /// backup set. Because these are row positions, the answer fits only the grid as it was
        /// loaded when the sets were filled.
        /// </summary>
        private bool DetectMainFile(int index, bool gsmFile)
        {
            if (gsmFile)
            {
                if (mainGsmFileIndex.Contains(index))
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (mainFileIndex.Contains(index))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The edit routine returns the name of the file it worked on, which is used to re-tick
        /// that row and re-enable the local actions.
        /// </summary>
        private void l_edit_bt_Click(object sender, EventArgs e)
        {
            string lastSelection = Local_edit_bt_Click();
            Set_selection_after_file_edition_in_local(lastSelection);
        }

        /// <summary>
        /// Memo counterpart: re-ticks the edited memo row and applies its main-file colour.
        /// </summary>
        private void m_edit_bt_Click(object sender, EventArgs e)
        {
            string lastSelection = Memo_edit_bt_Click();            
            Set_selection_after_file_edition_in_memo(lastSelection);
        }

        /// <summary>
        /// Forwards only the row and column indices, so the handling does not depend on the event
        /// object.
        /// </summary>
        private void local_backup_dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Local_cell_click(e.RowIndex, e.ColumnIndex);
        }

        private void Local_cell_click_2(int row, int col)
        {
            List<int> selectedRow = new List<int>();
        }
    }
}
