/*
 * Drives the scanner-settings control the way a user would and checks what ends up in a profile
 * file unique to each test. Show hosts the control in a form, with the test class itself receiving
 * scanned pages and error messages. The Get, Combo, Click and List helpers find child controls by
 * name at any depth. Stored always reads the file again, so assertions see what was saved rather
 * than what is in memory. Modal.Answer must be armed before any click that opens a modal box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BelteZa.Config;
using BelteZa.Lang.Resources;
using BelteZa.Scan;
using BelteZa.UserControls;
using BelteZa.WinForms;
using DevExpress.XtraEditors;
using ScanDevices;
using Xunit;

namespace BelteZa.Tests
{
    public class ScannerSettingsTests : IScanReceiver, IErrorOutput, IDisposable
    {
        /// <summary>
        /// A fresh GUID per test instance keeps each test's profile file apart from the others and
        /// from earlier runs.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        readonly List<Bitmap> pages = new List<Bitmap>();
        readonly List<string> errors = new List<string>();
        ctrlScannerSettings ctrl;
        Form host;

        void IScanReceiver.ReceiveScannedImage(Bitmap page) { pages.Add(page); }
        void IErrorOutput.DisplayError(string message) { errors.Add(message); }

        public void Dispose()
        {
            if (host != null) host.Dispose();
            File.Delete(file);
            // Also removes the config file that the first test writes next to the profile file.
            File.Delete(file + ".cfg");
        }

        void Show(AppConfigManager config = null)
        {
            var drivers = new ScanDriverFactory();
            // The test class is passed as the error output and the scan receiver, so messages land
            // in errors and pages in pages.
            ctrl = new ctrlScannerSettings(drivers, this, config ?? new AppConfigManager(), new ProfileManager(file),
                new FormFactory(), new ScanPerformer(drivers, this)) { ScanReceiver = this };
            host = new Form { ClientSize = new Size(240, 550) };
            host.Controls.Add(ctrl);
            host.Show();
            // Lets pending messages, including the form's load handling, run before the tests look
            // up child controls.
            Application.DoEvents();
        }

        /// <summary>
        /// Find searches all nested children; indexing [0] throws if no control has that name.
        /// </summary>
        T Get<T>(string name) where T : Control { return (T)ctrl.Controls.Find(name, true)[0]; }
        ComboBox Combo(string name) { return Get<ComboBox>(name); }
        ListBoxControl List { get { return Get<ListBoxControl>("lstProfiles"); } }
        void Click(string name) { Get<Button>(name).PerformClick(); }
        List<ExtendedScanSettings> Stored { get { return new ProfileManager(file).Profiles; } }

        /// <summary>
        /// Writes profiles straight to the file before Show, so the control starts with them
        /// already loaded.
        /// </summary>
        void Store(params string[] names)
        {
            var pm = new ProfileManager(file);
            foreach (var n in names)
                pm.Profiles.Add(new ExtendedScanSettings { DisplayName = n, DriverName = "twain", PageSize = ScanPageSize.A5,
                    Device = new ScanDriverFactory().Create("twain").PromptForDevice() });
            pm.Save();
        }

        void New(string driver)
        {
            Click("btnNewProfile");
            // The drivers radio group is read as index 0 for twain and 1 for anything else.
            Get<RadioGroup>("rgDrivers").SelectedIndex = driver == "twain" ? 0 : 1;
            Click("btnSelectScanner");
        }

        [Fact]
        public void Profiles_NewSelectDeviceSaveEditUpdateNativeDelete_PersistAcrossRuns()
        {
            var cfg = file + ".cfg";
            using (var s = File.Create(cfg))
                new XmlSerializer(typeof(AppConfig)).Serialize(s, new AppConfig { DefaultProfileSettings = new ExtendedScanSettings { Resolution = ScanDpi.Dpi150, Brightness = 100 } });
            Show(new AppConfigManager(cfg));
            // With no profile yet, a setting can be changed before New.
            Combo("cmbSource").SelectedIndex = 1;

            New("twain");
            Assert.Equal(1, Combo("cmbResolution").SelectedIndex);
            Assert.Equal("Stand-in TWAIN scanner", Get<Control>("txtDevice").Text);
            Get<Control>("txtName").Text = "";
            Click("btnSaveProfile");
            // An empty name reports NameMissing exactly once and leaves the file without any
            // profile.
            Assert.Equal(new[] { MiscResources.NameMissing }, errors);
            Assert.Empty(Stored);
            Get<Control>("txtName").Text = "Office";
            Click("btnSaveProfile");
            // Brightness comes from the config default, and contrast stays 0 because the config
            // leaves it unset.
            Assert.Equal(new[] { 100, 0 }, new[] { Stored[0].Brightness, Stored[0].Contrast });

            New("wia");
            Assert.Equal("Stand-in WIA scanner", Get<Control>("txtDevice").Text);
            Get<Control>("txtName").Text = "Home";
            Click("btnSaveProfile");
            Assert.Equal(new[] { "Office", "Home" }, List.Items.Cast<string>());
            // A newly saved profile becomes the selected one.
            Assert.Equal(1, List.SelectedIndex);

            List.SelectedIndex = 1;
            Click("btnEditProfile");
            Combo("cmbDepth").SelectedIndex = (int)ScanBitDepth.Grayscale;
            Get<Control>("txtBrightness").Text = "250";
            Get<RadioGroup>("rgDrivers").SelectedIndex = 0;
            Click("btnSelectScanner");
            Get<Control>("txtName").Text = "Attic";
            Get<RadioGroup>("rgConfig").SelectedIndex = 1;
            // Choosing Native in rgConfig (index 1) is expected to disable the source combo.
            Assert.False(Combo("cmbSource").Enabled);
            Click("btnUpdateProfile");

            // Each profile loads with its own Predefined/Native choice.
            List.SelectedIndex = 0;
            Assert.True(Combo("cmbSource").Enabled);
            List.SelectedIndex = 1;
            Assert.False(Combo("cmbSource").Enabled);

            var edited = Stored[1];
            Assert.Equal(new[] { "Attic", "twain", "Stand-in TWAIN scanner" }, new[] { edited.DisplayName, edited.DriverName, edited.Device.Name });
            Assert.True(edited.UseNativeUI);
            Assert.Equal(ScanBitDepth.Grayscale, edited.BitDepth);
            Assert.Equal(250, edited.Brightness);

            List.SelectedIndex = 0;
            // The delete confirmation is modal and blocks the click until it closes, so the timer
            // that answers it has to be started first.
            Modal.Answer(DialogResult.Yes);
            Click("btnDeleteProfile");
            Assert.Equal(MiscResources.Delete, Modal.LastCaption);
            Assert.Equal(new[] { "Attic" }, Stored.Select(p => p.DisplayName));
        }

        [Fact]
        public void Scan_SelectedProfileGivesTheDriversPage_NoneSelectedShowsTheMessage()
        {
            Store("A5 at 100 dpi");
            Show();
            Click("btnScan");
            Assert.Equal(new Size(583, 827), pages.Single().Size);

            // An index of -1 clears the selection, so scanning then shows the ChooseProfile box
            // instead of scanning.
            List.SelectedIndex = -1;
            Modal.Answer(DialogResult.OK);
            Click("btnScan");
            Assert.Equal(MiscResources.ChooseProfile, Modal.LastCaption);
            // The count is still one, so no page was added without a profile.
            Assert.Single(pages);
        }

        [Fact]
        public void CustomPageSize_EnteredInTheDialog_IsSavedWithItsDimensions()
        {
            Show();
            New("twain");
            Modal.Answer(DialogResult.OK, f =>
            {
                f.Controls.Find("txtWidth", true)[0].Text = "2";
                f.Controls.Find("txtHeight", true)[0].Text = 3.5m.ToString();
                ((ComboBox)f.Controls.Find("cmbUnit", true)[0]).SelectedIndex = (int)PageSizeUnit.Centimetre;
                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            // Picking item 7 opens the custom-size dialog, which the armed answer fills; the combo
            // is then expected to sit on item 8, showing the entered size.
            Combo("cmbPage").SelectedIndex = 7;
            Assert.Equal(8, Combo("cmbPage").SelectedIndex);
            Assert.Equal(string.Format("2 x {0} cm", 3.5m), Combo("cmbPage").Text);
            Click("btnSaveProfile");

            var saved = Stored.Single();
            Assert.Equal(ScanPageSize.Custom, saved.PageSize);
            Assert.Equal(new[] { 2m, 3.5m }, new[] { saved.CustomPageSize.Width, saved.CustomPageSize.Height });
            Assert.Equal(PageSizeUnit.Centimetre, saved.CustomPageSize.Unit);

            // On the next run the profile, loaded again, still saves as Custom when it scans.
            host.Dispose();
            // A new control reading the same file acts as a fresh run of the program.
            Show();
            Click("btnScan");
            Assert.Equal(ScanPageSize.Custom, Stored.Single().PageSize);
            Assert.Single(pages);

            // Custom profiles loaded one after another each show and keep their own size.
            Store("A5");
            var pm = new ProfileManager(file);
            pm.Profiles.Add(new ExtendedScanSettings { DisplayName = "Big", PageSize = ScanPageSize.Custom, CustomPageSize = new PageDimensions { Width = 5, Height = 6 } });
            pm.Save();
            host.Dispose();
            Show();
            // Passing through the A5 profile first checks that switching from a fixed size to a
            // custom one reloads the size.
            List.SelectedIndex = 1;
            List.SelectedIndex = 2;
            Assert.Equal("5 x 6 in", Combo("cmbPage").Text);
            Click("btnScan");
            Assert.Equal(5m, Stored[2].CustomPageSize.Width);
        }

        [Fact]
        public void DeleteSeveral_RemovesExactlyTheSelectedProfiles()
        {
            Store("a", "b", "c", "d");
            Show();
            // Selecting d first and then adding a and c leaves three rows selected, so only b
            // should survive.
            List.SelectedIndex = 3;
            List.SetSelected(0, true);
            List.SetSelected(2, true);
            Modal.Answer(DialogResult.Yes);
            Click("btnDeleteProfile");
            Assert.Equal(new[] { "b" }, Stored.Select(p => p.DisplayName));
            Assert.Equal(new[] { "b" }, List.Items.Cast<string>());
        }
    }
}
