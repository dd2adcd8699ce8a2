/*
 * Turns the checkbox in each of three single-row header grids into a select-all toggle for its
 * paired list grid: memo backups, local firmware and memo firmware. Each toggle checks or unchecks
 * every row, recolors the rows and shows or enables the matching action buttons. Rows whose
 * indexes are in mainFileIndex get brown tones instead of blue. Other handlers hide the firmware
 * filter panel and open the About dialog. The helper functions create the working folder tree
 * under main_directory and store the interface language as the first line of settings.dat.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;


namespace memo_plus
{
    public partial class Form1 : Form
    {
        #region Events

        /// <summary>
        /// Select-all for the memo backup grid. The handler reads the header cell's stored value
        /// and sets the new value itself, so the branch taken depends on the state before the
        /// click.
        /// </summary>
        private void mbh_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (((bool)mbh_dgv.Rows[e.RowIndex].Cells["mbh_check_cl"].Value) == false)
                {
                    // With an empty backup grid, nothing changes and the header box stays
                    // unchecked.
                    if (memo_backup_dgv.RowCount > 0)
                    {
                        mbh_dgv.Rows[e.RowIndex].Cells["mbh_check_cl"].Value = true;
                        removeFileFromMemoBt.Enabled = true;
                        copyFileToLocalBt.Enabled = true;

                        for (int i = 0; i < memo_backup_dgv.RowCount; i++)
                        {
                            memo_backup_dgv.Rows[i].Cells["mb_check_cl"].Value = true;
                            // Rows listed in mainFileIndex are shown in Chocolate when selected,
                            // so they stay distinct from the light-blue ordinary rows.
                            if (mainFileIndex.Contains(i) == false)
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

                        // Set_memo_options(false) is called only when more than one backup is
                        // selected. With exactly one row, the memo options are left as they are.
                        if (memo_backup_dgv.RowCount != 1)
                            Set_memo_options(false);
                    }
                }
                else
                {
                    // Unchecking the header clears every row and restores the unselected colors:
                    // dark blue for ordinary rows and dark brown (96, 59, 6) for rows in
                    // mainFileIndex.
                    mbh_dgv.Rows[e.RowIndex].Cells["mbh_check_cl"].Value = false;
                    removeFileFromMemoBt.Enabled = false;
                    copyFileToLocalBt.Enabled = false;

                    for (int i = 0; i < memo_backup_dgv.RowCount; i++)
                    {
                        memo_backup_dgv.Rows[i].Cells["mb_check_cl"].Value = false;

                        if (mainFileIndex.Contains(i) == false)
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
                }
            }
        }

        /// <summary>
        /// Select-all for the local firmware grid. Unlike the backup toggle, this one makes the
        /// remove button visible or hidden instead of enabling it.
        /// </summary>
        private void lfh_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (((bool)lfh_dgv.Rows[e.RowIndex].Cells["lfh_check_cl"].Value) == false)
                {
                    // No rows means no change, so the header cannot be checked over an empty list.
                    if (local_firmware_dgv.RowCount > 0)
                    {
                        lfh_dgv.Rows[e.RowIndex].Cells["lfh_check_cl"].Value = true;
                        removeFirmwareFromLocalBt.Visible = true;

                        for (int i = 0; i < local_firmware_dgv.RowCount; i++)
                        {
                            local_firmware_dgv.Rows[i].Cells["lf_check_cl"].Value = true;
                            local_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                            local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);

                            // Copying to the memo is enabled only while my_Memo reports the device
                            // as plugged in. The check runs once per row with the same result, so
                            // an empty loop would leave the button untouched.
                            if (my_Memo.GetPluggedStatus())
                                copyFirmwareToMemoBt.Enabled = true;
                        }
                    }
                }
                else
                {
                    lfh_dgv.Rows[e.RowIndex].Cells["lfh_check_cl"].Value = false;
                    removeFirmwareFromLocalBt.Visible = false;

                    for (int i = 0; i < local_firmware_dgv.RowCount; i++)
                    {
                        local_firmware_dgv.Rows[i].Cells["lf_check_cl"].Value = false;
                        local_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        local_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
                        // Unchecking disables the copy button whatever the plugged status is.
                        copyFirmwareToMemoBt.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Select-all for the memo firmware grid. It mirrors the local firmware toggle, except that
        /// copying to local storage is enabled without a plugged-status check.
        /// </summary>
        private void mfh_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (((bool)mfh_dgv.Rows[e.RowIndex].Cells["mfh_check_cl"].Value) == false)
                {
                    // The header box is only checked when there is at least one firmware row to
                    // select.
                    if (memo_firmware_dgv.RowCount > 0)
                    {
                        mfh_dgv.Rows[e.RowIndex].Cells["mfh_check_cl"].Value = true;
                        removeFirmwareFromMemoBt.Visible = true;

                        for (int i = 0; i < memo_firmware_dgv.RowCount; i++)
                        {
                            memo_firmware_dgv.Rows[i].Cells["mf_check_cl"].Value = true;
                            memo_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(119, 175, 220);
                            memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(119, 175, 220);

                            copyFirmwareToLocalBt.Enabled = true;
                        }
                    }
                }
                else
                {
                    mfh_dgv.Rows[e.RowIndex].Cells["mfh_check_cl"].Value = false;
                    removeFirmwareFromMemoBt.Visible = false;

                    for (int i = 0; i < memo_firmware_dgv.RowCount; i++)
                    {
                        memo_firmware_dgv.Rows[i].Cells["mf_check_cl"].Value = false;
                        memo_firmware_dgv.Rows[i].DefaultCellStyle.ForeColor = Color.FromArgb(49, 124, 199);
                        memo_firmware_dgv.Rows[i].DefaultCellStyle.SelectionForeColor = Color.FromArgb(49, 124, 199);
                        // This runs once per row, so with an empty grid the copy-to-local button
                        // keeps its current state.
                        copyFirmwareToLocalBt.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// A click on the management panel background closes the firmware filter panel, the same as
        /// the firmware panel click below.
        /// </summary>
        private void fmanage_pn_Click(object sender, EventArgs e)
        {
            firmware_filter_pn.Visible = false;
        }

        private void firmware_pn_Click(object sender, EventArgs e)
        {
            firmware_filter_pn.Visible = false;
        }

        /// <summary>
        /// The About form receives the current app_language before it is shown modally, so its
        /// texts match the main window.
        /// </summary>
        private void oprogramie_bt_Click(object sender, EventArgs e)
        {
            About_Form aboutForm = new About_Form();
            aboutForm.SetParams(app_language);
            aboutForm.ShowDialog();
        }
        #endregion

        #region Functions

        /// <summary>
        /// Makes sure main_directory and its backup, firmware and flex subfolders exist. Each
        /// missing folder is created on its own. A failure shows a warning and clears the result,
        /// but the remaining folders are still attempted.
        /// </summary>
        private bool CheckForDirectories()
        {
            bool ret = true;

            //Create Main Dir 
            DirectoryInfo dirInfo = new DirectoryInfo(main_directory);
            // An existing folder is left as is. Only missing ones are created, so repeated calls
            // are harmless.
            if (!dirInfo.Exists)
            {
                try
                {
                    dirInfo.Create();
                }
                catch (Exception)
                {
                    Show_message(warning, cannotCreateDirectoryMess + " \"Memo Manager\"");
                    ret = false;
                }
            }

            //Create backup Dir 
            dirInfo = new DirectoryInfo(main_directory + "\\backup");
            if (!dirInfo.Exists)
            {
                try
                {
                    dirInfo.Create();
                }
                catch (Exception)
                {
                    Show_message(warning, cannotCreateDirectoryMess + " \"backup\"");
                    ret = false;
                }
            }

            //Create firmware Dir 
            dirInfo = new DirectoryInfo(main_directory + "\\firmware");
            if (!dirInfo.Exists)
            {
                try
                {
                    dirInfo.Create();
                }
                catch (Exception)
                {
                    Show_message(warning, cannotCreateDirectoryMess + " \"firmware\"");
                    ret = false;
                }
            }

            //Create flex Dir 
            dirInfo = new DirectoryInfo(main_directory + "\\flex");
            if (!dirInfo.Exists)
            {
                try
                {
                    dirInfo.Create();
                }
                catch (Exception)
                {
                    Show_message(warning, cannotCreateDirectoryMess + "\"flex\"");
                    ret = false;
                }
            }

            // Returns true only if every folder already existed or was created without an
            // exception.
            return ret;
        }

        /// <summary>
        /// Reads the first line of settings.dat and returns it only if it is one of the four known
        /// language codes; otherwise it returns "xx".
        /// </summary>
        private string ReadLangSettings()
        {
            string ret = "";

            // A missing or unreadable file is ignored here and falls through to the "xx" result.
            try
            {
                StreamReader streamReader = new StreamReader(main_directory + "\\settings.dat");


                // ReadLine returns null for an empty file. Null fails all four comparisons below
                // and becomes "xx".
                ret = streamReader.ReadLine();
                streamReader.Close();
            }
            catch (Exception)
            {
            }

            // Any other value, for example "fr" or " pl" with a leading space, is replaced by
            // "xx".
            if ((ret != "pl") && (ret != "en") && (ret != "de") && (ret != "nl"))
            {
                ret = "xx";
            }

            return ret;
        }

        /// <summary>
        /// Stores the language code as a single line. ReadLangSettings reads only that first line
        /// back.
        /// </summary>
        private void WriteLangSettings(string settings)
        {
            try
            {
                // File.CreateText overwrites any existing settings.dat, so earlier contents are
                // discarded.
                StreamWriter sw = File.CreateText(main_directory + "\\settings.dat");
                sw.WriteLine(settings);
                sw.Close();
            }
            catch (Exception)
            {
                // A write failure only shows a warning. The language in use stays unchanged, but
                // it will not be restored on the next start.
                Show_message(warning, cannotWriteToSettingsFile);
            }
        }
        #endregion
    }
}
