// Stand-in for the maker's DTM.CloudFlex library, which can't be had: only what memo_plus calls.
// ReceiverBackupProvider writes a plain text file of its own format, not the maker's.
using System;
using System.IO;
using System.Linq;
using DTM.CloudFlex.Models.Receivers;

namespace DTM.CloudFlex.Backend
{
    public enum BackupContents
    {
        ControllersList
    }

    public class BackupPackage
    {
        public string Description { get; set; }
        public BackupContents Contents { get; set; }
        public long ReceiverId { get; set; }
    }

    public class ReceiverBackupProvider
    {
        /// <summary>
        /// Writes the package description, then one line per controller
        /// (position;serial number;type;button:channel,channel|...), to a new file in
        /// path\ReceiverId.
        /// </summary>
        public void CreateBackup(Receiver receiver, BackupPackage package, string path)
        {
            string folder = Path.Combine(path, package.ReceiverId.ToString());
            Directory.CreateDirectory(folder);
            using (StreamWriter writer = new StreamWriter(Path.Combine(folder, Guid.NewGuid().ToString("N") + ".cfbi")))
            {
                writer.WriteLine(package.Description);
                foreach (var controller in receiver.Controllers)
                {
                    string buttons = string.Join("|", controller.Buttons.Select(b => b.Number + ":" + string.Join(",", b.Channels.Select(c => c.Number))));
                    writer.WriteLine(controller.Position + ";" + controller.SerialNumber + ";" + controller.GetType().Name + ";" + buttons);
                }
            }
        }
    }
}
