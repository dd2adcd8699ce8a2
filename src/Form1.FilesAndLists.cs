/*
 * Manages receiver backup (.RRF) and firmware (.CDF) files in a local folder under main_directory
 * and on an attached memo device, and fills the form's grids from those files. The rename and
 * delete paths turn a FileLocation into a folder and a FileInfo list, then match files by bare
 * name. The grid loaders read each file's header: a description at offset 4, a first-data-record
 * check through MemoPackageProvider, or a firmware name and version. MemoDetectedInterfaceChange
 * switches the memo tabs on connect or disconnect and reloads their lists. The load methods
 * disable the remove and copy buttons themselves, because the Set_*_options(false) helpers leave
 * those buttons as they are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.IO;

using DTM.CloudFlex.Models.Receivers.Controllers;
using System.Net.NetworkInformation;

namespace memo_plus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Fills cgsm from the backup file through MemoPackageProvider and returns true only when
        /// the provider gave a non-null object. The caller's reference is overwritten either way,
        /// so on failure it ends up null, not with the empty ControlGsm created first.
        /// </summary>
        private bool Load_control_gsm_data_from_file(ref ControlGsm cgsm, string fileName)
        {
            bool result = false;
            cgsm = new ControlGsm();
            MemoPackage gsmPackage = new MemoPackage();
            gsmPackage.Path = fileName;
            MemoPackageProvider mProvider = new MemoPackageProvider();
            cgsm = mProvider.GetControlGsmDataFromBackupFile(gsmPackage);

            if (cgsm != null)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Empties the caller's list object, then points the ref parameter at the provider's new
        /// list. Code that kept the old list reference sees it cleared. Returns true only when the
        /// new list holds at least one controller.
        /// </summary>
        private bool LoadControllersFromMemoFile(ref List<ReceiverController> controller_list, string file_name)
        {
            bool result = false;
            controller_list.Clear();
            MemoPackage package = new MemoPackage();
            package.Path = file_name;
            MemoPackageProvider provider = new MemoPackageProvider();
            controller_list = provider.GetRemotesFromBackupFile(package);

            if (controller_list.Count > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Builds the full target path for a rename and passes the matching file list to
        /// RenameFile. The extension is appended only when missing: for example, new_name "plan" in
        /// localBackup becomes main_directory\backup\plan.RRF. The .RRF test is case-sensitive, so
        /// "plan.rrf" becomes "plan.rrf.RRF". The .cdf test lowercases the name first.
        /// </summary>
        private void RenameFileInCorrectDirectory(string old_name, string new_name, FileLocation location)
        {
            FileInfo[] backup_file_list = null;
            DirectoryInfo local_backup_dc;

            string dir_name = "";

            switch (location)
            {
                case FileLocation.localBackup:
                    dir_name = main_directory + @"\backup";
                    local_backup_dc = new DirectoryInfo(dir_name);
                    // A missing or unreadable local folder is swallowed here and leaves
                    // backup_file_list null.
                    try
                    {
                        backup_file_list = local_backup_dc.GetFiles("*.RRF");
                        if (!new_name.Contains(".RRF"))
                        {
                            new_name += ".RRF";
                        }
                    }
                    catch 
                    {

                    }
                    break;

                case FileLocation.localFirmware:
                    dir_name = main_directory + @"\firmware";
                    local_backup_dc = new DirectoryInfo(dir_name);
                    try
                    {
                        backup_file_list = local_backup_dc.GetFiles("*.CDF");
                        if (!new_name.ToLower().Contains(".cdf"))
                        {
                            new_name += ".cdf";
                        }
                    }
                    catch 
                    {

                    }
                    break;

                // Device locations get both the folder path and the file list from my_Memo, not
                // from a DirectoryInfo.
                case FileLocation.memoBackup:
                    dir_name = my_Memo.GetDeviceBackupPath();
                    backup_file_list = my_Memo.GetBackupFiles();
                    if (!new_name.Contains(".RRF"))
                    {
                        new_name += ".RRF";
                    }
                    break;

                case FileLocation.memoFirmware:
                    dir_name = my_Memo.GetDevicePath();
                    backup_file_list = my_Memo.GetFirmwareFiles();
                    if (!new_name.ToLower().Contains(".cdf"))
                    {
                        new_name += ".cdf";
                    }
                    break;

                // Root files are renamed in place in the device root and keep the backup extension
                // rule.
                case FileLocation.memoRoot:
                    dir_name = my_Memo.GetDevicePath();
                    backup_file_list = my_Memo.GetRootFiles();
                    if (!new_name.Contains(".RRF"))
                    {
                        new_name += ".RRF";
                    }
                    break;
            }

            // old_name is a bare name compared with FileInfo.Name, while new_name has become a
            // full path, because CopyTo needs a full destination.
            new_name = dir_name + @"\" + new_name;
            RenameFile(old_name, new_name, backup_file_list);
        }

        /// <summary>
        /// Renames by copying then deleting, and only for entries whose Name equals oldName
        /// exactly, case included. CopyTo does not overwrite, so an existing target makes it throw.
        /// That exception is swallowed and the source stays untouched. If the copy succeeds but the
        /// delete fails, both files remain.
        /// </summary>
        private void RenameFile(string oldName, string newName, FileInfo[] files)
        {
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i].Name == oldName)
                {
                    try
                    {
                        files[i].CopyTo(newName);
                        files[i].Delete();
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Resolves the location to a file list and removes the named files through DeleteFile. For
        /// local folders a directory error is swallowed and leaves the list null. memoRoot has no
        /// case here.
        /// </summary>
        private void DeleteBackupFiles(string[] deleted_backups, FileLocation location)
        {
            FileInfo[] backup_file_list = null;
            DirectoryInfo local_backup_dc;

            switch (location)
            {
                case FileLocation.localBackup:
                    local_backup_dc = new DirectoryInfo(main_directory + @"\backup");
                    try
                    {
                        backup_file_list = local_backup_dc.GetFiles("*.RRF");
                    }
                    catch 
                    {

                    }
                    break;

                case FileLocation.localFirmware:
                    local_backup_dc = new DirectoryInfo(main_directory + @"\firmware");
                    try
                    {
                        backup_file_list = local_backup_dc.GetFiles("*.CDF");
                    }
                    catch 
                    {

                    }
                    break;

                case FileLocation.memoBackup:
                    backup_file_list = my_Memo.GetBackupFiles();
                    break;

                case FileLocation.memoFirmware:
                    backup_file_list = my_Memo.GetFirmwareFiles();
                    break;
            }

            // DeleteFile returns false when any name was not found or could not be deleted. For a
            // location on the device the same names are then tried against the device root files,
            // which lets one call remove files listed from either place. Names already deleted in
            // the first pass simply do not match again.
            if (!DeleteFile(deleted_backups, backup_file_list) && (location == FileLocation.memoBackup || location == FileLocation.memoFirmware))
            {
                backup_file_list = my_Memo.GetRootFiles();
                DeleteFile(deleted_backups, backup_file_list);
            }
        }

        /// <summary>
        /// Deletes each requested name from fileList and reports whether every name was deleted.
        /// For each name the inner loop stops at the first successful delete. A failed delete marks
        /// the result false and keeps scanning the list. The count check also catches names that
        /// matched nothing: with 3 names and 2 deletions, 2 != 3 gives false. An empty name array
        /// returns true.
        /// </summary>
        private bool DeleteFile(string[] fileName, FileInfo[] fileList)
        {
            bool result = true;
            int count = 0;

            foreach (string item in fileName)
            {
                foreach (FileInfo memoItem in fileList)
                {
                    if (memoItem.Name == item)
                    {
                        try
                        {
                            memoItem.Delete();
                            count++;
                        }
                        catch
                        {
                            result = false;
                            continue;
                        }

                        break;
                    }
                }
            }

            if (count != fileName.Length)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Copies source to a file in the device, asking before replacing an existing one. Only the
        /// file name after the last backslash of destionation is used to probe the device root. If
        /// a file with that name already exists there, the copy is redirected to the root path, so
        /// the replace prompt targets that root file.
        /// </summary>
        private bool CopyFileToMemo(string source, string destionation)
        {
            bool result = false;

            string fileName = destionation.Substring(destionation.LastIndexOf('\\') + 1);

            string memoPath = my_Memo.GetDevicePath() + @"\" + fileName;
            FileInfo fInfo = new FileInfo(memoPath);

            if (fInfo.Exists)
            {
                destionation = memoPath;
            }

            string name = source.Substring(source.LastIndexOf('\\') + 1);
            // Puts the source file name after the first four characters of the shared "already
            // exists" text to build the prompt.
            string tmpMessage = file_already_exist_communicate.Insert(4, " " + name);

            try
            {
                FileInfo finfo = new FileInfo(source);
                finfo.CopyTo(destionation);
                result = true;
            }
            catch (Exception ec)
            {
                if (ec is PathTooLongException)
                {
                    Show_message(this.warning, ec.Message);
                }
                else
                {
                    Confirm_Form cForm = new Confirm_Form();
                    cForm.SetParams(tmpMessage, this.app_language);
                    if (cForm.ShowDialog() == DialogResult.Yes)
                    {
                        FileInfo f = new FileInfo(destionation);
                        f.Delete();
                        FileInfo finfo = new FileInfo(source);
                        finfo.CopyTo(destionation);
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Same copy-and-confirm flow as CopyFileToMemo, but destionation is used exactly as given,
        /// with no device-root redirection.
        /// </summary>
        private bool CopyFileToLocal(string source, string destionation)
        {
            bool result = false;

            string name = source.Substring(source.LastIndexOf('\\') + 1);
            string tmpMessage = file_already_exist_communicate.Insert(4, " " + name);

            try
            {
                FileInfo finfo = new FileInfo(source);
                finfo.CopyTo(destionation);
                result = true;
            }
            catch (Exception ec)
            {
                if (ec is PathTooLongException)
                {
                    Show_message(this.warning, ec.Message);
                }
                else
                {
                    Confirm_Form cForm = new Confirm_Form();
                    cForm.SetParams(tmpMessage, this.app_language);
                    if (cForm.ShowDialog() == DialogResult.Yes)
                    {
                        FileInfo f = new FileInfo(destionation);
                        f.Delete();
                        FileInfo finfo = new FileInfo(source);
                        finfo.CopyTo(destionation);
                        result = true;
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Switches the backup, GSM and firmware tabs between connected and disconnected states. On
        /// connect each grid is cleared and shown, and the backup and firmware lists are reloaded
        /// from the device. The log buttons follow Check_for_log_file. The copy buttons are only
        /// made visible; their Enabled state stays as the load methods leave it until a selection
        /// changes it.
        /// </summary>
        private void MemoDetectedInterfaceChange(bool was_detected)
        {
            if (was_detected)
            {  
                mini_status_pbx.Image = memo_plus.Properties.Resources.memo_ok;
                miniStatusGsmPbx.Image = memo_plus.Properties.Resources.memo_ok;
                memo_mini_logo_pbx.Image = memo_plus.Properties.Resources.memo_logo_white;
                memoMiniLogoGsmPbx.Image = memo_plus.Properties.Resources.memo_logo_white;
                memo_backup_dgv.Rows.Clear();
                memo_backup_dgv.Enabled = true;
                memo_backup_dgv.Visible = true;
                mbh_dgv.Visible = true;
                noMemoComunicate_lb.Visible = false;

                miniStatusGsmPbx.Image = memo_plus.Properties.Resources.memo_ok;
                memoMiniLogoGsmPbx.Image = memo_plus.Properties.Resources.memo_logo_white;
                memoGsmFileDgv.Rows.Clear();
                memoGsmFileDgv.Enabled = true;
                memoGsmFileDgv.Visible = true;
                memoGsmFileHeaderDgv.Visible = true;

                mini_status2_pbx.Image = memo_plus.Properties.Resources.memo_ok;
                memo_mini_logo2_pbx.Image = memo_plus.Properties.Resources.memo_logo_white;
                memo_firmware_dgv.Rows.Clear();
                memo_firmware_dgv.Enabled = true;
                memo_firmware_dgv.Visible = true;
                mfh_dgv.Visible = true;
                noMemoInformation2.Visible = false;

                memoFilterBt.Enabled = true;
                
                // Load_memo_backups fills both the backup grid and the GSM grid, so no separate
                // GSM load is needed.
                Load_memo_backups();
                LoadMemoFirmware();

                if (my_Memo.Check_for_log_file())
                {
                    showMemoLogBt.Enabled = true;
                    showMemoGsmLogBt.Enabled = true;
                }
                else
                {
                    showMemoLogBt.Enabled = false;
                    showMemoGsmLogBt.Enabled = false;
                }

                copyFileToLocalBt.Visible = true;
                copyFileToMemoBt.Visible = true;
                copyFirmwareToLocalBt.Visible = true;
                copyFirmwareToMemoBt.Visible = true;
                copyGsmFileToLocalBt.Visible = true;
                copyGsmFileToMemoBt.Visible = true;
            }
            else
            {
                mini_status_pbx.Image = memo_plus.Properties.Resources.memo_disconn;
                memo_mini_logo_pbx.Image = memo_plus.Properties.Resources.memo_logo_grey;
                memo_backup_dgv.Enabled = false;
                memo_backup_dgv.Visible = false;
                noMemoComunicate_lb.Visible = true;
                mbh_dgv.Visible = false;

                showMemoLogBt.Enabled = false;

                setAsMainFileBt.Enabled = false;
                exportFileToFlexFormwatInMemoBt.Enabled = false;
                exportFileToCsvFormatInMemoBt.Enabled = false;
                editFileInMemoBt.Enabled = false;
                removeFileFromMemoBt.Enabled = false;
                createFileCopyInMemo.Enabled = false;
                changeFileNameInMemoBt.Enabled = false;
                copyFileToLocalBt.Enabled = false;
                copyFileToMemoBt.Enabled = false;

                copyFileToLocalBt.Visible = false;
                copyFileToMemoBt.Visible = false;

                miniStatusGsmPbx.Image = memo_plus.Properties.Resources.memo_disconn;
                memoMiniLogoGsmPbx.Image = memo_plus.Properties.Resources.memo_logo_grey;
                memoGsmFileDgv.Enabled = false;
                memoGsmFileDgv.Visible = false;
                memoGsmFileHeaderDgv.Visible = false;

                showMemoGsmLogBt.Enabled = false;            
                setAsMainGsmFileBt.Enabled = false;              
                editGsmFileInMemoBt.Enabled = false;             
                removeGsmFileFromMemoBt.Enabled = false;                             
                changeGsmFileNameInMemoBt.Enabled = false;
                createGsmFileCopyInMemoBt.Enabled = false;                   
                copyGsmFileToLocalBt.Enabled = false;                             
                copyGsmFileToMemoBt.Enabled = false;

                copyGsmFileToLocalBt.Visible = false;
                copyGsmFileToMemoBt.Visible = false;

                mini_status2_pbx.Image = memo_plus.Properties.Resources.memo_disconn;
                memo_mini_logo2_pbx.Image = memo_plus.Properties.Resources.memo_logo_grey;
                memo_firmware_dgv.Enabled = false;
                memo_firmware_dgv.Visible = false;
                noMemoInformation2.Visible = true;
                mfh_dgv.Visible = false;

                copyFirmwareToLocalBt.Enabled = false;
                copyFirmwareToMemoBt.Enabled = false;
                copyFirmwareToMemoBt.Visible = false;
                copyFirmwareToLocalBt.Visible = false;
                removeFirmwareFromMemoBt.Enabled = false;
                removeFirmwareFromMemoBt.Visible = false;
                memoFilterBt.Enabled = false;

                // Clearing the grids comes last and any exception from it is ignored, so the
                // earlier state changes always apply.
                try
                {
                    memo_backup_dgv.Rows.Clear();
                    memo_firmware_dgv.Rows.Clear();
                    memoGsmFileDgv.Rows.Clear();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Lists the device's firmware files with the receiver name and version read from each file
        /// header, then sorts the grid on its second column. The header grid's first checkbox is
        /// reset only when that grid has rows, and the firmware grid is cleared only in that case
        /// too. removeFirmwareFromMemoBt is enabled even when no files were found.
        /// </summary>
        private void LoadMemoFirmware()
        {
            copyFirmwareToLocalBt.Enabled = false;
            FileInfo[] fi_list = my_Memo.GetFirmwareFiles();
            if (mfh_dgv.RowCount > 0)
            {
                memo_firmware_dgv.Rows.Clear();
                mfh_dgv.Rows[0].Cells[0].Value = false;
            }

            int row_counter = 0;
            // Each row is appended and then addressed as the last row, so row_counter always
            // points at the row just added.
            foreach (FileInfo fi in fi_list)
            {
                int fv = 0;
                string fn = ReadFirmwareInfo(ref fv, fi.FullName);

                memo_firmware_dgv.Rows.Add();
                row_counter = memo_firmware_dgv.RowCount - 1;
                memo_firmware_dgv.Rows[row_counter].Cells["mf_check_cl"].Value = false;
                memo_firmware_dgv.Rows[row_counter].Cells["mf_name_cl"].Value = fi.Name;
                memo_firmware_dgv.Rows[row_counter].Cells["mf_receiver_cl"].Value = fn;
                memo_firmware_dgv.Rows[row_counter].Cells["mf_version_cl"].Value = fv.ToString();
            }

            memo_firmware_dgv.Sort(memo_firmware_dgv.Columns[1], ListSortDirection.Ascending);
            removeFirmwareFromMemoBt.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the memo backup and GSM grids from two sources: .RRF files in the device root,
        /// then every file in the device backup folder. A file goes to the GSM grid when
        /// ReadFirstDataRecord returns 1 and to the backup grid otherwise. Root files are shown in
        /// brown, and their row indices are recorded in mainFileIndex or mainGsmFileIndex.
        /// Backup-folder files get other colours. memoControlFilesIndex holds every GSM-grid row
        /// from both sources.
        /// </summary>
        private void Load_memo_backups()
        {
            memo_backup_dgv.Rows.Clear();
            memoGsmFileDgv.Rows.Clear();

            // Only mbh_dgv's row count is checked, but the GSM header grid's first row is reset
            // under the same condition.
            if (mbh_dgv.RowCount > 0) 
            {
                mbh_dgv.Rows[0].Cells[0].Value = false;
                memoGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;
            }

            Set_memo_options(false);
            Set_memo_gsm_options(false);

            // The index lists are cleared with the grids so that their stored row numbers stay
            // aligned with the fresh rows. Nothing here sorts the grids afterwards.
            memoControlFilesIndex.Clear();
            removeFileFromMemoBt.Enabled = false;
            removeGsmFileFromMemoBt.Enabled = false;
            copyFileToLocalBt.Enabled = false;
            copyGsmFileToLocalBt.Enabled = false;

            FileInfo[] Root_file_list = my_Memo.GetRootFiles();
            int row_counter = 0;
            mainFileIndex.Clear();
            mainGsmFileIndex.Clear();
            

            foreach (FileInfo fi in Root_file_list)
            {
                // Root files are filtered by a case-sensitive ".RRF" extension. Backup-folder
                // files below are taken without any filter.
                if (fi.Extension == ".RRF")
                {
                    string fileDescription = ReadFileDescription(fi.FullName);
                    int firstDataRecord = ReadFirstDataRecord(fi.FullName);

                    if (firstDataRecord == 1)
                    {
                        memoGsmFileDgv.Rows.Add();
                        row_counter = memoGsmFileDgv.RowCount - 1;
                        memoGsmFileDgv.Rows[row_counter].Cells["gsmCheckColumn"].Value = false;
                        memoGsmFileDgv.Rows[row_counter].Cells["gsmNameColumn"].Value = fi.Name;
                        memoGsmFileDgv.Rows[row_counter].Cells["gsmDescryptionColumn"].Value = fileDescription;
                        memoGsmFileDgv.Rows[row_counter].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                        memoGsmFileDgv.Rows[row_counter].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                        mainGsmFileIndex.Add(row_counter);
                        memoControlFilesIndex.Add(row_counter);
                    }
                    else
                    {
                        memo_backup_dgv.Rows.Add();
                        row_counter = memo_backup_dgv.RowCount - 1;
                        memo_backup_dgv.Rows[row_counter].Cells["mb_check_cl"].Value = false;
                        memo_backup_dgv.Rows[row_counter].Cells["mb_name_cl"].Value = fi.Name;
                        memo_backup_dgv.Rows[row_counter].Cells["mb_desc_cl"].Value = fileDescription;
                        memo_backup_dgv.Rows[row_counter].DefaultCellStyle.ForeColor = Color.FromArgb(96, 59, 6);
                        memo_backup_dgv.Rows[row_counter].DefaultCellStyle.SelectionForeColor = Color.FromArgb(96, 59, 6);
                        mainFileIndex.Add(row_counter);
                    }
                }
            }

            // The backup file list is checked for null before use, and the root list is not.
            FileInfo[] Backup_file_list = my_Memo.GetBackupFiles();

            if (Backup_file_list != null)
            {
                foreach (FileInfo fi in Backup_file_list)
                {
                    string fileDescription = ReadFileDescription(fi.FullName);
                    int firstDataRecord = ReadFirstDataRecord(fi.FullName);

                    if (firstDataRecord == 1)
                    {
                        memoGsmFileDgv.Rows.Add();
                        row_counter = memoGsmFileDgv.RowCount - 1;
                        memoGsmFileDgv.Rows[row_counter].Cells[0].Value = false;
                        memoGsmFileDgv.Rows[row_counter].Cells[1].Value = fi.Name;
                        memoGsmFileDgv.Rows[row_counter].Cells[2].Value = fileDescription;
                        memoGsmFileDgv.Rows[row_counter].DefaultCellStyle.ForeColor = Color.Indigo;
                        memoGsmFileDgv.Rows[row_counter].DefaultCellStyle.SelectionForeColor = Color.Indigo;
                        memoControlFilesIndex.Add(row_counter);
                    }
                    else
                    {
                        memo_backup_dgv.Rows.Add();
                        row_counter = memo_backup_dgv.RowCount - 1;
                        memo_backup_dgv.Rows[row_counter].Cells["mb_check_cl"].Value = false;
                        memo_backup_dgv.Rows[row_counter].Cells["mb_name_cl"].Value = fi.Name;
                        memo_backup_dgv.Rows[row_counter].Cells["mb_desc_cl"].Value = fileDescription;
                        memo_backup_dgv.Rows[row_counter].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        memo_backup_dgv.Rows[row_counter].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list instead of throwing when the folder is missing or unreadable.
        /// </summary>
        private FileInfo[] ReadFilesFromLocal(string subdir, string filter)
        {
            string dir_name = main_directory + @"\" + subdir;
            FileInfo[] file_list = new FileInfo[0];
            DirectoryInfo local_dc = new DirectoryInfo(dir_name);
            try
            {
                file_list = local_dc.GetFiles(filter);
            }
            catch (Exception) { }
            return file_list;
        }

        /// <summary>
        /// Rebuilds the local backup and GSM grids from the .RRF files in main_directory\backup.
        /// Files are split by the same first-data-record check used for the memo lists. Only GSM
        /// rows are tracked, in localControlFilesIndex. The header grids' first rows are reset
        /// without a row-count check. A missing folder yields an empty list through
        /// ReadFilesFromLocal, so both grids end up empty.
        /// </summary>
        private void Load_local_backups()
        {
            FileInfo[] backup_file_list = ReadFilesFromLocal("backup", "*.RRF");
            removeFileFromLocalBt.Enabled = false;
            removeGsmFileFromLocalBt.Enabled = false;
            copyFileToMemoBt.Enabled = false;
            copyGsmFileToMemoBt.Enabled = false;

            local_backup_dgv.Rows.Clear();
            localGsmFileDgv.Rows.Clear();

            int row_counter = 0;

            Set_local_options(false);
            Set_local_gsm_options(false);

            localControlFilesIndex.Clear();
            lbh_dgv.Rows[0].Cells[0].Value = false;
            localGsmFileHeaderDgv.Rows[0].Cells[0].Value = false;

            foreach (FileInfo fi in backup_file_list)
            {
                string fileDescription = ReadFileDescription(fi.FullName);
                int firstDataRecord = ReadFirstDataRecord(fi.FullName);

                if (firstDataRecord == 1)
                {
                    localGsmFileDgv.Rows.Add();
                    row_counter = localGsmFileDgv.RowCount - 1;
                    localGsmFileDgv.Rows[row_counter].Cells[0].Value = false;
                    localGsmFileDgv.Rows[row_counter].Cells[1].Value = fi.Name;
                    localGsmFileDgv.Rows[row_counter].Cells[2].Value = fileDescription;
                    localGsmFileDgv.Rows[row_counter].DefaultCellStyle.ForeColor = Color.Indigo;
                    localGsmFileDgv.Rows[row_counter].DefaultCellStyle.SelectionForeColor = Color.Indigo;
                    localControlFilesIndex.Add(row_counter);
                }
                else
                {
                    local_backup_dgv.Rows.Add();
                    row_counter = local_backup_dgv.RowCount - 1;
                    local_backup_dgv.Rows[row_counter].Cells["lb_check_cl"].Value = false;
                    local_backup_dgv.Rows[row_counter].Cells["lb_name_cl"].Value = fi.Name;
                    local_backup_dgv.Rows[row_counter].Cells["lb_desc_cl"].Value = fileDescription;
                }
            }
        }

        /// <summary>
        /// Lists local .CDF files with their header name and version and sorts the grid on its
        /// second column, like LoadMemoFirmware does for the device.
        /// </summary>
        private void LoadLocalFirmware()
        {
            copyFirmwareToMemoBt.Enabled = false;
            FileInfo[] fi_list = ReadFilesFromLocal("firmware", "*.CDF");
            local_firmware_dgv.Rows.Clear();
            lfh_dgv.Rows[0].Cells[0].Value = false;

            int row_counter = 0;

            foreach (FileInfo fi in fi_list)
            {
                int fv = 0;
                string fn = ReadFirmwareInfo(ref fv, fi.FullName);

                local_firmware_dgv.Rows.Add();
                row_counter = local_firmware_dgv.RowCount - 1;
                local_firmware_dgv.Rows[row_counter].Cells["lf_check_cl"].Value = false;
                local_firmware_dgv.Rows[row_counter].Cells["lf_name_cl"].Value = fi.Name;
                local_firmware_dgv.Rows[row_counter].Cells["lf_receiver_cl"].Value = fn;
                local_firmware_dgv.Rows[row_counter].Cells["lf_version_cl"].Value = fv.ToString();
            }

            local_firmware_dgv.Sort(local_firmware_dgv.Columns[1], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Reads up to 40 bytes from offset 4 and decodes them as UTF-8 (code page 65001), ending
        /// the text at the first zero byte. For example, bytes 'A','b','c',0 give "Abc". With no
        /// zero byte, all 40 bytes are used. If the open fails, a warning is shown and the buffer
        /// stays all zeros, which yields an empty string.
        /// </summary>
        private string ReadFileDescription(string file_name)
        {
            string result;

            byte[] desc_bytes = new byte[40];
            FileStream f_stream = null;

            try
            {
                f_stream = new FileStream(file_name, FileMode.Open, FileAccess.Read);
                f_stream.Position = 4;
                f_stream.Read(desc_bytes, 0, 40);
            }
            catch (Exception ec)
            {
                Show_message(this.warning, ec.Message);
            }

            // Close runs in its own try, which also absorbs the null stream left by a failed open.
            try
            {
                f_stream.Close();
            }
            catch (Exception) { }
            //bytearray to string
            int cnt_counter = 0;

            for (int i = 0; i < desc_bytes.Length; i++)
            {
                if (desc_bytes[i] == 0)
                {
                    cnt_counter = i;
                    break;
                }
                else
                    if (i == desc_bytes.Length - 1)
                        cnt_counter = i + 1;
            }

            byte[] desc_bytes_correct = new byte[cnt_counter];

            for (int i = 0; i < cnt_counter; i++)
            {
                desc_bytes_correct[i] = desc_bytes[i];
            }

            // A decoding exception is replaced by a fixed fallback text, so the grid always gets a
            // string.
            try
            {
                result = System.Text.Encoding.GetEncoding(65001).GetString(desc_bytes_correct);
            }
            catch (Exception)
            {
                result = "Opis nieczytelny";
            }

            return result;
        }

        /// <summary>
        /// Returns MemoPackageProvider's first-data-record value for the file. The grid loaders
        /// treat a result of 1 as a GSM control file.
        /// </summary>
        private int ReadFirstDataRecord(string file_name)
        {
            MemoPackageProvider mProvider = new MemoPackageProvider();
            MemoPackage mPackage = new MemoPackage();
            mPackage.Path = file_name;
            return mProvider.Check_first_data_record(mPackage);
        }

        /// <summary>
        /// Reads one byte at offset 22 as the firmware version into fv, then 12 bytes at offset 10
        /// as the receiver name. The name length is the count of non-zero bytes, and that many
        /// bytes are taken from the start: "RX10" followed by 8 zero bytes yields "RX10". On any
        /// exception a warning is shown and an empty name is returned. fv keeps whatever was set
        /// before the failure.
        /// </summary>
        private string ReadFirmwareInfo(ref int fv, string file_name)
        {
            string fn = "";

            try
            {
                FileStream f_stream = new FileStream(file_name, FileMode.Open, FileAccess.Read);
                f_stream.Position = 22;
                byte[] f_ver = new byte[1];
                f_stream.Read(f_ver, 0, 1);
                fv = f_ver[0];
                f_stream.Position = 10;
                byte[] f_name = new byte[12];
                f_stream.Read(f_name, 0, 12);
                f_stream.Close();

                int name_length = 0;

                for (int i = 0; i < f_name.Length; i++)
                {
                    if (f_name[i] != 0)
                        name_length++;
                }

                byte[] f_name_cut = new byte[name_length];

                for (int i = 0; i < f_name_cut.Length; i++)
                {
                    f_name_cut[i] = f_name[i];
                }

                fn = System.Text.Encoding.GetEncoding(65001).GetString(f_name_cut);
            }
            catch (Exception ec)
            {
                Show_message(this.warning, ec.Message);
            }

            return fn;
        }

        /// <summary>
        /// Toggles the visibility of the memo firmware filter panel.
        /// </summary>
        private void m_firmware_filter_bt_Click(object sender, EventArgs e)
        {

            if (m_firmware_filter_pn.Visible == true)
            {
                m_firmware_filter_pn.Visible = false;
            }
            else
            {
                m_firmware_filter_pn.Visible = true;
            }
        }

        /// <summary>
        /// Toggles the visibility of the local firmware filter panel.
        /// </summary>
        private void firmware_filtr_bt_Click(object sender, EventArgs e)
        {
            if (firmware_filter_pn.Visible == true)
            {
                firmware_filter_pn.Visible = false;
            }
            else
            {
                firmware_filter_pn.Visible = true;
            }
        }

        /// <summary>
        /// Opens the controllers form as a modeless window, so this form stays usable.
        /// </summary>
        private void add_control_bt_Click(object sender, EventArgs e)
        {
            Add_Controllers_Form acForm = new Add_Controllers_Form();
            acForm.Show();
        }

        private void show_clipboard_bt_Click(object sender, EventArgs e)
        {
            Show_Clipboard_Form scbForm = new Show_Clipboard_Form();
            scbForm.Show();
        }

        /// <summary>
        /// Opens the firmware dialog modally with the local firmware folder (trailing backslash
        /// included) and Upgrade_firmware as the callback the dialog can invoke.
        /// </summary>
        private void firmware_bt_Click(object sender, EventArgs e)
        {
            Firmware_Form frForm = new Firmware_Form();
            frForm.SetParams(this.app_language, (this.main_directory + @"\firmware\"), new Firmware_Form.Upgrader(Upgrade_firmware));
            frForm.ShowDialog();
        }

        private void local_backup_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the grid's latest scroll position in a field that other form code can read.
        /// </summary>
        private void local_backup_dgv_Scroll(object sender, ScrollEventArgs e)
        {
            local_backup_scroll_value = e.NewValue;
        }

        /// <summary>
        /// Enabling turns on all local backup actions, remove included. Disabling leaves
        /// removeFileFromLocalBt unchanged, so callers that need it off disable it themselves, as
        /// Load_local_backups does.
        /// </summary>
        private void Set_local_options(bool active)
        {
            if (active)
            {
                createFileCopyInLocalBt.Enabled = true;

                changeFileNameInLocalBt.Enabled = true;

                editFileInLocalBt.Enabled = true;

                exportFileToFlexFormatInLocalBt.Enabled = true;

                exportFileToCsvFormatInLocalBt.Enabled = true;

                removeFileFromLocalBt.Enabled = true;
            }
            else
            {
                createFileCopyInLocalBt.Enabled = false;

                changeFileNameInLocalBt.Enabled = false;

                editFileInLocalBt.Enabled = false;

                exportFileToFlexFormatInLocalBt.Enabled = false;

                exportFileToCsvFormatInLocalBt.Enabled = false;
            }

        }

        /// <summary>
        /// The GSM counterpart of Set_local_options: removeGsmFileFromLocalBt is only switched on
        /// here and never off.
        /// </summary>
        private void Set_local_gsm_options(bool active)
        {
            if (active)
            {
                createGsmFileCopyBt.Enabled = true;

                changeGsmFileNameBt.Enabled = true;

                editGsmFileBt.Enabled = true;

                removeGsmFileFromLocalBt.Enabled = true;
            }
            else
            {
                createGsmFileCopyBt.Enabled = false;

                changeGsmFileNameBt.Enabled = false;

                editGsmFileBt.Enabled = false;
            }

        }

        private void memo_backup_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the memo grid's latest scroll position in a field that other form code can read.
        /// </summary>
        private void memo_backup_dgv_Scroll(object sender, ScrollEventArgs e)
        {
            memo_backup_scroll_value = e.NewValue;
        }

        /// <summary>
        /// The false branch does not touch removeFileFromMemoBt; Load_memo_backups and the
        /// disconnect path disable it separately.
        /// </summary>
        private void Set_memo_options(bool active)
        {
            if (active)
            {
                editFileInMemoBt.Enabled = true;
                changeFileNameInMemoBt.Enabled = true;
                createFileCopyInMemo.Enabled = true;
                setAsMainFileBt.Enabled = true;
                removeFileFromMemoBt.Enabled = true;
                exportFileToFlexFormwatInMemoBt.Enabled = true;
                exportFileToCsvFormatInMemoBt.Enabled = true;
            }
            else
            {
                setAsMainFileBt.Enabled = false;
                editFileInMemoBt.Enabled = false;
                changeFileNameInMemoBt.Enabled = false;
                createFileCopyInMemo.Enabled = false;
                exportFileToFlexFormwatInMemoBt.Enabled = false;
                exportFileToCsvFormatInMemoBt.Enabled = false;
            }

        }

        /// <summary>
        /// As with Set_memo_options, disabling leaves removeGsmFileFromMemoBt as it is.
        /// </summary>
        private void Set_memo_gsm_options(bool active)
        {
            if (active)
            {
                editGsmFileInMemoBt.Enabled = true;
                changeGsmFileNameInMemoBt.Enabled = true;
                createGsmFileCopyInMemoBt.Enabled = true;
                setAsMainGsmFileBt.Enabled = true;
                removeGsmFileFromMemoBt.Enabled = true;
            }
            else
            {
                setAsMainGsmFileBt.Enabled = false;
                editGsmFileInMemoBt.Enabled = false;
                changeGsmFileNameInMemoBt.Enabled = false;
                createGsmFileCopyInMemoBt.Enabled = false;
            }
        }

        /// <summary>
        /// Makes f_name the device's active file, and does nothing unless the device is plugged in.
        /// First every .rrf file in the device root is moved into the backup folder, asking before
        /// overwriting. If the user declines any overwrite, the method stops there. Otherwise the
        /// chosen file is copied from the backup folder to the root and then deleted from the
        /// backup folder.
        /// </summary>
        private void SetAsMainBackup(string f_name)
        {

            //get the messege that file alreadyy exists
            string tmpMessege = file_already_exist_communicate.Insert(4, (" " + f_name));

            //check for error
            bool error = false;
            if (my_Memo.GetPluggedStatus())
            {
                string copyTo = my_Memo.GetDevicePath() + @"\" + f_name;
                string copyFrom = my_Memo.GetDeviceBackupPath() + @"\" + f_name;

                FileInfo[] fiList = my_Memo.GetRootFiles();

                foreach (FileInfo fi in fiList)
                {
                    if (fi.Extension.ToLower() == ".rrf")
                    {
                        try
                        {
                            fi.CopyTo((my_Memo.GetDeviceBackupPath() + @"\" + fi.Name));
                            fi.Delete();
                        }
                        catch (IOException)
                        {
                            tmpMessege = file_already_exist_communicate.Insert(4, (" " + fi.Name));
                            Confirm_Form cform = new Confirm_Form();
                            cform.SetParams(tmpMessege, app_language);

                            if (cform.ShowDialog() == DialogResult.Yes)
                            {
                                FileInfo f = new FileInfo(my_Memo.GetDeviceBackupPath() + @"\" + fi.Name);
                                f.Delete();
                                fi.CopyTo((my_Memo.GetDeviceBackupPath() + @"\" + fi.Name));
                                fi.Delete();
                            }
                            else
                            {
                                error = true;
                            }
                        }
                    }
                }
                if (!error)
                {
                    // The copy runs before the delete, and a failed or declined copy leaves the file
                    // in place in the backup folder.
                    if (CopyFileToMemo(copyFrom, copyTo))
                    {
                        string[] deleted_file = { f_name };
                        DeleteBackupFiles(deleted_file, FileLocation.memoBackup);   
                    }
                }
            }
        }

        //Delete File local
        private void local_delete_bt_Click()
        {
            Confirm_Form cform = new Confirm_Form();
            cform.SetParams(ask_for_single_delete, app_language);

            if (cform.ShowDialog() == DialogResult.Yes)
            {
                string[] delted_files = { local_backup_dgv.CurrentRow.Cells["lb_name_cl"].Value.ToString() };
                DeleteBackupFiles(delted_files, FileLocation.localBackup);

                Load_local_backups();
            }
        }

        /// <summary>
        /// Deletes every checked row of the local backup grid after confirmation and reloads the
        /// lists. The bool cast relies on every row's check cell being set to false when the row is
        /// added.
        /// </summary>
        private void local_backup_delete_group_bt_Click(object sender, EventArgs e)
        {
            Confirm_Form cform = new Confirm_Form();
            cform.SetParams(ask_for_multi_delete, app_language);

            if (cform.ShowDialog() == DialogResult.Yes)
            {
                removeFileFromLocalBt.Enabled = false;
                List<string> tmp_list = new List<string>();

                for (int i = 0; i < local_backup_dgv.RowCount; i++)
                {
                    if ((bool)local_backup_dgv.Rows[i].Cells["lb_check_cl"].Value)
                    {
                        tmp_list.Add(local_backup_dgv.Rows[i].Cells["lb_name_cl"].Value.ToString());
                    }
                }

                string[] deleted_file = new string[tmp_list.Count];
                tmp_list.CopyTo(deleted_file);

                DeleteBackupFiles(deleted_file, FileLocation.localBackup);

                Load_local_backups();
            }
        }

        /// <summary>
        /// GSM files live in the same local backup folder, so the checked GSM rows are deleted
        /// through the localBackup location and both local grids are rebuilt afterwards.
        /// </summary>
        private void removeGsmFileFromLocalBt_Click(object sender, EventArgs e)
        {
            Confirm_Form cform = new Confirm_Form();
            cform.SetParams(ask_for_multi_delete, app_language);

            if (cform.ShowDialog() == DialogResult.Yes)
            {
                removeGsmFileFromLocalBt.Enabled = false;
                List<string> tmp_list = new List<string>();

                for (int i = 0; i < localGsmFileDgv.RowCount; i++)
                {
                    if ((bool)localGsmFileDgv.Rows[i].Cells[0].Value)
                    {
                        tmp_list.Add(localGsmFileDgv.Rows[i].Cells[1].Value.ToString());
                    }
                }

                string[] deleted_file = new string[tmp_list.Count];
                tmp_list.CopyTo(deleted_file);

                DeleteBackupFiles(deleted_file, FileLocation.localBackup);

                Load_local_backups();
            }
        }
    }
}
