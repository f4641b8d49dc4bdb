using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using BelteZa.Config;
using BelteZa.Scan;
using BelteZa.UserControls;
using BelteZa.WinForms;

namespace BelteZa.Example
{
    /// <summary>
    /// Does the host's part: shows the search and scanner controls and opens the upload dialog;
    /// with a category and a type on the command line it opens the upload dialog as an external
    /// caller does.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            if (args.Length >= 2)
            {
                var upload = new frmLoadDocuments { IsFromExternal = true, DocCat = args[0], DocType = args[1] };
                if (args.Length > 2) upload.KeyWords = args[2];
                if (args.Length > 3) upload.EntityNumber = args[3];
                Application.Run(upload);
                Console.WriteLine("NewFileID: " + upload.NewFileID + ", IsSaved: " + upload.IsSaved);
                return;
            }

            var errorOutput = new MessageBoxErrorOutput();
            var drivers = new ScanDevices.ScanDriverFactory();
            var scanner = new ctrlScannerSettings(drivers, errorOutput, new AppConfigManager(), new ProfileManager(), new FormFactory(), new ScanPerformer(drivers, errorOutput));
            scanner.ScanReceiver = new PngReceiver();
            scanner.Dock = DockStyle.Fill;
            var search = new ctrlSearchDocs { Dock = DockStyle.Left };
            var open = new Button { Text = "Upload Document...", Dock = DockStyle.Bottom };
            open.Click += (s, e) => new frmLoadDocuments().ShowDialog();

            var main = new Form { Text = "BelteZa", ClientSize = new Size(900, 600) };
            main.Controls.Add(scanner);
            main.Controls.Add(search);
            main.Controls.Add(open);
            Application.Run(main);
        }

        /// <summary>
        /// Saves each scanned page as a PNG file and says where.
        /// </summary>
        class PngReceiver : IScanReceiver
        {
            public void ReceiveScannedImage(Bitmap scannedImage)
            {
                string path = Path.Combine(Path.GetTempPath(), "BelteZa-scan-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".png");
                scannedImage.Save(path, ImageFormat.Png);
                MessageBox.Show("Page saved to " + path, "Scan");
            }
        }
    }
}
