/*
 * Lists firmware files published on a web server and downloads them into a local folder. The
 * constructor fetches a newline-separated list of file names, then ReadFilesInfo requests the
 * first 23 bytes of each file to fill context_grid_dgv with its version and receiver. If the list
 * cannot be fetched, not_connected is set instead. SetParams must be called next: SetLanguage
 * reads not_connected to pick the status text, and the download handlers use firmware_path and the
 * upgrade_firmware callback. Each downloaded file is written through LocalFirmwarePath, which
 * rejects names that carry a directory part.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace memo_plus
{
    public partial class Firmware_Form : Form
    {                                  
		/// <summary>
		/// Entries of the server list with line endings stripped; stays null when the list was
		/// empty or could not be fetched.
		/// </summary>
		private string[] file_names;		
		/// <summary>
		/// Target folder prefix. LocalFirmwarePath joins it to file names by plain concatenation,
		/// so it needs a trailing separator.
		/// </summary>
		private string firmware_path;
		/// <summary>
		/// Callback run after downloads. SetParams sets it, and it must be set before any download
		/// is clicked.
		/// </summary>
		private Upgrader upgrade_firmware;
		/// <summary>
		/// URL of the file list. It is also used as WebClient.BaseAddress, so a relative file name
		/// resolves against it by replacing its last segment, "firmware.txt".
		/// </summary>
		string adres = "https://firmware-server.example/firmware/firmware.txt";
        string zawartoscPliku = "";
		/// <summary>
		/// Set when the list request fails; SetLanguage uses it to choose the status message.
		/// </summary>
		private bool not_connected;

		public Firmware_Form()
		{
			InitializeComponent();
            // One fixed row serves as the caption row; SetLanguage fills it through Rows[0].
            firmware_grid_dgv.RowCount = 1;            

            try
            {
                HttpWebRequest sendrequest = (HttpWebRequest)WebRequest.Create(adres);
                sendrequest.Method = "GET";
                // The 5000 ms timeout applies only to the list request; the per-file requests in
                // ReadFilesInfo keep the default.
                sendrequest.Timeout = 5000;

                Stream stream = sendrequest.GetResponse().GetResponseStream();
                Encoding enc = System.Text.Encoding.ASCII;

                Byte[] odczyt = new Byte[512];
                // Reads in 512-byte chunks until Read returns 0. ASCII decoding expects the list
                // to hold plain ASCII names.
                int licznik = stream.Read(odczyt, 0, 512);

                while (licznik > 0)
                {
                    zawartoscPliku += enc.GetString(odczyt, 0, licznik);
                    licznik = stream.Read(odczyt, 0, 512);
                }
                stream.Close();
            }
            catch (Exception)
            {
                // Any failure (timeout, name lookup, HTTP error) leaves zawartoscPliku empty, so
                // no rows are added.
                not_connected = true;
            }

            if (zawartoscPliku.Length > 0)
            {
                // Lines are CRLF-terminated, so a trailing "\n" means the last two characters are
                // dropped. Example: "a.bin\r\nb.bin\r\n" becomes "a.bin\r\nb.bin".
                if (zawartoscPliku.LastIndexOf('\n') == zawartoscPliku.Length - 1)
                {
                    zawartoscPliku = zawartoscPliku.Remove(zawartoscPliku.Length - 2);
                }

                file_names = zawartoscPliku.Split('\n');

                // Every entry but the last still ends in '\r', which is removed here. Continuing
                // the example, ["a.bin\r", "b.bin"] becomes ["a.bin", "b.bin"].
                for (int i = 0; i < file_names.Length - 1; i++)
                {
                    file_names[i] = file_names[i].Remove(file_names[i].Length - 1);
                }

                if (file_names.Length != 0)
                {
                    ReadFilesInfo();
                }
            }
				
		}        

        /// <summary>
        /// Call after construction and before any download. SetLanguage works here because the
        /// constructor has already set not_connected.
        /// </summary>
        public void SetParams(string language, string fp, Upgrader uf)
		{	SetLanguage(language);					
			firmware_path = fp;
			upgrade_firmware = uf;			
		}
        
		private void cancel_bt_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Only "pl", "en", "de" and "nl" change the texts. Any other code leaves the designer
		/// defaults and an empty caption row.
		/// </summary>
		private void SetLanguage(string lang)
		{
			if (lang == "pl")
			{
				header_lb.Text = "Pobierz najnowszy firmware";
                if (!not_connected)
                {
                    info_tb.Text = "Najnowsze pliki firmware dostępne na serwerze";
                }
                else
                {
                    info_tb.Text = "Brak połączenia z internetem.";
                }
				download_bt.Text = "Pobierz wszystko";
				cancel_bt.Text = "Zamknij";
				firmware_grid_dgv.Rows[0].Cells["name_cl"].Value = "Nazwa pliku";
				firmware_grid_dgv.Rows[0].Cells["version_cl"].Value = "Wersja";
				firmware_grid_dgv.Rows[0].Cells["receiver_cl"].Value = "Odbiornik";
			}
            if (lang == "en")
            {
                header_lb.Text = "Download the newest firmware";
                if (!not_connected)
                {
                    info_tb.Text = "Newest firmware files available on the server";
                }
                else
                {
                    info_tb.Text = "No internet connection";
                }
                download_bt.Text = "DOWNLOAD ALL";
                cancel_bt.Text = "CLOSE";
                firmware_grid_dgv.Rows[0].Cells["name_cl"].Value = "FILE NAME";
                firmware_grid_dgv.Rows[0].Cells["version_cl"].Value = "VERSION";
                firmware_grid_dgv.Rows[0].Cells["receiver_cl"].Value = "RECEIVER";
            }
            if (lang == "de")
            {
                header_lb.Text = "Neue Firmware herunterladen";
                if (!not_connected)
                {
                    info_tb.Text = "die neusten Dateien von Firmware auf dem Server vorhanden";
                }
                else
                {
                    info_tb.Text = "Keine Internetverbindung";
                }
                download_bt.Text = "ALLES HERUNTERLADEN";
                cancel_bt.Text = "SCHLIESSEN";
                firmware_grid_dgv.Rows[0].Cells["name_cl"].Value = "DATEINAME";
                firmware_grid_dgv.Rows[0].Cells["version_cl"].Value = "VERSION";
                firmware_grid_dgv.Rows[0].Cells["receiver_cl"].Value = "EMPFÄNGER";
            }
            if (lang == "nl")
            {
                header_lb.Text = "Download de nieuwste firmware";
                if (!not_connected)
                {
                    info_tb.Text = "Nieuwste firmwarebestanden beschikbaar op de server";
                }
                else
                {
                    info_tb.Text = "Geen internet verbinding";
                }
                download_bt.Text = "Download alles";
                cancel_bt.Text = "Dichtbij";
                firmware_grid_dgv.Rows[0].Cells["name_cl"].Value = "Bestandsnaam";
                firmware_grid_dgv.Rows[0].Cells["version_cl"].Value = "Versie";
                firmware_grid_dgv.Rows[0].Cells["receiver_cl"].Value = "Ontvanger";
            }
        }

        /// <summary>
        /// Reads only the start of each file, at most 23 bytes. Bytes 10 to 21 hold the receiver
        /// name, either zero-terminated or filling all 12 bytes, and are decoded as UTF-8. Byte 22
        /// holds the version, from 0 to 255.
        /// </summary>
        private void ReadFilesInfo()
        {
           string adr = "https://firmware-server.example/firmware/";

            foreach(string file in file_names)
            {                      
                // Names of two characters or fewer are skipped, which drops blank or leftover
                // entries.
                if (file.Length > 2)
                {
                    try
                    {
                        HttpWebRequest sendrequest = (HttpWebRequest)WebRequest.Create(adr + file);
                        sendrequest.Method = "GET";
                 
                        HttpWebResponse webrespond = (HttpWebResponse)sendrequest.GetResponse();
                        Stream stream = webrespond.GetResponseStream();

                        byte[] file_info = new byte[23];
                        int got = 0, n;
                        // Read may return fewer bytes than asked, so this loops until 23 bytes
                        // arrive or the stream ends. A shorter response leaves the rest zero,
                        // which gives version 0.
                        while (got < 23 && (n = stream.Read(file_info, got, 23 - got)) > 0)
                        {
                            got += n;
                        }
                        stream.Close();
                        webrespond.Close();

                        int version = file_info[22]; //0-255
                        int receiver_lenth = 12;
                        // Example: bytes 10 to 15 hold six characters and byte 16 is 0, so
                        // receiver_lenth becomes 6. With no zero byte in the range it stays 12.
                        for (int i = 0; i < 12; i++)
                        {
                            if (file_info[i + 10] == 0x00)
                            {
                                receiver_lenth = i;
                                break;
                            }
                        }
                        byte[] receiver_bytes = new byte[receiver_lenth];
                        for (int i = 0; i < receiver_lenth; i++)
                        {
                            receiver_bytes[i] = file_info[i + 10];
                        }
                        string receiver = Encoding.GetEncoding(65001).GetString(receiver_bytes);
                       
                        // Each row gets the file name, version, receiver and download icon. An
                        // exception anywhere above leaves no row for that file.
                        context_grid_dgv.Rows.Add();
                        context_grid_dgv.Rows[context_grid_dgv.RowCount - 1].Cells["cname_cl"].Value = file;
                        context_grid_dgv.Rows[context_grid_dgv.RowCount - 1].Cells["cversion_cl"].Value = version.ToString();
                        context_grid_dgv.Rows[context_grid_dgv.RowCount - 1].Cells["creceiver_cl"].Value = receiver;
                        context_grid_dgv.Rows[context_grid_dgv.RowCount - 1].Cells["cdownload_cl"].Value = memo_plus.Properties.Resources.download_bt;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Column index 3 is cdownload_cl, the icon column; clicks on other columns do nothing.
        /// </summary>
        private void context_grid_dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                string file_name = context_grid_dgv.Rows[e.RowIndex].Cells["cname_cl"].Value.ToString();
                try
                {
                    WebClient webClient = new WebClient();
                    webClient.BaseAddress = adres;
                    // Download, write and callback share one try. A failed download or a name
                    // rejected by LocalFirmwarePath skips the icon change and upgrade_firmware,
                    // and an empty response skips them too.
                    Byte[] firmware_file = webClient.DownloadData(file_name);

                    if (firmware_file.Length != 0)
                    {
                        File.WriteAllBytes(LocalFirmwarePath(file_name), firmware_file);
                        context_grid_dgv.Rows[e.RowIndex].Cells["cdownload_cl"].Value = memo_plus.Properties.Resources.dw_ok;
                        upgrade_firmware();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Downloads every listed row in turn, swallowing each failure and moving on; dw_ok marks
        /// each file written. upgrade_firmware runs once after the loop, even if no file succeeded.
        /// </summary>
        private void download_bt_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < context_grid_dgv.RowCount; i++)
            {
                string file_name = context_grid_dgv.Rows[i].Cells["cname_cl"].Value.ToString();
                try
                {
                    WebClient webClient = new WebClient();
                    webClient.BaseAddress = adres;
                    Byte[] firmware_file = webClient.DownloadData(file_name);

                    if (firmware_file.Length != 0)
                    {
                        File.WriteAllBytes(LocalFirmwarePath(file_name), firmware_file);
                        context_grid_dgv.Rows[i].Cells["cdownload_cl"].Value = memo_plus.Properties.Resources.dw_ok;
                    }
                }
                catch (Exception)
                {
                }
            }
            upgrade_firmware();
        }

        /// <summary>
        /// Rejects empty names, "." and "..", invalid file-name characters, and any name that
        /// Path.GetFileName would shorten, so the result stays directly under firmware_path.
        /// Example: "a.bin" with firmware_path "C:\fw\" gives "C:\fw\a.bin". "sub\a.bin" throws
        /// ArgumentException, which both callers catch.
        /// </summary>
        private string LocalFirmwarePath(string file_name)
        {
            if (string.IsNullOrEmpty(file_name) || file_name == "." || file_name == ".."
                || file_name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                || Path.GetFileName(file_name) != file_name)
            {
                throw new ArgumentException("Invalid firmware file name.", "file_name");
            }
            return firmware_path + file_name;
        }

        /// <summary>
        /// Parameterless callback type used for upgrade_firmware.
        /// </summary>
        public delegate void Upgrader();
    }
}
