using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace memo_plus.Tests
{
    /// <summary>
    /// The firmware server stand-in, started for the tests of the class, and its certificate.
    /// </summary>
    public sealed class FirmwareServer : IDisposable
    {
        public readonly string Files;
        public readonly X509Certificate Certificate;
        /// <summary>
        /// Chosen before the process starts and passed to server.py on its command line.
        /// </summary>
        public readonly int Port = FreePort();
        readonly Process server;

        public FirmwareServer()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs", "firmware-server")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            folder = Path.Combine(folder, "stubs", "firmware-server");
            Files = Path.Combine(folder, "files");
            server = Process.Start(new ProcessStartInfo("python3", "server.py " + Port) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read asynchronously so the child process never blocks on a full
            // pipe.
            server.BeginErrorReadLine();
            // Waits until the port accepts a TCP connection, trying 100 times 100 ms apart, about
            // 10 seconds. After that it goes on without raising an error.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    break;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
            // A PEM file split on ----- gives the empty text before it, the BEGIN label, the
            // base64 body, the END label and the rest. Item 2 is the body, and FromBase64String
            // skips its line breaks.
            Certificate = new X509Certificate(Convert.FromBase64String(File.ReadAllText(Path.Combine(folder, "cert.pem")).Split(new[] { "-----" }, StringSplitOptions.None)[2]));
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port. Stop releases it, so the returned port is
            // free at that moment but not reserved.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            server.Kill();
            server.Dispose();
        }
    }

    /// <summary>
    /// Firmware_Form opened as Form1's firmware_bt_Click opens it, its requests sent to the
    /// stand-in as a proxy, and the stand-in's certificate trusted.
    /// </summary>
    public class FirmwareFormTests : IClassFixture<FirmwareServer>, IDisposable
    {
        readonly FirmwareServer server;
        readonly string folder = Path.Combine(Path.GetTempPath(), "memo_firmware_" + Guid.NewGuid().ToString("N"));
        readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
        /// <summary>
        /// Counts calls to the callback given to SetParams. One download, of all files or of one,
        /// brings it to 1.
        /// </summary>
        int upgrades;

        public FirmwareFormTests(FirmwareServer server)
        {
            this.server = server;
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = proxy;
            ServicePointManager.ServerCertificateValidationCallback = null;
            Directory.Delete(folder, true);
        }

        Firmware_Form Open(int port)
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.Equals(server.Certificate);
            // The tests read the grid right after SetParams, without showing the form.
            var form = new Firmware_Form();
            form.SetParams("pl", folder + "\\", () => upgrades++);
            return form;
        }

        static string[][] Rows(Firmware_Form form)
        {
            return Ui.Get<DataGridView>(form, "context_grid_dgv").Rows.Cast<DataGridViewRow>()
                .Select(r => new[] { r.Cells["cname_cl"].Value, r.Cells["creceiver_cl"].Value, r.Cells["cversion_cl"].Value }.Select(v => v.ToString()).ToArray()).ToArray();
        }

        [Fact]
        public void ListsTheServersFilesWithReceiversAndVersions()
        {
            using (Firmware_Form form = Open(server.Port))
            {
                Assert.Equal(new[]
                {
                    new[] { "GSM_V7.CDF", "CONTROL GSM", "7" },
                    new[] { "RX2_V14.CDF", "RX2", "14" },
                    new[] { "RX4_V21.CDF", "RX4 PLUS", "21" },
                }, Rows(form));
            }
        }

        [Fact]
        public void DownloadAllWritesEveryFileAndUpgradesTheList()
        {
            using (Firmware_Form form = Open(server.Port))
            {
                Ui.Click(form, "download_bt_Click");
            }

            Assert.Equal(new[] { "GSM_V7.CDF", "RX2_V14.CDF", "RX4_V21.CDF" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(File.ReadAllBytes(Path.Combine(server.Files, "RX4_V21.CDF")), File.ReadAllBytes(Path.Combine(folder, "RX4_V21.CDF")));
            Assert.Equal(1, upgrades);
        }

        [Fact]
        public void DownloadCellFetchesThatFileAlone()
        {
            using (Firmware_Form form = Open(server.Port))
            {
                // Column 3 of row 1 is that row's download cell, and row 1 is RX2_V14.CDF.
                Ui.Call(form, "context_grid_dgv_CellContentClick", null, new DataGridViewCellEventArgs(3, 1));
            }

            Assert.Equal(new[] { "RX2_V14.CDF" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            Assert.Equal(1, upgrades);
        }

        [Fact]
        public void WithNoServerTheListIsEmptyAndSaysThereIsNoConnection()
        {
            // A fresh free port has no listener, so every request through the proxy fails.
            using (Firmware_Form form = Open(FirmwareServer.FreePort()))
            {
                Assert.Empty(Rows(form));
                Assert.Equal("Brak połączenia z internetem.", Ui.Get<TextBox>(form, "info_tb").Text);
            }
        }
    }
}
