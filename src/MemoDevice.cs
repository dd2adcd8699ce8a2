/*
 * Finds the first removable drive whose total size equals one fixed value, stores its root and a
 * BACKUP folder beneath it, and lists files there by extension. SetDevicePath must succeed before
 * the other methods, because they all build on the stored paths. Each listing method caches its
 * array in a field and returns the last good result when listing fails.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace memo_plus
{
    class MemoDevice
    {
        private string path;
        private string backup_path;
        public long available_size;
        
        /// <summary>
        /// Each array stays null until a listing succeeds, and a failed listing leaves the previous
        /// array in place, so callers may get a stale or null result.
        /// </summary>
        private System.IO.FileInfo[] firmware_files;
        private System.IO.FileInfo[] root_files;
        private System.IO.FileInfo[] backup_files;
        private System.IO.FileInfo[] backup_copy_files;
        private System.IO.FileInfo[] txt_files;

        private bool is_plugged;
        /// <summary>
        /// Set true when a drive that is not ready comes before a match, and cleared only when a
        /// match is found; if no drive matches and all are ready, it keeps its earlier value.
        /// </summary>
        public bool isNotReady;

        public bool SetDevicePath()
        {
            System.IO.DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();

            is_plugged = false;

            try
            {
                for (int i = 0; i < allDrives.Length; i++)
                {
                    if (allDrives[i].IsReady == true)
                    {
                        // Both tests must hold and the size must match exactly; the break makes
                        // the first match in GetDrives order win.
                        if ( (allDrives[i].DriveType == DriveType.Removable) && (allDrives[i].TotalSize == 2063872) )
                        {
                            path = allDrives[i].Name;
                            backup_path = path + @"\BACKUP\";
                            is_plugged = true;
                            isNotReady = false;                            
                            break;
                        }
                    }
                    else
                        isNotReady = true;
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, and the method still returns is_plugged, which
                // is true only if a match was recorded before the failure.
                MessageBox.Show(ex.Message, "Uwaga", MessageBoxButtons.OK);
            }
            return is_plugged;
        }

        public long GetAvailableSpace()
        {
            DriveInfo DriveInf = new DriveInfo(path);
            return (DriveInf.AvailableFreeSpace);
        }

        public string GetDevicePath()
        {
            return path;
        }

        public string GetDeviceBackupPath()
        {
            return backup_path;
        }

        /// <summary>
        /// Only the flag is cleared; path and backup_path keep their values, so the path-based
        /// methods still point at the old drive.
        /// </summary>
        public void SetUnpluggedStatus()
        {
            is_plugged = false;
        }

        public bool GetPluggedStatus()
        {
            return is_plugged;
        }


        public System.IO.FileInfo[] GetFirmwareFiles()
        {
            System.IO.DirectoryInfo DirectoryInf = new System.IO.DirectoryInfo(path);
            try
            {
                firmware_files = DirectoryInf.GetFiles("*.CDF");
            }
            catch (Exception)
            {
            }
            return firmware_files;
        }

        public System.IO.FileInfo[] GetRootFiles()
        {

            System.IO.DirectoryInfo DirectoryInf = new System.IO.DirectoryInfo(path);
            try
            {
                root_files = DirectoryInf.GetFiles();
            }
            catch (Exception)
            {
            }
            return root_files;
        }

        public System.IO.FileInfo[] GetBackupFiles()
        {
            bool files_listed=false;

            System.IO.DirectoryInfo BackupInf = new System.IO.DirectoryInfo(backup_path);
            try
            {
                backup_files = BackupInf.GetFiles("*.RRF");
                // If GetFiles threw, for example because the folder is missing, the folder is
                // created and listed again.
                files_listed = true;
            }
            catch (Exception)
            {
            }

            if (!files_listed)
            {
                try
                {
                    // Create does nothing when the folder already exists, so if listing fails
                    // again the earlier array is returned.
                    BackupInf.Create();
                    backup_files = BackupInf.GetFiles("*.RRF");
                }
                catch (Exception)
                {
                }
            }
            return backup_files;
        }

        public System.IO.FileInfo[] GetBackupCopyFiles()
        {
            System.IO.DirectoryInfo BackupInf = new System.IO.DirectoryInfo(backup_path);
            try
            {
                // Unlike GetBackupFiles, a missing BACKUP folder is not created here, and the
                // cached array comes back unchanged.
                backup_copy_files = BackupInf.GetFiles("*.BAK");
            }
            catch (Exception)
            {
            }
            return backup_copy_files;
        }
        
        public bool Check_for_log_file()
        {
            bool found = false;

            System.IO.DirectoryInfo DirectoryInf = new System.IO.DirectoryInfo(path);
            try
            {
                txt_files = DirectoryInf.GetFiles("*.TXT");
            }
            catch (Exception)
            {
            }
            
            // The null check covers a listing that has never succeeded; after a failed listing, an
            // older txt_files array is searched instead.
            if (txt_files != null && txt_files.Length != 0)
            {
                foreach (FileInfo txt in txt_files)
                {
                    // The comparison is exact and case-sensitive, so a file named log.txt does not
                    // count.
                    if (txt.Name == "LOG.TXT")
                    {
                        found=true;
                        break;
                    }
                }
            }
            return found;
        }
    }
}
