/*
 * Reads and writes backup packages in one layout: a 4-byte check header, a 40-byte UTF-8
 * description, then 40-byte encrypted frames, each carrying 20 data bytes. Two kinds of record use
 * this layout: receiver remotes (one frame each) and a GSM control module (settings frames
 * followed by several frames per abonent). Writers build each 20-byte portion, scramble it with
 * Encrypt_data, derive the header from the first encrypted frame with Create_identificator and
 * append frames in order. Readers first check that header with VerifyBackup, then decrypt each
 * frame with Decrypt_data and rebuild model objects. GSM portions also pass through
 * Convert_channel before encryption and Unconvert_channel after decryption. Text longer than one
 * frame is carried between calls in the memoryBytes, sendedBytes and memoryString fields, so both
 * directions depend on frames being handled in file order.
 */
using DTM.CloudFlex.Models.Receivers.Controllers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// The build and read methods change the public fields (memoryBytes, sendedBytes, memoryString,
    /// file_descryption) as they go. Interleaving the processing of two packages on one instance
    /// would therefore mix their text fields, and each reader overwrites file_descryption with the
    /// description of the package it read last.
    /// </summary>
    class MemoPackageProvider
    {
        /// <summary>
        /// Both readers set this from the header, decoding the description as UTF-8 up to its first
        /// zero byte. If that read throws, the field keeps whatever value it held before.
        /// </summary>
        public string file_descryption;
        /// <summary>
        /// Holds the bytes of the text field currently being spread over settings frames while
        /// writing, consumed piece by piece through sendedBytes. While reading abonent frames 4 and
        /// 6 it is a 32-byte collector for the description. Its contents carry over from one call
        /// to the next.
        /// </summary>
        public byte[] memoryBytes;
        /// <summary>
        /// Counts how many bytes of memoryBytes earlier portions already hold. Each settings frame
        /// continues copying from this count, and a case that starts a new text field resets it to
        /// zero before loading the new bytes.
        /// </summary>
        public int sendedBytes = 0;
        public System.Text.StringBuilder log = new System.Text.StringBuilder();
        /// <summary>
        /// Text built up over consecutive decoded frames. A reader case either appends its data
        /// bytes or, where a field ends, stores the trimmed text in a property and restarts the
        /// string with the first bytes of the next field.
        /// </summary>
        public string memoryString = "";

        /// <summary>
        /// Writes one encrypted frame per controller, in the order the Controllers collection
        /// copies them out. The header goes in just before the first frame, so a receiver with no
        /// controllers writes nothing to the stream. An exception inside the loop stops writing
        /// without a message, keeps the frames already written, and the stream is still closed
        /// afterwards.
        /// </summary>
        public void CreateBackup(DTM.CloudFlex.Models.Receivers.Receiver receiver, MemoPackage package, bool truncate)
        {
            byte[] buforPojedynczegoPilota = new byte[20];
            byte[] buforZaszyfrowanyPilota = new byte[40];
            byte[] identyfikator = new byte[4];
            bool isFirstFrame = true;
            byte[] descryption = new byte[40];
            // Code page 65001 is UTF-8. Only the first 40 encoded bytes are copied, which can cut
            // a multi-byte character in two. Shorter text leaves the remaining bytes zero, which
            // is how the readers find where the description ends.
            byte[] byte_array = System.Text.Encoding.GetEncoding(65001).GetBytes(receiver.Description);
            for (int j = 0; j < byte_array.Length; j++)
            {
                if (j < descryption.Length)
                {
                    descryption[j] = byte_array[j];
                }
            }

            // Copying into an array fixes the order of the frames, and GetRemotesFromBackupFile
            // later numbers the remotes by that same frame order.
            ReceiverController[] controllers_list = new ReceiverController[receiver.Controllers.Count];
            receiver.Controllers.CopyTo(controllers_list, 0);

            int i;

            FileStream fsNew = package.GetWriteStream(truncate);

            for (i = 0; i < 20; i++) //Wyzerowanie wszystkich elementów bufora pilota
                buforPojedynczegoPilota[i] = 0;

            try
            {
                for (i = 0; i < controllers_list.Length; i++)//kolejne piloty
                {
                    // SetControllerForFile returns 40 bytes, but Encrypt_data reads only bytes
                    // 0–19 and adds its mask into this array in place.
                    buforPojedynczegoPilota = SetControllerForFile(controllers_list[i]);
                    buforZaszyfrowanyPilota = Encrypt_data(buforPojedynczegoPilota);
                    
                    if (isFirstFrame)//tutaj ustawiany jest indentyfikator - dla pierwszego pilota
                    {
                        // The identifier comes from the encrypted first frame, the same 40 bytes
                        // that VerifyBackup reads back from offset 44 and folds again for
                        // comparison.
                        identyfikator = Create_identificator(buforZaszyfrowanyPilota);
                        fsNew.Write(identyfikator, 0, 4);
                        // The resulting file order is identifier at bytes 0–3, description at 4–43
                        // and frames from byte 44. Both readers and Check_first_data_record rely
                        // on these offsets.
                        fsNew.Write(descryption, 0, 40);
                        isFirstFrame = false;
                    }
                    // Every frame, the first included, is written after the header check, so the
                    // file length is 44 plus 40 times the number of controllers when no exception
                    // occurs.
                    fsNew.Write(buforZaszyfrowanyPilota, 0, 40);
                }
            }
            catch (Exception)
            {
                isFirstFrame = false;
            }

            fsNew.Close();
        }

        /// <summary>
        /// Parses the serial as a decimal Int32 and returns it as 4 little-endian bytes. Any parse
        /// failure, such as letters or a value beyond Int32 range, becomes serial 0. For example,
        /// "258" is 0x102 and gives bytes 02 01 00 00, which GetSerialNumber turns back into "258".
        /// </summary>
        public byte[] SetSerialNumber(string serial_numer)
        {

            byte[] byte_array = new byte[4];
            int int_SerialNumber;

            try
            {
                int_SerialNumber = Convert.ToInt32(serial_numer);
            }
            catch (Exception)
            {
                int_SerialNumber = 0;
            }

            // Shifting and masking keeps exactly one byte per position. A negative serial is
            // stored in its two's-complement form, for example −1 gives FF FF FF FF.
            byte_array[0] = (byte)(int_SerialNumber & 0xff);
            byte_array[1] = (byte)((int_SerialNumber >> 8) & 0xff);
            byte_array[2] = (byte)((int_SerialNumber >> 16) & 0xff);
            byte_array[3] = (byte)((int_SerialNumber >> 24) & 0xff);

            return byte_array;
        }

        /// <summary>
        /// Builds 11 bytes that SetControllerForFile copies to frame offset 8. Indexes 0–7 hold
        /// button numbers by list position, and indexes 7–10 are channel masks in which bit i marks
        /// button i. A list with 9 or more buttons leaves all 11 bytes zero.
        /// </summary>
        public byte[] SetButtonsAndChannels(ReceiverControllerButton[] buttons_list)
        {
            byte[] buttons_and_channels = new byte[11];

            for (int i = 0; i < 11; i++)
            {
                buttons_and_channels[i] = 0;
            }

            // The guard keeps i below 8, so the shift 1 << i always fits in one mask byte.
            if (buttons_list.Length < 9)
            {
                for (int i = 0; i < buttons_list.Length; i++)
                {
                    buttons_and_channels[i] = (byte)buttons_list[i].Number;

                    DTM.CloudFlex.Models.ReceiverChannel[] channels_list = new DTM.CloudFlex.Models.ReceiverChannel[buttons_list[i].Channels.Count];
                    buttons_list[i].Channels.CopyTo(channels_list, 0);

                    for (int j = 0; j < channels_list.Length; j++)
                    {
                        // Channel number modulo 4 picks the mask byte: channel 1 goes to index 8,
                        // 2 to 9, 3 to 10, and 4 wraps to 7, which is also the slot of the eighth
                        // button. Example: a button at list position 2 on channel 3 sets bit 0x04
                        // at index 10, which is frame byte 18. GetChannelsAndButtons reads that
                        // back as channel 3 for slot 2.
                        buttons_and_channels[7 + (channels_list[j].Number % 4)] |= (byte)(1 << i);
                    }
                }
            }
            return buttons_and_channels;
        }

        /// <summary>
        /// Maps the controller's runtime type to the byte stored at frame offset 19. The checks run
        /// one after another with no else, so when an object matches several of them the last
        /// matching check decides. Standard433 and any type that matches nothing both give 0.
        /// CreateController turns 0 back into Standard433 through its default branch.
        /// </summary>
        public byte SetControllerType(ReceiverController controller)
        {

            byte controller_type = 0;


            if (controller is Standard)
            {
                controller_type = 1;
            }

            if (controller is MotionPlus)
            {
                controller_type = 2;
            }

            if (controller is Hex)
            {
                controller_type = 3;
            }

            if (controller is Standard433)
            {
                controller_type = 0;
            }

            if (controller is Mix)
            {
                controller_type = 5;
            }

            if (controller is Default)
            {
                controller_type = 6;
            }

            return controller_type;
        }

        //ustawia dane pilota
        public byte[] SetControllerForFile(ReceiverController controller)
        {


            // A remote frame stores the serial at bytes 0–3, button numbers and channel masks at
            // 8–18 and the type at 19. Bytes 4–7 stay zero, and the buffer's bytes 20–39 are never
            // encrypted.
            DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton[] buttons_list = new DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton[controller.Buttons.Count];
            controller.Buttons.CopyTo(buttons_list, 0);

            byte[] bufor = new byte[40];

            // The serial bytes 0–3 are also what GetRemotesFromBackupFile tests: a remote whose
            // serial parses to 0 produces an all-zero serial and is dropped when read back.
            SetSerialNumber(controller.SerialNumber).CopyTo(bufor, 0);
            SetButtonsAndChannels(buttons_list).CopyTo(bufor, 8);
            bufor[19] = SetControllerType(controller);

            //jeżeli pilot dotyczy pilota 433 to należy dopisać do pliku
            if (controller is Standard433)
            {
                // Byte 14 is the seventh button slot. The reader takes only four slots for a
                // Standard433, so this marker never comes back as a button.
                bufor[14] = 1;
            }

            return bufor;
        }

        /// <summary>
        /// Folds a 40-byte encrypted frame into 4 check bytes: byte i is the XOR of frame bytes 10i
        /// through 10i+9. For example, if bytes 0–9 are 01 02 03 followed by zeros, byte 0 is
        /// 01^02^03 = 00. VerifyBackup repeats the same loop against the stored header.
        /// </summary>
        byte[] Create_identificator(byte[] buforZapisu)
        {
            byte xorV = 0;
            int k = 0;
            byte[] identyfikator = new byte[4];

            for (int i = 0; i < 4; i++)
            {
                for (int j = k; j < ((i + 1) * 10); j++)
                {
                    // Convert.ToByte cannot overflow here, because the XOR of two bytes stays
                    // within 0–255.
                    xorV = Convert.ToByte(xorV ^ buforZapisu[j]);
                }
                identyfikator[i] = xorV;
                k += 10;
                xorV = 0x00;
            }
            return identyfikator;
        }

        /// <summary>
        /// Turns 20 data bytes into a 40-byte frame. Each byte is first raised by its tabZmaskuj
        /// entry, wrapping at 256, in the caller's own array. Each 10-byte half then gets a key
        /// made of running sums, is XORed with that key, and both key and result go into the frame
        /// through fixed permutations. Because the key travels inside the frame, Decrypt_data only
        /// undoes the permutations and XORs the pairs back.
        /// </summary>
        byte[] Encrypt_data(byte[] buforPilotow)
        {
            //buforPilotow - bufor o długości 20 bajtów z danymi o pilocie
            byte[] bufor = new byte[40];
            byte[] bKillB1 = new byte[10];
            byte[] bKillB2 = new byte[10];
            byte[] tabZmaskuj = {7, 13, 2, 41, 5, 8, 10, 12, 27, 26,
                                 8, 14, 54, 32, 22, 9, 11, 28, 30, 3};
            byte[] tabN2 = {4, 8, 0, 3, 9, 6, 1, 2, 5, 7};
            byte[] tabN1 = {4, 3, 9, 8, 0, 7, 5, 1, 6, 2};

            //tworzy blok zaszyfrowanych danych o pilocie

            for (int i = 0; i < 20; i++)
            {
                // The cast back to byte makes the addition wrap: 250 plus a mask of 13 stores 7.
                buforPilotow[i] = (byte)(buforPilotow[i] + tabZmaskuj[i]);
            }

            //------------ bufor killa1 -------------------------
            for (int i = 0; i < 6; i++)
            {
                // Key bytes 0–5 are sums of data bytes i through 9: key[0] totals the whole half
                // and key[5] adds bytes 5 to 9.
                bKillB1[i] = suma(i, 9, ref buforPilotow, 0);
            }

            int koniec = 2;

            // koniec starts at 2 and grows by 2 while i grows by 1, so the end index i−koniec runs
            // 4, 3, 2, 1. That makes key[6] the sum of bytes 0–4, key[7] of 0–3, key[8] of 0–2 and
            // key[9] of 0–1.
            for(int i = 6; i<10; i++)
            {
                bKillB1[i] = suma(0, i - koniec, ref buforPilotow,0);
                koniec += 2;
            }

            for (int i = 0; i < 10; i++)
            {
                // The ciphered byte is data XOR key, so XORing it with the same key again restores
                // the masked data.
                bKillB2[i] = Convert.ToByte(buforPilotow[i] ^ bKillB1[i]);
            }
            //--------------------------- pierwsze 10 bajtów ----------------------

            for (int i = 0; i < 10; i++)
            {
                // The first half's key goes to frame bytes 0–9 in tabN2 order, and its ciphered
                // bytes go to 20–29 in tabN1 order. Decrypt_data's tabN1 is the inverse of this
                // tabN2, and its tabN2 is the inverse of this tabN1.
                bufor[i] = bKillB1[tabN2[i]];
            }

            for (int i = 0; i < 10; i++)
            {
                bufor[20 + i] = bKillB2[tabN1[i]];
            }

            //----------------------- drugie 10 bajtów------------------------------------------------

            //--------------powtarzamy algorytm dla drugiej cześci zaszyfrowanych danych o pilocie

            for (int i = 0; i < 6; i++)
            {
                // The same scheme runs on data bytes 10–19 through offset 10. This half's key
                // lands at frame bytes 30–39 and its ciphered bytes at 10–19, so key and cipher
                // swap places compared with the first half.
                bKillB1[i] = suma(i, 9, ref buforPilotow,10);
            }

            koniec = 2;

            for (int i = 6; i < 10; i++)
            {
                bKillB1[i] = suma(0, i - koniec, ref buforPilotow,10);
                koniec += 2;
            }

            for (int i = 0; i < 10; i++)
            {
                bKillB2[i] = Convert.ToByte(buforPilotow[10+i] ^ bKillB1[i]);
            }


            for (int i = 0; i < 10; i++)
            {
                bufor[30+i] = bKillB1[tabN2[i]];
            }

            for (int i = 0; i < 10; i++)
            {
                bufor[10+i] = bKillB2[tabN1[i]];
            }

            return bufor;

        }
        //argument dodaj działa jak przesunięcie indeksu w tablicy
        byte suma(int poczatek,int koniec, ref byte[] bufor,int dodaj)
        {

            // Adds bufor[poczatek+dodaj] through bufor[koniec+dodaj], both ends included, with
            // byte wraparound: 200 plus 100 gives 44. The array is passed by ref but only read.
            byte wynik = 0;

            
            for (int j = poczatek; j <= koniec; j++)
            {
                wynik = (byte)(wynik + bufor[j+dodaj]);
            }

            return wynik;
        }

        /// <summary>
        /// Returns an empty list when VerifyBackup rejects the package. Otherwise it returns one
        /// controller for each frame whose decoded serial bytes are not all zero, in file order,
        /// and stores the header description in file_descryption.
        /// </summary>
        public List<ReceiverController> GetRemotesFromBackupFile(MemoPackage package)
        {

            List<ReceiverController> controller_list = new List<ReceiverController>();
            List<ReceiverControllerButton> channels_and_buttons = new List<ReceiverControllerButton>();

            ReceiverController single_controller;
            byte[] bufor = new byte[40];
            byte[] odszyfrowaneDane = new byte[20];
            // Counts every frame read, skipped ones included. Position is this count plus one, so
            // a zero frame between two remotes leaves a gap in the numbering.
            int numerSekcji = 0;
            byte[] stringDecription = new byte[40];
            bool is433 = false;
           
            
            if (VerifyBackup(package))
            {
                FileStream f = package.GetReadStream();
                // Skips the 4 identifier bytes. Reading the 40-byte description next leaves the
                // stream at offset 44, where the first frame starts.
                f.Position = 4;
                try
                {
                    f.Read(stringDecription, 0, 40);
                    int stringLength=40;
                    // The length stops at the first zero byte. A description that fills all 40
                    // bytes keeps length 40, and one starting with a zero byte decodes as an empty
                    // string.
                    for(int i = 0; i< stringDecription.Length; i++)
                    {
                        if (stringDecription[i] == 0)
                        {
                            stringLength = i;
                            break;
                        }
                    }
                    byte[] stringShort = new byte[stringLength];
                    for(int i = 0; i< stringShort.Length; i++)
                    {
                        stringShort[i] = stringDecription[i];
                    }
                    file_descryption = System.Text.Encoding.GetEncoding(65001).GetString(stringShort);
                }
                catch(Exception)
                {

                }

                // Each pass consumes one 40-byte frame. The loop ends once the position reaches
                // the stream length.
                while (f.Position < f.Length)
                {
                    f.Read(bufor, 0, 40);
                    odszyfrowaneDane = Decrypt_data(bufor);

                    // Bytes 0–3 are the serial. A frame whose serial bytes are all zero is treated
                    // as an empty slot and produces no controller.
                    if ((odszyfrowaneDane[0] | odszyfrowaneDane[1] | odszyfrowaneDane[2] | odszyfrowaneDane[3]) != 0)
                    {
                        // Byte 19 holds the type; 0 and any unknown value produce a Standard433.
                        single_controller = CreateController(odszyfrowaneDane[19]);
                        // is433 limits GetChannelsAndButtons to four button slots, matching the
                        // marker byte that SetControllerForFile writes into slot seven.
                        if (single_controller is Standard433) { is433 = true; } else { is433 = false; }
                        single_controller.Position = numerSekcji + 1;
                        single_controller.SerialNumber = GetSerialNumber(odszyfrowaneDane);

                        foreach (ReceiverControllerButton single_button in GetChannelsAndButtons(odszyfrowaneDane, is433))
                        {
                            single_controller.Buttons.Add(single_button);
                        }
                        controller_list.Add(single_controller);
                    }

                    numerSekcji++;
                }
                f.Close();
            }
            return controller_list;
        }

        //sprawdza pierwszą ramkę danych w pliku zapisu
        //zwraca -1 - jezeli wystapil blad odczytu
        //zwraca 0  - jezeli pierwsza ramka nie zawiera liczby 128
        //zwraca 1  - jezeli pierwsza ramka zawiera liczbe 128
        public int Check_first_data_record(MemoPackage package)
        {
            // res starts at −1, so an exception, whose message is shown in a box, makes the method
            // return −1.
            int res = -1;
            byte[] odszyfrowaneDane = new byte[20];
            byte[] bufor = new byte[40];
            try
            {
                FileStream f = package.GetReadStream();
                //Ustawia pozycję na bajcie czterdziestym czwartym.
                //Jest to pierwszy bajt, na którym przechowywane są dane.
                f.Position = 44;

                f.Read(bufor, 0, 40);

                //Odszyfrowuje aktualnie przechowywane dane.
                odszyfrowaneDane = Decrypt_data(bufor);

                // Returns 1 only when the first decoded frame starts with 00 80 and has byte 3
                // equal to zero. That is the pattern settings frame 0 of a GSM backup writes:
                // marker 0x80, firmware in byte 2, byte 3 left zero. A remote frame whose serial
                // bytes read 00 80 xx 00 matches as well. Byte 2 is not examined.
                if (odszyfrowaneDane[0] != 0)
                    res = 0;
                else if (odszyfrowaneDane[1] == 0x80 && odszyfrowaneDane[3] == 0x00)
                    res = 1;
                else
                    res = 0;
                f.Close();
            }
            catch (Exception dd)
            {
                MessageBox.Show(dd.Message);
            }

            return res;
        }

        // Zmienia reprezentacje bitową informacji o kanałach
        public void Convert_channel(ref byte[] buffer)
        {
            // Treats bytes 16–18 as one 24-bit field and de-interleaves it. Output byte 16 gets
            // input bits 0, 3, 6 … 21, byte 17 gets bits 1, 4 … 22 and byte 18 gets bits 2, 5 …
            // 23. For example, 07 00 00 becomes 01 01 01. Every GSM portion passes through this
            // before encryption, including portions whose bytes 16–18 hold text or password bytes.
            byte buf_1 = 0, buf_2 = 0, buf_3 = 0;

            if ((buffer[16] & 0x01) != 0) buf_1 |= 0x01;
            if ((buffer[16] & 0x08) != 0) buf_1 |= 0x02;
            if ((buffer[16] & 0x40) != 0) buf_1 |= 0x04;
            if ((buffer[17] & 0x02) != 0) buf_1 |= 0x08;
            if ((buffer[17] & 0x10) != 0) buf_1 |= 0x10;
            if ((buffer[17] & 0x80) != 0) buf_1 |= 0x20;
            if ((buffer[18] & 0x04) != 0) buf_1 |= 0x40;
            if ((buffer[18] & 0x20) != 0) buf_1 |= 0x80;

            if ((buffer[16] & 0x02) != 0) buf_2 |= 0x01;
            if ((buffer[16] & 0x10) != 0) buf_2 |= 0x02;
            if ((buffer[16] & 0x80) != 0) buf_2 |= 0x04;
            if ((buffer[17] & 0x04) != 0) buf_2 |= 0x08;
            if ((buffer[17] & 0x20) != 0) buf_2 |= 0x10;
            if ((buffer[18] & 0x01) != 0) buf_2 |= 0x20;
            if ((buffer[18] & 0x08) != 0) buf_2 |= 0x40;
            if ((buffer[18] & 0x40) != 0) buf_2 |= 0x80;

            if ((buffer[16] & 0x04) != 0) buf_3 |= 0x01;
            if ((buffer[16] & 0x20) != 0) buf_3 |= 0x02;
            if ((buffer[17] & 0x01) != 0) buf_3 |= 0x04;
            if ((buffer[17] & 0x08) != 0) buf_3 |= 0x08;
            if ((buffer[17] & 0x40) != 0) buf_3 |= 0x10;
            if ((buffer[18] & 0x02) != 0) buf_3 |= 0x20;
            if ((buffer[18] & 0x10) != 0) buf_3 |= 0x40;
            if ((buffer[18] & 0x80) != 0) buf_3 |= 0x80;

            // The results are assigned only after all 24 tests, because each test reads the
            // original bytes.
            buffer[16] = buf_1;
            buffer[17] = buf_2;
            buffer[18] = buf_3;
        }

        /// <summary>
        /// Exact inverse of Convert_channel: bit k of each de-interleaved byte goes back to field
        /// position 3k, 3k+1 or 3k+2. For example, 01 01 01 becomes 07 00 00 again.
        /// GetControlGsmDataFromBackupFile applies it to every frame, so text bytes 16–18 come back
        /// unchanged.
        /// </summary>
        public void Unconvert_channel(ref byte[] buffer)
        {
            byte buf_1 = 0, buf_2 = 0, buf_3 = 0;

            if ((buffer[16] & 0x01) != 0) buf_1 |= 0x01;
            if ((buffer[16] & 0x02) != 0) buf_1 |= 0x08;
            if ((buffer[16] & 0x04) != 0) buf_1 |= 0x40;
            if ((buffer[16] & 0x08) != 0) buf_2 |= 0x02;
            if ((buffer[16] & 0x10) != 0) buf_2 |= 0x10;
            if ((buffer[16] & 0x20) != 0) buf_2 |= 0x80;
            if ((buffer[16] & 0x40) != 0) buf_3 |= 0x04;
            if ((buffer[16] & 0x80) != 0) buf_3 |= 0x20;

            if ((buffer[17] & 0x01) != 0) buf_1 |= 0x02;
            if ((buffer[17] & 0x02) != 0) buf_1 |= 0x10;
            if ((buffer[17] & 0x04) != 0) buf_1 |= 0x80;
            if ((buffer[17] & 0x08) != 0) buf_2 |= 0x04;
            if ((buffer[17] & 0x10) != 0) buf_2 |= 0x20;
            if ((buffer[17] & 0x20) != 0) buf_3 |= 0x01;
            if ((buffer[17] & 0x40) != 0) buf_3 |= 0x08;
            if ((buffer[17] & 0x80) != 0) buf_3 |= 0x40;

            if ((buffer[18] & 0x01) != 0) buf_1 |= 0x04;
            if ((buffer[18] & 0x02) != 0) buf_1 |= 0x20;
            if ((buffer[18] & 0x04) != 0) buf_2 |= 0x01;
            if ((buffer[18] & 0x08) != 0) buf_2 |= 0x08;
            if ((buffer[18] & 0x10) != 0) buf_2 |= 0x40;
            if ((buffer[18] & 0x20) != 0) buf_3 |= 0x02;
            if ((buffer[18] & 0x40) != 0) buf_3 |= 0x10;
            if ((buffer[18] & 0x80) != 0) buf_3 |= 0x80;

            buffer[16] = buf_1;
            buffer[17] = buf_2;
            buffer[18] = buf_3;
        }
        

        /*
         * Weryfikuje zapis pilotów z pliku
         * */
        public static bool VerifyBackup(MemoPackage package)
        {
            // Compares only the first frame with the 4-byte header, folding it the same way as
            // Create_identificator. Later frames are not checked. An exception, such as a stream
            // that cannot be opened, makes the method return false.
            byte xorV = 0;
            int k = 0;
            bool ret = true;
            byte[] identyfikator = new byte[4];
            byte[] temp = new byte[40];

            try
            {
                //Otwiera plik z danymi i zapisuje go w zmiennej fsOdczyt.
                FileStream fsOdczyt = package.GetReadStream();

                //Wczytuje identyfikator z początku pliku.
                fsOdczyt.Read(identyfikator, 0, 4);

                //Ustawia pozycję na pierwszej ramce danych.
                fsOdczyt.Position = 0x2c;

                //Odczytuje pierwszą ramkę i zapisuje ją w zmiennej temp.
                fsOdczyt.Read(temp, 0, 40);

                //Weryfikuje operację bitową.
                for (int i = 0; i < 4; i++)
                {
                    // j runs over bytes 10i through 10i+9, the same ranges used when the
                    // identifier was built.
                    for (int j = k; j < ((i + 1) * 10); j++)
                    {
                        xorV = Convert.ToByte(xorV ^ temp[j]);
                    }
                    // Stops at the first check byte that differs, leaving ret false.
                    if (xorV != identyfikator[i])
                    {
                        ret = false;
                        break;
                    }
                    k += 10;
                    xorV = 0x00;
                }
                //Zamyka odczyt strumienia pliku zapisu.
                fsOdczyt.Close();
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        /*
         * Odszyfrowuje wczytany plik z pamięci do postaci buforu o wielkości 20 bajtów danych
         * */
        public byte[] Decrypt_data(byte[] buforOdczytu)
        {
            // Inverse of Encrypt_data for one 40-byte frame, returning 20 bytes. No sums are
            // recomputed: each half's key and ciphered bytes are gathered back from their frame
            // positions and XORed, then the mask is subtracted.
            byte[] bufor = new byte[20];
            byte[] bKillB1 = new byte[10];
            byte[] bKillB2 = new byte[10];
            byte[] tabZmaskuj = {7, 13, 2, 41, 5, 8, 10, 12, 27, 26,
                                 8, 14, 54, 32, 22, 9, 11, 28, 30, 3};
            byte[] tabN1 = {2, 6, 7, 3, 0, 8, 5, 9, 1, 4};
            byte[] tabN2 = {4, 7, 9, 1, 0, 6, 8, 5, 3, 2};


            for (int i = 0; i < 10; i++)
            {
                // Gathers the first half's ciphered bytes from frame bytes 20–29. This table is
                // the inverse of Encrypt_data's tabN1, so bKillB1[i] is the ciphered byte of data
                // position i.
                bKillB1[i] = buforOdczytu[20 + tabN2[i]];
            }

            for (int i = 0; i < 10; i++)
            {
                // Gathers the first half's key from frame bytes 0–9, undoing Encrypt_data's tabN2.
                bKillB2[i] = buforOdczytu[tabN1[i]];
            }

            for (int i = 0; i < 10; i++)
            {
                bufor[i] = Convert.ToByte(bKillB1[i] ^ bKillB2[i]);
            }
            //---------------------------- pierwsze 10 bajtów skończone -------------

            //----------------------- drugie 10 bajtów----------------------------------
            for (int i = 0; i < 10; i++)
            {
                // For the second half the ciphered bytes come from 10–19 and the key from 30–39,
                // matching the swapped placement in Encrypt_data.
                bKillB1[i] = buforOdczytu[tabN2[i] + 10];
            }

            for (int i = 0; i < 10; i++)
            {
                bKillB2[i] = buforOdczytu[30 + tabN1[i]];
            }

            for (int i = 0; i < 10; i++)
            {
                bufor[10 + i] = Convert.ToByte(bKillB1[i] ^ bKillB2[i]);
            }


            for (int i = 0; i < 20; i++)
            {
                // The subtraction wraps like the addition on writing: a stored 7 minus a mask of
                // 13 gives 250 again.
                bufor[i] -= tabZmaskuj[i];
            }

            return bufor;
        }

        /*
         * Tworzy obiekt pilota na podstawie jego ID
         * */
        public ReceiverController CreateController(byte controller_type)
        {
            // Maps the type byte from frame offset 19 back to a controller. Values 1–6 match
            // SetControllerType's codes. 0, which SetControllerType writes for Standard433, and
            // any other value reach the default branch and also yield a Standard433.
            ReceiverController controller;

            switch (controller_type)
            {
                case 1:
                    controller = new Standard();
                    break;
                case 2:
                    controller = new MotionPlus();
                    break;
                case 3:
                    controller = new Hex();
                    break;
                case 4:
                    controller = new Standard433();
                    break;
                case 5:
                    controller = new Mix();
                    break;
                case 6:
                    controller = new Default();
                    break;
                default:
                    controller = new Standard433();
                    break;
            }
            return controller;
        }

        /**
        *  Wylicza numer seryjny pilota przypisany do pliku na podstawie tabeli danych pilota
        */
        public string GetSerialNumber(byte[] controller)
        {
            // Reassembles little-endian bytes 0–3 into an int. A top byte of 0x80 or more wraps to
            // a negative number, matching the signed Int32 parse in SetSerialNumber. Bytes 02 01
            // 00 00 give "258".
            return Convert.ToString(controller[0] + controller[1] * 0x100 + controller[2] * 0x10000 + controller[3] * 0x1000000);
        }

        /**
         * Wylicza numery kanałów i przypisane do nich buttons
         */
        private List<ReceiverControllerButton> GetChannelsAndButtons(byte[] controller, bool is433)
        {
            // Reads button slots from frame bytes 8–15, or 8–11 for a Standard433. A slot holding
            // zero is skipped. Bit i of bytes 16, 17 and 18 marks channels 1, 2 and 3 of slot i,
            // so these three are the only channel numbers rebuilt.
            DTM.CloudFlex.Models.ReceiverChannel outputNumber = new DTM.CloudFlex.Models.ReceiverChannel();
            ReceiverControllerButton button = new ReceiverControllerButton();
            List<ReceiverControllerButton> buttons = new List<ReceiverControllerButton>();

            int len = 8;

            if (is433)
            {
                len = 4;
            }

            for (int i = 0; i < len; i++)
            {
                // A button numbered 0 is indistinguishable from an empty slot, so it is never
                // returned.
                if (controller[8 + i] != 0)
                {
                    button = new ReceiverControllerButton();
                    button.Number = controller[8 + i];

                    if ((controller[16] & (0x01 << i)) != 0)
                    {
                        outputNumber = new DTM.CloudFlex.Models.ReceiverChannel();
                        outputNumber.Number = 1;
                        button.Channels.Add(outputNumber);
                    }
                    if ((controller[17] & (0x01 << i)) != 0)
                    {
                        outputNumber = new DTM.CloudFlex.Models.ReceiverChannel();
                        outputNumber.Number = 2;
                        button.Channels.Add(outputNumber);
                    }
                    if ((controller[18] & (0x01 << i)) != 0)
                    {
                        outputNumber = new DTM.CloudFlex.Models.ReceiverChannel();
                        outputNumber.Number = 3;
                        button.Channels.Add(outputNumber);

                    }
                    buttons.Add(button);
                }
            }
            return buttons;
        }

        /// <summary>
        /// Copies 8 bytes when the source is longer than dataSize, and otherwise everything from
        /// sourceOffset to the end of the source, into destBuffer starting at destOffset.
        /// </summary>
        private void Set_data_in_buffer2(ref byte[] destBuffer, byte[] sourceBuff, int destOffset, int sourceOffset, int dataSize)
        {
            int size;

            if (sourceBuff.Length > dataSize)
            {
                size = 8;
            }
            else
            {
                size = (sourceBuff.Length - sourceOffset);
            }

            for (int i = 0; i < size; i++)
            {
                destBuffer[i + destOffset] = sourceBuff[i + sourceOffset];
            }
        }

        /// <summary>
        /// Copies the next piece of a text field into one data area of a 20-byte portion and
        /// returns the updated count of bytes placed. An offset below 10 may fill up to byte 9, and
        /// any other offset up to byte 19, so each copy stays inside the half where it starts.
        /// Example: with 20 bytes and a count of 0, offset 2 copies 8 bytes and returns 8, and
        /// offset 12 copies 8 more and returns 16. On the next frame, offset 2 copies the last 4
        /// and returns 20, after which later calls copy nothing.
        /// </summary>
        private int Set_data_in_buffer(ref byte[] destBuffer, byte[] sourceBuff, int destOffset, int sendedData)
        {
            int copy_length = 0;
            int dest_buffer_free = 0;

            if (destOffset < 0x0a) dest_buffer_free = 0x0a - destOffset;
            else dest_buffer_free = 0x14 - destOffset;

            // When the whole source is already placed this is 0, the loop does not run and the
            // count stays unchanged.
            int data_to_send = sourceBuff.Length - sendedData;

            if (data_to_send > dest_buffer_free) copy_length = dest_buffer_free;
            else copy_length = data_to_send;

            for (int i = 0; i < copy_length; i++)
                destBuffer[i + destOffset] = sourceBuff[i + sendedData];

            sendedData += copy_length;

            return sendedData;
        }

        /// <summary>
        /// Writes a GSM module backup: the settings frames come first, then each abonent's frames.
        /// Each portion is bit-shuffled by Convert_channel and encrypted, and the header goes in
        /// just before the first frame. Returns true when everything was written; an exception
        /// shows its message, returns false and keeps the frames already written. Null settings are
        /// replaced by a default ControlGsmSettings on controlGsmData itself, and only that
        /// object's frame 0 is written.
        /// </summary>
        public bool Create_controlgsm_backup(ControlGsm controlGsmData, MemoPackage package, bool truncate)
        {
            bool result = false;
            byte[] bufor = new byte[20];
            byte[] encryptedBufferData = new byte[40];
            byte[] identificator = new byte[4];
            bool isFirstFrame = true;
            byte[] descryption = new byte[40];
            // The description is handled as in CreateBackup: UTF-8, cut to 40 bytes and
            // zero-padded.
            byte[] memoryDescription = System.Text.Encoding.GetEncoding(65001).GetBytes(controlGsmData.descryption);
            for (int j = 0; j < memoryDescription.Length; j++)
            {
                if (j < descryption.Length)
                {
                    descryption[j] = memoryDescription[j];
                }
            }

            FileStream fsNew = package.GetWriteStream(truncate);

            for (int j = 0; j < 20; j++) //Wyzerowanie wszystkich elementów bufora pilota
                bufor[j] = 0;

            try
            {
                //settings
                if (controlGsmData.settings != null)
                {
                    // Ids 0, 2 … 72 give 37 settings portions. They must be built in this order,
                    // because text fields continue from one id to the next through memoryBytes and
                    // sendedBytes.
                    for (int id = 0; id < 74; id += 2)
                    {
                        bufor = Set_single_settings_data_portion(controlGsmData.settings, id);

                        // Convert_channel has to run before Encrypt_data, which in turn adds its
                        // mask into bufor in place.
                        Convert_channel(ref bufor);
                        encryptedBufferData = Encrypt_data(bufor);

                        if (isFirstFrame)//tutaj ustawiany jest indentyfikator - dla pierwszej ramki
                        {
                            identificator = Create_identificator(encryptedBufferData);
                            fsNew.Write(identificator, 0, 4);
                            fsNew.Write(descryption, 0, 40);
                            isFirstFrame = false;
                        }

                        fsNew.Write(encryptedBufferData, 0, 40);
                    }
                }
                else
                {
                    // With this branch a settings frame is always written first, so when nothing
                    // throws the header is always present, even with no abonents.
                    controlGsmData.settings = new ControlGsmSettings();
                    bufor = Set_single_settings_data_portion(controlGsmData.settings, 0);

                    Convert_channel(ref bufor);

                    encryptedBufferData = Encrypt_data(bufor);

                    if (isFirstFrame)//tutaj ustawiany jest indentyfikator - dla pierwszej ramki
                    {
                        identificator = Create_identificator(encryptedBufferData);
                        fsNew.Write(identificator, 0, 4);
                        fsNew.Write(descryption, 0, 40);
                        isFirstFrame = false;
                    }

                    fsNew.Write(encryptedBufferData, 0, 40);
                }

                //abonents
                if ((controlGsmData.abonents != null) && (controlGsmData.abonents.Count > 0))
                {
                    for (int k = 0; k < controlGsmData.abonents.Count; k++)
                    {
                        // Frame 0 of each abonent carries the phone number and flags. The header
                        // check here only has an effect when no settings frame came before.
                        bufor = Set_single_abonent_data_portion(controlGsmData.abonents[k], 0);
                        Convert_channel(ref bufor);
                        encryptedBufferData = Encrypt_data(bufor);

                        if (isFirstFrame)//tutaj ustawiany jest indentyfikator - dla pierwszej ramki
                        {
                            identificator = Create_identificator(encryptedBufferData);
                            fsNew.Write(identificator, 0, 4);
                            fsNew.Write(descryption, 0, 40);
                            isFirstFrame = false;
                        }

                        fsNew.Write(encryptedBufferData, 0, 40);

                        // Frame 2 holds password characters from index 4 on and is written only
                        // for admins, so admins take four frames and everyone else three. The
                        // reader relies on this, adding an admin only when frame 2 arrives.
                        if (controlGsmData.abonents[k].adminRole)
                        {
                            bufor = Set_single_abonent_data_portion(controlGsmData.abonents[k], 2);
                            Convert_channel(ref bufor);
                            encryptedBufferData = Encrypt_data(bufor);
                            fsNew.Write(encryptedBufferData, 0, 40);
                        }

                        // Frames 4 and 6 carry the description in 8-byte pieces and are written
                        // for every abonent, even when the description is short.
                        bufor = Set_single_abonent_data_portion(controlGsmData.abonents[k], 4);
                        Convert_channel(ref bufor);
                        encryptedBufferData = Encrypt_data(bufor);
                        fsNew.Write(encryptedBufferData, 0, 40);

                        bufor = Set_single_abonent_data_portion(controlGsmData.abonents[k], 6);
                        Convert_channel(ref bufor);
                        encryptedBufferData = Encrypt_data(bufor);
                        fsNew.Write(encryptedBufferData, 0, 40);
                    }
                }
                result = true;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "Uwaga", MessageBoxButtons.OK);
                isFirstFrame = false;
            }
            fsNew.Close();
            return result;
        }

        /// <summary>
        /// Builds the 20-byte portion for one even settings id. Byte 1 is 0x80 plus the id and byte
        /// 11 is one more. The reader takes type and number from byte 1 alone, so ids 0–62 read as
        /// type 2 and ids 64–72, whose byte 1 is 0xC0 or higher, as type 3 with numbers 0–8. An id
        /// with no case returns an all-zero portion.
        /// </summary>
        private byte[] Set_single_settings_data_portion(ControlGsmSettings data, int frameId)
        {
            byte[] portion = new byte[20];
            byte[] emptyBuffer = new byte[20];
            byte bits = 0;

            switch (frameId)
            {
                case 0:
                    portion[0] = 0;
                    portion[1] = 0x80; //128
                    portion[2] = (byte)data.firmware; //AD_CONTRMOD
                    portion[10] = 0;
                    portion[11] = 0x81; //129
                    break;

                // PASSWORDS FOR SMS AND CLIP CONTROL
                case 2:
                    portion[0] = 0;
                    portion[1] = 0x82;
                    // Starts a new text field: the count is reset and the guest SMS password bytes
                    // become the shared source. Bytes 2–9 and 12–19 fit 16 bytes, and frame 4
                    // starts another field, so anything longer is dropped.
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.guestSmsPassword);
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);
                    portion[10] = 0;
                    portion[11] = 0x83; //131
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 4:
                    portion[0] = 0;
                    portion[1] = 0x84; //132
                    // Bytes 2–3 stay zero. The reader appends them to the SMS password, where they
                    // are trimmed away as trailing zeros.
                    portion[2] = 0;
                    portion[3] = 0;
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.guestClipPassword);
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 4, sendedBytes);
                    portion[10] = 0;
                    portion[11] = 0x85; //133
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // LANGUAGE, ADDITIONAL INFORMATION
                case 6:
                    portion[0] = 0;
                    portion[1] = 0x86; //134

                    // Continues the guest CLIP password at bytes 2–9, but bytes 4–9 are assigned
                    // right after. Only two more password bytes survive here, 16 in all, and the
                    // reader takes bytes 2–5, of which 4 and 5 are zero.
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[4] = 0;
                    portion[5] = 0;
                    portion[6] = (byte)data.maxSmsNumber;
                    portion[7] = (byte)data.language;

                    // Byte 8 flags: 0x01 added information, 0x20 confirm control SMS, 0x40 send
                    // status when controlled. Get_control_gsm_settings_1 tests the same bits at
                    // the same byte.
                    if (data.addedInformation) { bits |= 1; }
                    if (data.confirmControlSms) { bits |= 0x20; }
                    if (data.sendStatusWhenControlled) { bits |= 0x40; }

                    portion[8] = bits;
                    portion[9] = 0;
                    portion[10] = 0;
                    portion[11] = 0x87; //135
                    // in1ActiveNotification starts at byte 12 and runs on through frames 8, 10 and
                    // 12 into frame 14.
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in1ActiveNotification);
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // INPUT #1 ACTIVE
                case 8:
                    portion[0] = 0;
                    portion[1] = 0x88; //136
                    // A plain continuation frame adds two more 8-byte pieces of the current field.
                    // Cases 10–12, 16–20, 26–30, 34–38, 44–48, 52–56 and 72 follow the same
                    // pattern.
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);
                    portion[10] = 0;
                    portion[11] = 0x89; //137
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 10:
                    portion[0] = 0;
                    portion[1] = 0x8a; //138
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);


                    portion[10] = 0;
                    portion[11] = 0x8b; //139
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 12:
                    portion[0] = 0;
                    portion[1] = 0x8c; //140
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);


                    portion[10] = 0;
                    portion[11] = 0x8d; //141
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 14:
                    portion[0] = 0;
                    portion[1] = 0x8e; //142
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    // The active notification ends at byte 7 of this frame.
                    // in1InactiveNotification starts at offset 8, overwriting bytes 8–9 of the
                    // previous copy, and the reader splits the frame at that same boundary.
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in1InactiveNotification);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 8, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x8f; //143
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // INPUT #1 INACTIVE
                case 16:
                    portion[0] = 0;
                    portion[1] = 0x90; //144
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x91; //145
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 18:
                    portion[0] = 0;
                    portion[1] = 0x92; //146
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x93; //147
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 20:
                    portion[0] = 0;
                    portion[1] = 0x94; //148
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x95; //149
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 22:
                    portion[0] = 0;
                    portion[1] = 0x96; //150
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);
                    bits = 0;
                    // The bit stores the negation of in1NoType, and the reader sets in1NoType when
                    // it finds the bit clear. Bytes 6–7 overwrite part of the notification just
                    // copied at offset 2, so the reader keeps only bytes 2–5 of it here.
                    if (!data.in1NoType) { bits |= 1; }
                    portion[6] = bits;
                    portion[7] = 0;
                    sendedBytes = 0;
                    // in1Name starts at byte 8 with 2 bytes, continues at 12 and then into frame
                    // 24, for 20 bytes in all.
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in1Name);


                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 8, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x97; //151
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // INPUT #2 ACTIVE
                case 24:
                    portion[0] = 0;
                    portion[1] = 0x98; //152
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x99; //153
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);

                    sendedBytes = 0;
                    // in2ActiveNotification starts at byte 14 and overwrites the tail of the name
                    // copied at 12. The name keeps bytes 12–13 of this frame, which is what the
                    // reader takes.
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in2ActiveNotification);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 14, sendedBytes);
                    break;

                case 26:
                    portion[0] = 0;
                    portion[1] = 0x9a; //154

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x9b; //155
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 28:
                    portion[0] = 0;
                    portion[1] = 0x9c; //156
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x9d; //157
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 30:
                    portion[0] = 0;
                    portion[1] = 0x9e; //158
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0x9f; //159
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // INPUT #2 INACTIVE
                case 32:
                    portion[0] = 0;
                    portion[1] = 0xa0; //160
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xa1; //161
                    // in2InactiveNotification starts only at byte 12. The active notification
                    // fills bytes 2–9 of this frame and ends there.
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in2InactiveNotification);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 34:
                    portion[0] = 0;
                    portion[1] = 0xa2; //162
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xa3; //163
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 36:
                    portion[0] = 0;
                    portion[1] = 0xa4; //164
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xa5; //165
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 38:
                    portion[0] = 0;
                    portion[1] = 0xa6; //166
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xa7; //167 
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 40:
                    portion[0] = 0;
                    portion[1] = 0xa8; //168
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);
                    bits = 0;
                    // The in2NoType bit sits at byte 8, inside the notification continuation at
                    // 2–9. The reader keeps bytes 2–7 of the notification and reads the flag from
                    // byte 8.
                    if (!data.in2NoType) { bits |= 1; }

                    portion[8] = bits;
                    portion[9] = 0;
                    portion[10] = 0;
                    portion[11] = 0xa9; //169
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in2Name);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // INPUT #3 ACTIVE
                case 42:
                    portion[0] = 0;
                    portion[1] = 0xaa; //170
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xab; //171
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    sendedBytes = 0;
                    // in3ActiveNotification starts at byte 16, leaving in2Name bytes 2–9 and 12–15
                    // in this frame.
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in3ActiveNotification);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 16, sendedBytes);
                    break;

                case 44:
                    portion[0] = 0;
                    portion[1] = 0xac; //172
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xad; //173
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 46:
                    portion[0] = 0;
                    portion[1] = 0xae; //174
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xaf; //175
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 48:
                    portion[0] = 0;
                    portion[1] = 0xb0; //176
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xb1; //177
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // INPUT #3 INACTIVE
                case 50:
                    portion[0] = 0;
                    portion[1] = 0xb2; //178
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xb3; //179
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    sendedBytes = 0;
                    // in3InactiveNotification starts at byte 14. The active notification ends with
                    // bytes 12–13.
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in3InactiveNotification);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 14, sendedBytes);
                    break;

                case 52:
                    portion[0] = 0;
                    portion[1] = 0xb4; //180
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xb5; //181 
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 54:
                    portion[0] = 0;
                    portion[1] = 0xb6; //182
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xb7; //183
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 56:
                    portion[0] = 0;
                    portion[1] = 0xb8; //184
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xb9; //185
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 58:
                    portion[0] = 0;
                    portion[1] = 0xba; //186
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xbb; //187
                    bits = 0;
                    // The in3NoType bit goes to byte 12, byte 13 stays zero and in3Name starts at
                    // 14.
                    if (!data.in3NoType) { bits |= 1; }

                    portion[12] = bits;
                    portion[13] = 0;
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.in3Name);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 14, sendedBytes);
                    break;

                // OUTPUT #1
                case 60:
                    portion[0] = 0;
                    portion[1] = 0xbc; //188
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xbd; //189
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    // out1ActivTime is stored little-endian in bytes 18–19, replacing the last two
                    // bytes of the name copy. Values above 65535 lose their upper bits.
                    portion[18] = (byte)(data.out1ActivTime & 0xff);
                    portion[19] = (byte)((data.out1ActivTime & 0xff00) >> 8);
                    break;

                case 62:
                    portion[0] = 0;
                    portion[1] = 0xbe; //190
                    bits = 0;
                    // Byte 2 flags for output 1: 0x02 guest CLIP control, 0x04 guest SMS control,
                    // and 0x08 when the output is not operable. The reader turns 0x08 back into
                    // out1Operable. Frames 64, 68 and 70 use the same bits, at byte 12 or byte 2.
                    if (data.guestClipControlledChannels.Contains(1))
                    {
                        bits |= 0x02;
                    }
                    if (data.guestSmsControlledChannels.Contains(1))
                    {
                        bits |= 0x04;
                    }
                    if (!data.out1Operable) { bits |= 8; }

                    portion[2] = bits;
                    portion[3] = 0;
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.out1Name);
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 4, sendedBytes);
                    portion[10] = 0;
                    portion[11] = 0xbf; //191
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                // OUTPUT #2
                case 64:
                    portion[0] = 0;
                    portion[1] = 0xc0; //192
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    // out2ActivTime takes bytes 8–9, the end of the out1Name continuation copied
                    // at offset 2, so the reader keeps only bytes 2–7 of that name here.
                    portion[8] = (byte)(data.out2ActivTime & 0xff);
                    portion[9] = (byte)((data.out2ActivTime & 0xff00) >> 8);
                    portion[10] = 0;
                    portion[11] = 0xc1; //193
                    bits = 0;
                    if (data.guestClipControlledChannels.Contains(2))
                    {
                        bits |= 0x02;
                    }
                    if (data.guestSmsControlledChannels.Contains(2))
                    {
                        bits |= 0x04;
                    }
                    if (!data.out2Operable) { bits |= 8; }

                    portion[12] = bits;
                    portion[13] = 0;
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.out2Name);
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 14, sendedBytes);

                    break;

                case 66:
                    portion[0] = 0;
                    portion[1] = 0xc2; //194
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xc3; //195
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    // Bytes 18–19 get a constant 1 and 0, after the last two bytes of out2Name.
                    // The reader does not use them.
                    portion[18] = 1;
                    portion[19] = 0;
                    break;

                // OUTPUT #3
                case 68:
                    portion[0] = 0;
                    portion[1] = 0xc4; //196
                    bits = 0;
                    if (data.guestClipControlledChannels.Contains(3))
                    {
                        bits |= 0x02;
                    }
                    if (data.guestSmsControlledChannels.Contains(3))
                    {
                        bits |= 0x04;
                    }
                    if (!data.out3Operable) { bits |= 8; }

                    portion[2] = bits;
                    portion[3] = 0;
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.out3Name);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 4, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xc5; //197
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;

                case 70:
                    portion[0] = 0;
                    portion[1] = 0xc6; //198
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);
                    // Bytes 8–9 get a constant 1 and 0, as frame 66 does at 18–19. The reader
                    // keeps only bytes 2–7 of out3Name in this frame.
                    portion[8] = 1;
                    portion[9] = 0;
                    portion[10] = 0;
                    portion[11] = 0xc7; //199
                    bits = 0;
                    if (data.guestClipControlledChannels.Contains(4))
                    {
                        bits |= 0x02;
                    }
                    if (data.guestSmsControlledChannels.Contains(4))
                    {
                        bits |= 0x04;
                    }
                    if (!data.out4Operable) { bits |= 8; }

                    portion[12] = bits;
                    portion[13] = 0;
                    sendedBytes = 0;
                    memoryBytes = System.Text.Encoding.GetEncoding(65001).GetBytes(data.out4Name);

                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 14, sendedBytes);
                    break;

                case 72:
                    portion[0] = 0;
                    portion[1] = 0xc8; //200
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 2, sendedBytes);

                    portion[10] = 0;
                    portion[11] = 0xc9; //201
                    sendedBytes = Set_data_in_buffer(ref portion, memoryBytes, 12, sendedBytes);
                    break;
            }
            return (portion);
        }

        /// <summary>
        /// Builds an abonent portion whose byte 1 is the frame id (0, 2, 4 or 6) and byte 11 one
        /// more, so the reader sees type 0. An exception, for instance from Convert.ToByte on a
        /// character above 255, is shown in a message box and the partly filled portion is still
        /// returned.
        /// </summary>
        private byte[] Set_single_abonent_data_portion(ControlGsmAbonents data, int frameId)
        {
            byte[] portion = new byte[20];
            int i,
                p;

            byte bits = 0;
            string temp = data.phoneNumber;
            try
            {
                // With presentBit set, the number is normalised: whitespace trimmed, the first '+'
                // removed wherever it is, then up to two leading '0' characters removed. Example:
                // " +0048123" becomes "48123".
                if (data.presentBit)
                {
                    temp = temp.Trim();
                    p = temp.IndexOf('+');
                    if (p >= 0)
                    {
                        temp = temp.Remove(p, 1);
                    }
                    p = temp.IndexOf('0');
                    if (p == 0)
                    {
                        temp = temp.Remove(p, 1);
                    }
                    p = temp.IndexOf('0');
                    if (p == 0)
                    {
                        temp = temp.Remove(p, 1);
                    }
                }

                switch (frameId)
                {
                    // Phone number and flags of abonent
                    case 0:
                        portion[0] = 0;
                        portion[1] = 0;
                        i = 2;
                        // Packs the digits two per byte from byte 2, the first digit in the low
                        // nibble. "48123" gives 84 21 and then 03, whose high nibble becomes F
                        // below, giving F3. Each character becomes its code minus 0x30, so only
                        // digit characters give values 0–9.
                        for (p = 0; p < temp.Length; p++)
                        {
                            if ((p % 2) == 0)
                            {
                                portion[i] = (byte)(Convert.ToByte(temp[p]) - 0x30);
                            }
                            else
                            {
                                bits = (byte)(Convert.ToByte(temp[p]) - 0x30);
                                bits = (byte)(bits << 4);
                                portion[i] = (byte)(portion[i] | bits);
                                i++;
                            }
                        }
                        // F marks the end of the number: after an odd count it fills the free high
                        // nibble, after an even count a whole 0x0F byte follows. With 16 digits,
                        // bytes 2–9 are full and the 0x0F lands at byte 10, which is then set to
                        // 0.
                        if ((temp.Length % 2) != 0)
                        {
                            portion[i] = (byte)(portion[i] | 0xf0);
                        }
                        else
                        {
                            portion[i] = 0xf;
                        }
                        // Flags that are the same regardless of admin role
                        portion[10] = 0;
                        portion[11] = 1;
                        // Byte 12 bits: 0x01 admin, 0x02 and 0x04 CLIP and SMS control of channel
                        // 1, 0x08 superadmin, 0x10 and 0x20 CLIP and SMS control of channel 2. For
                        // admins only, 0x40 and 0x80 are the input-1 active and inactive
                        // notifications.
                        bits = 0x00;
                        if (data.adminRole)
                        {
                            bits |= 0x01;
                        }
                        if (data.clipControlledChannels.Contains(1))
                        {
                            bits |= 0x02;
                        }
                        if (data.smsControlledChannels.Contains(1))
                        {
                            bits |= 0x04;
                        }
                        if (data.superadmin) { bits |= 8; }
                        if (data.clipControlledChannels.Contains(2))
                        {
                            bits |= 0x10;
                        }
                        if (data.smsControlledChannels.Contains(2))
                        {
                            bits |= 0x20;
                        }
                        // Flags that differ depending on admin role
                        if (data.adminRole)
                        {
                            if (data.notificationWhenInputActiveChannels.Contains(1))
                            {
                                bits |= 64;
                            }
                            if (data.notificationWhenInputInactiveChannels.Contains(1))
                            {
                                bits |= 128;
                            }
                        }
                        portion[12] = bits;

                        // Byte 13 holds the admin-only notification bits for inputs 2 and 3 in
                        // bits 0–3, then CLIP and SMS control of channels 3 and 4 in bits 4–7.
                        bits = 0x00;
                        // Flags that differ depending on admin role
                        if (data.adminRole)
                        {
                            if (data.notificationWhenInputActiveChannels.Contains(2))
                            {
                                bits |= 0x01;
                            }
                            if (data.notificationWhenInputInactiveChannels.Contains(2))
                            {
                                bits |= 0x02;
                            }
                            if (data.notificationWhenInputActiveChannels.Contains(3))
                            {
                                bits |= 0x04;
                            }
                            if (data.notificationWhenInputInactiveChannels.Contains(3))
                            {
                                bits |= 0x08;
                            }
                        }
                        if (data.clipControlledChannels.Contains(3))
                        {
                            bits |= 0x10;
                        }
                        if (data.smsControlledChannels.Contains(3))
                        {
                            bits |= 0x20;
                        }
                        if (data.clipControlledChannels.Contains(4))
                        {
                            bits |= 0x40;
                        }
                        if (data.smsControlledChannels.Contains(4))
                        {
                            bits |= 0x80;
                        }
                        portion[13] = bits;

                        // Byte 14 holds status channels 1–3 in bits 0–2 and presentBit as 0x08.
                        // The reader decodes the same layout.
                        bits = 0x00;
                        if (data.statusChannels.Contains(1))
                        {
                            bits |= 0x01;
                        }
                        if (data.statusChannels.Contains(2))
                        {
                            bits |= 0x02;
                        }
                        if (data.statusChannels.Contains(3))
                        {
                            bits |= 0x04;
                        }
                        if (data.presentBit) { bits |= 8; }
                        portion[14] = bits;
                        portion[15] = 0;
                        // The first 4 admin password characters go to bytes 16–19. Convert_channel
                        // later shuffles these bytes like any other portion, and Unconvert_channel
                        // restores them on reading.
                        if (data.adminRole)
                        {
                            if (data.adminPassword.Length > 4)
                            {
                                p = 4;
                            }
                            else
                            {
                                p = data.adminPassword.Length;
                            }
                            for (i = 0; i < p; i++)
                            {
                                portion[16 + i] = Convert.ToByte(data.adminPassword[i]);
                            }
                        }
                        break;
                    case 2:
                        portion[0] = 0;
                        portion[1] = 2;
                        // Characters 4–11 go to bytes 2–9 and characters from index 12 to bytes 12
                        // onward. A password of length 10 copies 6 characters into the first half
                        // and nothing into the second.
                        if (data.adminRole)
                        {
                            if (data.adminPassword.Length > 4)
                            {
                                if (data.adminPassword.Length <= 12)
                                {
                                    p = data.adminPassword.Length - 4;
                                }
                                else
                                {
                                    p = 8;
                                }
                                for (i = 0; i < p; i++)
                                {
                                    portion[2 + i] = Convert.ToByte(data.adminPassword[4 + i]);
                                }
                            }
                        }
                        portion[10] = 0;
                        portion[11] = 3;
                        if (data.adminRole)
                        {
                            if (data.adminPassword.Length > 12)
                            {
                                p = data.adminPassword.Length - 12;
                                for (i = 0; i < p; i++)
                                {
                                    portion[12 + i] = Convert.ToByte(data.adminPassword[12 + i]);
                                }
                            }
                        }
                        break;

                    // Two frames per abonent... description of abonent
                    case 4:
                        {
                            portion[0] = 0;
                            portion[1] = 4;
                            // The description's UTF-8 bytes are split into four 8-byte pieces: 0–7
                            // and 8–15 here, 16–23 and 24–31 in frame 6, so at most 32 bytes are
                            // kept. For shorter text the computed count drops to zero or below and
                            // the loop copies nothing; 5 bytes, for example, give −3 for the
                            // second piece.
                            byte[] temp_String = System.Text.Encoding.GetEncoding(65001).GetBytes(data.descryption);
                            if (temp_String.Length > 8)
                            {
                                p = 8;
                            }
                            else
                            {
                                p = temp_String.Length;
                            }
                            for (i = 0; i < p; i++)
                            {
                                portion[2 + i] = temp_String[i];
                            }
                            portion[10] = 0;
                            portion[11] = 5;
                            if (temp_String.Length > 16)
                            {
                                p = 8;
                            }
                            else
                            {
                                p = temp_String.Length - 8;
                            }
                            for (i = 0; i < p; i++)
                            {
                                portion[12 + i] = temp_String[8 + i];
                            }
                            break;
                        }
                    case 6:
                        {
                            portion[0] = 0;
                            portion[1] = 6;
                            byte[] temp_String = System.Text.Encoding.GetEncoding(65001).GetBytes(data.descryption);
                            if (temp_String.Length > 24)
                            {
                                p = 8;
                            }
                            else
                            {
                                p = temp_String.Length - 16;
                            }
                            for (i = 0; i < p; i++)
                            {
                                portion[2 + i] = temp_String[16 + i];
                            }
                            portion[10] = 0;
                            portion[11] = 7;
                            if (temp_String.Length > 24)
                            {
                                if (temp_String.Length > 32)
                                {
                                    p = 8;
                                }
                                else
                                {
                                    p = temp_String.Length - 24;
                                }
                                for (i = 0; i < p; i++)
                                {
                                    portion[12 + i] = temp_String[24 + i];
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception dd)
            {
                MessageBox.Show(dd.Message);
            }

            return portion;
        }


        /*
         * Wczytuje plik i odczytuje dane dotyczące controlGsmData
         * */
        public ControlGsm GetControlGsmDataFromBackupFile(MemoPackage package)
        {
            // Returns a new ControlGsm, left empty when VerifyBackup fails. buforTelefon and
            // buforUstawienia are passed by ref to the frame handlers. The abonent and settings
            // under construction therefore persist from frame to frame, and a handler can replace
            // them.
            ControlGsm buforModulu = new ControlGsm();
            ControlGsmAbonents buforTelefon = new ControlGsmAbonents();
            ControlGsmSettings buforUstawienia = new ControlGsmSettings();
            int buforTypRamki = -1;
            int buforNumerRamki = -1;
            byte[] encryptedData = new byte[40];
            byte[] bufor = new byte[20];
            byte[] stringDecription = new byte[40];

            //Dane są odczytywane tylko wtedy, gdy zapis jest poprawny.
            if (VerifyBackup(package))
            {
                //Ustawia pozycję na bajcie czwartym (opis pliku).
                FileStream fs = package.GetReadStream();
                // As in GetRemotesFromBackupFile, the description is read from offset 4, which
                // leaves the stream at the first frame, offset 44.
                fs.Position = 4;
                try
                {
                    fs.Read(stringDecription, 0, 40);
                    int stringLength = 40;
                    for (int i = 0; i < stringDecription.Length; i++)
                    {
                        if (stringDecription[i] == 0)
                        {
                            stringLength = i;
                            break;
                        }
                    }
                    byte[] stringShort = new byte[stringLength];
                    for (int i = 0; i < stringShort.Length; i++)
                    {
                        stringShort[i] = stringDecription[i];
                    }
                    file_descryption = System.Text.Encoding.GetEncoding(65001).GetString(stringShort);
                }
                catch (Exception)
                {
                    MessageBox.Show("Bład odczytu pliku");
                }

                //Dopóki pozycja nie jest równa końcowej, kolejne ramki są sprawdzane.
                while (fs.Position < fs.Length)
                {
                    //Odczytuje aktualną ramkę pliku i zapisuje ją w zmiennej encryptedData.
                    fs.Read(encryptedData, 0, 40);

                    //Odszyfrowuje aktualny bufor i zapisuje go w zmiennej bufor.
                    bufor = Decrypt_data(encryptedData);

                    //Konwertuje dane kanałów tak aby trafiały odpowiednio na swoje bity.
                    Unconvert_channel(ref bufor);

                    //Określa typ ramki.
                    buforTypRamki = Get_frame_type(bufor[1]);

                    //Określa numer ramki.
                    buforNumerRamki = Get_frame_number(bufor[1]);

                    // Type 0 (byte 1 below 0x40) is an abonent frame. Types 2 and 3 are settings
                    // ids 0–62 and 64–72, and type 1 is ignored. Text and abonents are built
                    // across frames, so frames must be handled in file order.
                    switch (buforTypRamki)
                    {
                        case 0:
                            Get_control_gsm_abonent(ref buforModulu, ref buforTelefon, buforNumerRamki, bufor);
                            break;
                        case 2:
                            Get_control_gsm_settings_1(ref buforModulu, ref buforUstawienia, buforNumerRamki, bufor);
                            break;
                        case 3:
                            Get_control_gsm_settings_2(ref buforModulu, ref buforUstawienia, buforNumerRamki, bufor);
                            break;
                    }
                }
                //Zamyka odczyt pliku
                fs.Close();
            }
            return buforModulu;
        }

        /*
         * Określa typ danej ramki
         * */
        private int Get_frame_type(byte dataPice)
        {
            // Takes the top two bits of the marker byte: 0xC8 gives 3, 0x86 gives 2 and 0x04 gives
            // 0.
            return dataPice >> 6;
        }

        /*
         * Określa numer ramki
         * */
        private int Get_frame_number(byte dataPice)
        {
            // Takes the low six bits of the marker byte: 0xC8 gives 8 and 0x8E gives 14.
            return dataPice & 0x3f;
        }

        /*
         * Uzupełnia obiekt ControlGsm na podstawie danych abonenta z bufora
         * */
        private void Get_control_gsm_abonent(ref ControlGsm control, ref ControlGsmAbonents abonent, int fNumber, byte[] buffer)
        {
            // Handles abonent frames 0, 2, 4 and 6. Frame 0 creates the abonent through the ref
            // parameter; non-admins are added to control.abonents right there, and admins are
            // added at frame 2 once their password is complete. Frames 4 and 6 collect the
            // description and give it to the last abonent in the list.
            int buf1 = 0, ind = 0;

            switch (fNumber)
            {

                // Frame #0 - phone number and flags
                case 0:
                    // Phone number is stored as packed digits, terminated by 0xF
                    ind = 2;
                    abonent = new ControlGsmAbonents();
                    memoryString = "";
                    // Reads up to 16 nibbles from bytes 2–9, low nibble first, stopping at the F
                    // terminator. An all-zero area has no terminator and decodes as sixteen '0'
                    // characters, which is the value checked below to skip empty slots.
                    for (int j = 0; j < 16; j++)
                    {
                        if ((j % 2) == 0)
                        {
                            buf1 = buffer[ind] & 0x0f;
                        }
                        else
                        {
                            buf1 = (buffer[ind] >> 4) & 0x0f;
                            ind++;
                        }
                        if (buf1 == 15) { break; }

                        memoryString += buf1.ToString();
                    }

                    abonent.phoneNumber = memoryString;

                    if ((buffer[12] & 0x01) != 0) { abonent.adminRole = true; }
                    if ((buffer[12] & 0x02) != 0) { abonent.clipControlledChannels.Add(1); }
                    if ((buffer[12] & 0x04) != 0) { abonent.smsControlledChannels.Add(1); }
                    // superadmin is only accepted together with the admin bit.
                    if (abonent.adminRole && ((buffer[12] & 0x08) != 0)) { abonent.superadmin = true; }
                    if ((buffer[12] & 0x10) != 0) { abonent.clipControlledChannels.Add(2); }
                    if ((buffer[12] & 0x20) != 0) { abonent.smsControlledChannels.Add(2); }
                    if (abonent.adminRole)
                    {
                        if ((buffer[12] & 0x40) != 0) { abonent.notificationWhenInputActiveChannels.Add(1); }
                        if ((buffer[12] & 0x80) != 0) { abonent.notificationWhenInputInactiveChannels.Add(1); }
                        if ((buffer[13] & 0x01) != 0) { abonent.notificationWhenInputActiveChannels.Add(2); }
                        if ((buffer[13] & 0x02) != 0) { abonent.notificationWhenInputInactiveChannels.Add(2); }
                        if ((buffer[13] & 0x04) != 0) { abonent.notificationWhenInputActiveChannels.Add(3); }
                        if ((buffer[13] & 0x08) != 0) { abonent.notificationWhenInputInactiveChannels.Add(3); }
                    }
                    if ((buffer[13] & 0x10) != 0) { abonent.clipControlledChannels.Add(3); }
                    if ((buffer[13] & 0x20) != 0) { abonent.smsControlledChannels.Add(3); }
                    if ((buffer[13] & 0x40) != 0) { abonent.clipControlledChannels.Add(4); }
                    if ((buffer[13] & 0x80) != 0) { abonent.smsControlledChannels.Add(4); }
                    if ((buffer[14] & 0x01) != 0) { abonent.statusChannels.Add(1); }
                    if ((buffer[14] & 0x02) != 0) { abonent.statusChannels.Add(2); }
                    if ((buffer[14] & 0x04) != 0) { abonent.statusChannels.Add(3); }
                    if ((buffer[14] & 0x08) != 0) { abonent.presentBit = true; }
                    // Keeps the first four admin password bytes for frame 2 to complete.
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 16, 4);
                    if (!abonent.adminRole && abonent.phoneNumber != "0000000000000000")
                        control.abonents.Add(abonent);
                    break;
                // Frame #2 - rest of admin password
                case 2:
                    // Appends 8 bytes from 2–9 and 4 from 12–15, so the rebuilt password has at
                    // most 16 characters, with padding zeros trimmed.
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 4);
                    if (abonent.adminRole) { abonent.adminPassword = memoryString.TrimEnd('\0'); }
                    if (abonent.phoneNumber != "0000000000000000") { control.abonents.Add(abonent); }
                    break;
                // Frame #4 - first part of description
                case 4:
                    if (abonent.phoneNumber != "0000000000000000")
                    {
                        // A fresh 32-byte collector: bytes 0–15 come from this frame and 16–31
                        // from frame 6.
                        memoryBytes = new byte[32];
                        Array.Copy(buffer, 2, memoryBytes, 0, 8);
                        Array.Copy(buffer, 12, memoryBytes, 8, 8);
                    }
                    break;
                // Frame #6 - second part of description
                case 6:
                    if (abonent.phoneNumber != "0000000000000000")
                    {
                        Array.Copy(buffer, 2, memoryBytes, 16, 8);
                        Array.Copy(buffer, 12, memoryBytes, 24, 8);
                        // The description goes to the last abonent in the list, which is the one
                        // frame 0 or frame 2 just added when its number is not all zeros.
                        control.abonents[control.abonents.Count - 1].descryption = System.Text.Encoding.GetEncoding(65001).GetString(memoryBytes).TrimEnd('\0');
                    }
                    break;
            }
        }

        /// <summary>
        /// Decodes type-2 settings frames (ids 0–62). Most ids only append their data bytes to
        /// memoryString. At a field boundary the accumulated text, with trailing zeros trimmed, is
        /// stored and memoryString restarts with the next field's bytes. The offsets mirror where
        /// Set_single_settings_data_portion starts each field.
        /// </summary>
        private void Get_control_gsm_settings_1(ref ControlGsm control, ref ControlGsmSettings settings, int fNumber, byte[] buffer)
        {
            switch (fNumber)
            {
                case 0:
                    // Frame 0 replaces the caller's settings object, discarding anything gathered
                    // before it.
                    settings = new ControlGsmSettings();
                    settings.firmware = buffer[2];
                    break;

                // SMS and CLIP passwords, language, additional info
                case 2:
                    // The guest SMS password is bytes 2–9 and 12–19 here plus bytes 2–3 of frame
                    // 4.
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 4:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 2);
                    settings.guestSmsPassword = memoryString.TrimEnd('\0');
                    // The guest CLIP password is bytes 4–9 and 12–19 of frame 4 plus bytes 2–5 of
                    // frame 6.
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 4, 6);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 6:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 4);
                    settings.guestClipPassword = memoryString.TrimEnd('\0');

                    settings.maxSmsNumber = buffer[6];
                    settings.language = buffer[7];
                    if ((buffer[8] & 0x01) != 0) { settings.addedInformation = true; }
                    if ((buffer[8] & 0x20) != 0) { settings.confirmControlSms = true; }
                    if ((buffer[8] & 0x40) != 0) { settings.sendStatusWhenControlled = true; }
                    // in1ActiveNotification starts at byte 12, grows through frames 8–12 and ends
                    // with bytes 2–7 of frame 14.
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 8:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 10:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Input #1 notifications
                case 12:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 14:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 6);
                    settings.in1ActiveNotification = memoryString.TrimEnd('\0');
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 8, 2);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 16:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 18:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Input #1 inactive notification, enable flag and name
                case 20:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 22:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 4);
                    settings.in1InactiveNotification = memoryString.TrimEnd('\0');
                    // A clear bit means in1NoType, the inverse of how it was written. A set bit
                    // leaves the property unchanged.
                    if ((buffer[6] & 0x01) == 0) { settings.in1NoType = true; }
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 8, 2);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 24:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 2);
                    settings.in1Name = memoryString.TrimEnd('\0');
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 14, 6);
                    break;
                case 26:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 28:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 30:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Input #2 notifications
                case 32:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    settings.in2ActiveNotification = memoryString.TrimEnd('\0');
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 34:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 36:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 38:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Input #2 inactive notification, name and enable flag
                case 40:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 6);
                    settings.in2InactiveNotification = memoryString.TrimEnd('\0');
                    if ((buffer[8] & 0x01) == 0)
                    {
                        settings.in2NoType = true;
                    }

                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 42:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 4);
                    settings.in2Name = memoryString.TrimEnd('\0');
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 16, 4);
                    break;
                case 44:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 46:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 48:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Input #3 notifications
                case 50:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 2);
                    settings.in3ActiveNotification = memoryString.TrimEnd('\0');
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 14, 6);
                    break;
                case 52:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 54:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
                case 56:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Input #3 inactive notification
                case 58:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    settings.in3InactiveNotification = memoryString.TrimEnd('\0');
                    if ((buffer[12] & 0x01) == 0) { settings.in3NoType = true; }
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 14, 6);
                    break;
                case 60:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 6);
                    settings.in3Name = memoryString.TrimEnd('\0');
                    // out1ActivTime is read little-endian from bytes 18–19.
                    settings.out1ActivTime = buffer[18] | (buffer[19] << 8);
                    break;
                case 62:
                    if ((buffer[2] & 0x02) != 0) { settings.guestClipControlledChannels.Add(1); }
                    if ((buffer[2] & 0x04) != 0) { settings.guestSmsControlledChannels.Add(1); }
                    // Bit 0x08 is stored when the output is not operable, so its absence means
                    // operable.
                    if ((buffer[2] & 0x08) == 0) { settings.out1Operable = true; } else { settings.out1Operable = false; }
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 4, 6);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;
            }
        }

        /*
         * Analogicznie do inicjalizowania danych w metodzie Get_control_gsm_settings_1
         * */
        private void Get_control_gsm_settings_2(ref ControlGsm control, ref ControlGsmSettings settings, int fNumber, byte[] buffer)
        {
            // Decodes type-3 frames, numbered 0–8 for writer ids 64–72, continuing the
            // memoryString chain from frame 62. Only number 8 stores the settings object in
            // control.settings, so a file without that frame returns a ControlGsm that got no
            // settings from this file.
            switch (fNumber)
            {
                // Output #1 name, output #2 activation time and flags
                case 0:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 6);
                    settings.out1Name = memoryString.TrimEnd('\0');
                    // out2ActivTime comes from bytes 8–9, after the last six out1Name bytes at
                    // 2–7.
                    settings.out2ActivTime = buffer[8] | (buffer[9] << 8);
                    if ((buffer[12] & 0x02) != 0) { settings.guestClipControlledChannels.Add(2); }
                    if ((buffer[12] & 0x04) != 0) { settings.guestSmsControlledChannels.Add(2); }
                    if ((buffer[12] & 0x08) == 0) { settings.out2Operable = true; } else { settings.out2Operable = false; }
                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 14, 6);
                    break;

                // Output #2 name
                case 2:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 6);
                    settings.out2Name = memoryString.TrimEnd('\0');
                    break;
                case 4:
                    if ((buffer[2] & 0x02) != 0) { settings.guestClipControlledChannels.Add(3); }
                    if ((buffer[2] & 0x04) != 0) { settings.guestSmsControlledChannels.Add(3); }
                    if ((buffer[2] & 0x08) == 0) { settings.out3Operable = true; } else { settings.out3Operable = false; }

                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 4, 6);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 8);
                    break;

                // Output #3 name, output #4 flags
                case 6:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 6);
                    settings.out3Name = memoryString.TrimEnd('\0');

                    if ((buffer[12] & 0x02) != 0) { settings.guestClipControlledChannels.Add(4); }
                    if ((buffer[12] & 0x04) != 0) { settings.guestSmsControlledChannels.Add(4); }
                    if ((buffer[12] & 0x08) == 0) { settings.out4Operable = true; } else { settings.out4Operable = false; }

                    memoryString = System.Text.Encoding.GetEncoding(65001).GetString(buffer, 14, 6);
                    break;

                // Output #4 name
                case 8:
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 2, 8);
                    memoryString += System.Text.Encoding.GetEncoding(65001).GetString(buffer, 12, 6);
                    settings.out4Name = memoryString.TrimEnd('\0');
                    control.settings = settings;
                    break;
            }
        }
    }
}
