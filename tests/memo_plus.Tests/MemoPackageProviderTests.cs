/*
 * These tests round-trip MemoPackageProvider on files in a per-test temporary folder. Remotes
 * files are written by TestFiles and read back with their positions, types, buttons and
 * description; the identifier is checked by VerifyBackup; a control GSM file is told from a
 * remotes file by its first data record; and a control GSM file is saved and read back in full.
 * The provider exposes a file's description only through file_descryption after a read call, so
 * tests read that field right after reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers.Controllers;
using memo_plus;
using Xunit;

namespace memo_plus.Tests
{
    /// <summary>
    /// Each test gets its own GUID-named folder, created in the constructor and deleted recursively
    /// in Dispose.
    /// </summary>
    public class MemoPackageProviderTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "memo_provider_" + Guid.NewGuid().ToString("N"));

        public MemoPackageProviderTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// This builds a button numbered as given, with channels in the order passed; the reads
        /// check that order.
        /// </summary>
        static ReceiverControllerButton Button(int number, params int[] channels)
        {
            var button = new ReceiverControllerButton { Number = number };
            foreach (int channel in channels)
            {
                button.Channels.Add(new ReceiverChannel { Number = channel });
            }
            return button;
        }

        string WriteRemotesFile(string name, string description, params ReceiverController[] remotes)
        {
            return TestFiles.WriteRemotes(Path.Combine(folder, name), description, remotes);
        }

        [Fact]
        public void RemotesFileReadsBackWithPositionsTypesButtonsAndDescription()
        {
            var standard = new Standard { Position = 3, SerialNumber = "123457" };
            standard.Buttons.Add(Button(1, 1, 3));
            standard.Buttons.Add(Button(2, 2));
            var hex = new Hex { Position = 10, SerialNumber = "99999" };
            hex.Buttons.Add(Button(4, 2));
            var standard433 = new Standard433 { Position = 200, SerialNumber = "4242" };
            standard433.Buttons.Add(Button(1, 1));
            string path = WriteRemotesFile("REMOTES.RRF", "Brama wjazdowa", standard, hex, standard433);

            // The expected 8044 bytes grow with the highest position written, 200, and not with
            // the three remotes, so records are laid out by position.
            Assert.Equal(4 + 40 + 200 * 40, new FileInfo(path).Length);
            var provider = new MemoPackageProvider();
            // The read returns the remotes in position order, 3, 10 and 200, and sets
            // file_descryption as it goes.
            List<ReceiverController> read = provider.GetRemotesFromBackupFile(new MemoPackage { Path = path });

            Assert.Equal("Brama wjazdowa", provider.file_descryption);
            Assert.Equal(new[] { 3, 10, 200 }, read.Select(r => r.Position));
            Assert.Equal(new[] { "123457", "99999", "4242" }, read.Select(r => r.SerialNumber));
            // Each remote comes back as the same concrete class it was written as.
            Assert.IsType<Standard>(read[0]);
            Assert.IsType<Hex>(read[1]);
            Assert.IsType<Standard433>(read[2]);
            // Button numbers and channel numbers come back in the order they were added.
            Assert.Equal(new[] { 1, 2 }, read[0].Buttons.Select(b => b.Number));
            Assert.Equal(new[] { 1, 3 }, read[0].Buttons[0].Channels.Select(c => c.Number));
            Assert.Equal(new[] { 2 }, read[0].Buttons[1].Channels.Select(c => c.Number));
            Assert.Equal(4, read[1].Buttons.Single().Number);
            Assert.Equal(new[] { 1 }, read[2].Buttons.Single().Channels.Select(c => c.Number));
        }

        [Fact]
        public void FileThatAnotherProgramReadsIsReadToo()
        {
            string path = WriteRemotesFile("OPEN.RRF", "", new Standard { Position = 7, SerialNumber = "512" });
            // The file is held open by another reader with FileShare.Read. The read only succeeds
            // if it asks for read access alone, without needing exclusive use.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Assert.Equal("512", TestFiles.ReadRemotes(path).Single().SerialNumber);
            }
        }

        [Fact]
        public void AlteredIdentifierIsRefusedAndGivesNoRemotes()
        {
            var standard = new Standard { Position = 1, SerialNumber = "777" };
            string path = WriteRemotesFile("BROKEN.RRF", "", standard);
            var package = new MemoPackage { Path = path };
            // The freshly written file passes the check before it is altered.
            Assert.True(MemoPackageProvider.VerifyBackup(package));

            byte[] bytes = File.ReadAllBytes(path);
            // XOR with 0xff flips every bit, so byte 2 is sure to differ from its written value.
            bytes[2] ^= 0xff;
            File.WriteAllBytes(path, bytes);

            Assert.False(MemoPackageProvider.VerifyBackup(package));
            // A file that fails the check yields an empty list rather than an exception.
            Assert.Empty(new MemoPackageProvider().GetRemotesFromBackupFile(package));
        }

        [Fact]
        public void FirstDataRecordTellsControlGsmFilesFromRemotesFiles()
        {
            string remotes = WriteRemotesFile("REMOTES.RRF", "piloty", new Standard { Position = 1, SerialNumber = "5" });
            string gsm = Path.Combine(folder, "GSM.RRF");
            // This writes a control GSM file with only a description through the provider's own
            // writer.
            new MemoPackageProvider().Create_controlgsm_backup(new ControlGsm { descryption = "gsm" }, new MemoPackage { Path = gsm }, false);

            var provider = new MemoPackageProvider();
            // The same record tells the two kinds apart: 1 for the control GSM file and 0 for the
            // remotes file.
            Assert.Equal(1, provider.Check_first_data_record(new MemoPackage { Path = gsm }));
            Assert.Equal(0, provider.Check_first_data_record(new MemoPackage { Path = remotes }));
        }

        /// <summary>
        /// Settings are set on a mix of fields; every flag not set here, such as
        /// sendStatusWhenControlled, out2Operable or in1NoType, must read back false.
        /// </summary>
        [Fact]
        public void ControlGsmFileReadsBackWithSettingsAndSubscribers()
        {
            var gsm = new ControlGsm { descryption = "Garaz" };
            ControlGsmSettings s = gsm.settings;
            s.in1Name = "Drzwi";
            s.in2Name = "Okno";
            s.in3Name = "Alarm";
            s.in1ActiveNotification = "Drzwi otwarte";
            s.in3InactiveNotification = "Alarm wyl";
            s.out1Name = "Brama";
            s.out4Name = "Swiatlo";
            s.out1ActivTime = 300;
            s.out2ActivTime = 2;
            s.guestClipPassword = "1234";
            s.guestSmsPassword = "tajne";
            s.guestClipControlledChannels.AddRange(new[] { 1, 3 });
            s.guestSmsControlledChannels.Add(4);
            s.language = 1;
            s.maxSmsNumber = 5;
            s.addedInformation = true;
            s.confirmControlSms = true;
            s.out1Operable = true;
            s.out3Operable = true;
            s.in2NoType = true;

            // This description uses Polish diacritics, which must survive the write and the read
            // unchanged.
            var plain = new ControlGsmAbonents("Łukasz Żak z Łodzi", "48601234567");
            plain.clipControlledChannels.AddRange(new[] { 1, 2 });
            plain.smsControlledChannels.Add(4);
            plain.statusChannels.AddRange(new[] { 1, 3 });
            var admin = new ControlGsmAbonents("Szef", "600700800") { adminRole = true, adminPassword = "haslo12" };
            admin.notificationWhenInputActiveChannels.AddRange(new[] { 1, 3 });
            admin.notificationWhenInputInactiveChannels.Add(2);
            gsm.abonents.Add(plain);
            gsm.abonents.Add(admin);

            string path = Path.Combine(folder, "GSM.RRF");
            // The writer reports success with true; the file is then read back by a separate
            // provider instance.
            Assert.True(new MemoPackageProvider().Create_controlgsm_backup(gsm, new MemoPackage { Path = path }, false));
            var provider = new MemoPackageProvider();
            ControlGsm read = provider.GetControlGsmDataFromBackupFile(new MemoPackage { Path = path });

            Assert.Equal("Garaz", provider.file_descryption);
            ControlGsmSettings r = read.settings;
            Assert.Equal(new[] { "Drzwi", "Okno", "Alarm" }, new[] { r.in1Name, r.in2Name, r.in3Name });
            Assert.Equal("Drzwi otwarte", r.in1ActiveNotification);
            Assert.Equal("Alarm wyl", r.in3InactiveNotification);
            Assert.Equal("Brama", r.out1Name);
            Assert.Equal("Swiatlo", r.out4Name);
            Assert.Equal(300, r.out1ActivTime);
            Assert.Equal(2, r.out2ActivTime);
            Assert.Equal("1234", r.guestClipPassword);
            Assert.Equal("tajne", r.guestSmsPassword);
            Assert.Equal(new[] { 1, 3 }, r.guestClipControlledChannels);
            Assert.Equal(new[] { 4 }, r.guestSmsControlledChannels);
            Assert.Equal(1, r.language);
            Assert.Equal(5, r.maxSmsNumber);
            Assert.True(r.addedInformation && r.confirmControlSms && !r.sendStatusWhenControlled);
            Assert.Equal(new[] { true, false, true, false }, new[] { r.out1Operable, r.out2Operable, r.out3Operable, r.out4Operable });
            Assert.Equal(new[] { false, true, false }, new[] { r.in1NoType, r.in2NoType, r.in3NoType });

            // Both subscribers come back in the order they were added, the plain one first and
            // then the admin.
            Assert.Equal(2, read.abonents.Count);
            ControlGsmAbonents p = read.abonents[0];
            Assert.Equal("48601234567", p.phoneNumber);
            Assert.Equal("Łukasz Żak z Łodzi", p.descryption);
            Assert.False(p.adminRole);
            Assert.Equal(new[] { 1, 2 }, p.clipControlledChannels);
            Assert.Equal(new[] { 4 }, p.smsControlledChannels);
            Assert.Equal(new[] { 1, 3 }, p.statusChannels);
            ControlGsmAbonents a = read.abonents[1];
            Assert.Equal("600700800", a.phoneNumber);
            Assert.True(a.adminRole);
            // The admin password is read back only for the subscriber marked with adminRole.
            Assert.Equal("haslo12", a.adminPassword);
            Assert.Equal(new[] { 1, 3 }, a.notificationWhenInputActiveChannels);
            Assert.Equal(new[] { 2 }, a.notificationWhenInputInactiveChannels);
        }
    }
}
