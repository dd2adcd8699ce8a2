/*
 * Holds the metadata of one package file and opens streams on the file at Path, returning null
 * instead of throwing when the file can't be opened.
 */
using System;
using System.IO;

namespace memo_plus
{
    class MemoPackage
    {
        public DateTime CreationTime { get; set; }
        public string Description { get; set; }
        public long Id { get; set; }
        public bool IsLocked { get; set; }
        public string Path { get; set; }
        public long ReceiverId { get; set; }
        public long Size { get; set; }

        public FileStream GetReadStream()
        {
            try
            {
                // FileMode.Open requires an existing file, which is opened for reading only. Any
                // failure gives null, so callers must check for it.
                return new FileStream(Path, FileMode.Open, FileAccess.Read);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public FileStream GetWriteStream(bool truncate = true)
        {
            try
            {
                FileStream stream;
                // With truncate true the file must already exist and is emptied; with false it is
                // created or overwritten. Both modes open the file for reading and writing, and
                // callers must check for null.
                if (truncate)
                {
                    stream = new FileStream(Path, FileMode.Truncate);
                }
                else
                {
                    stream = new FileStream(Path, FileMode.Create);
                }
                return stream;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
