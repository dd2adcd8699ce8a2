/*
 * Builds remote and GSM backup files at a given path and reads them back through
 * MemoPackageProvider, creating a new provider for each call. Each write returns its path, so its
 * result can be passed straight to the matching read.
 */
using System.Collections.Generic;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace memo_plus.Tests
{
    /// <summary>
    /// Writes and reads the program's files through MemoPackageProvider.
    /// </summary>
    static class TestFiles
    {
        /// <summary>
        /// Writes the remotes as Form1.SaveControllersInMemoFile does: 200 slots, an empty Standard
        /// in every free one.
        /// </summary>
        public static string WriteRemotes(string path, string description, params ReceiverController[] remotes)
        {
            var slots = new List<ReceiverController>();
            // Every slot starts as an empty Standard, so the written list always has 200 entries
            // however many remotes are passed.
            for (int i = 0; i < 200; i++)
            {
                slots.Add(new Standard());
            }
            foreach (var remote in remotes)
            {
                // Position is 1-based: a remote at Position 5 replaces slots[4], and a later
                // remote with the same Position overwrites an earlier one. A Position of 0 or
                // above 200 throws ArgumentOutOfRangeException.
                slots[remote.Position - 1] = remote;
            }
            new MemoPackageProvider().CreateBackup(new Flex868 { Id = 1, Description = description, Controllers = slots }, new MemoPackage { Path = path }, false);
            return path;
        }

        public static List<ReceiverController> ReadRemotes(string path)
        {
            return new MemoPackageProvider().GetRemotesFromBackupFile(new MemoPackage { Path = path });
        }

        public static string WriteGsm(string path, params ControlGsmAbonents[] subscribers)
        {
            // The description is always "gsm"; only the subscribers change between calls.
            var gsm = new ControlGsm { descryption = "gsm" };
            gsm.abonents.AddRange(subscribers);
            new MemoPackageProvider().Create_controlgsm_backup(gsm, new MemoPackage { Path = path }, false);
            return path;
        }

        public static ControlGsm ReadGsm(string path)
        {
            return new MemoPackageProvider().GetControlGsmDataFromBackupFile(new MemoPackage { Path = path });
        }
    }
}
