/*
 * Manages the scan profiles held by the profile manager, shows one profile's settings in the
 * designer's combos, trackbars and radio groups, and starts a scan with the profile selected in
 * the list. The list box mirrors profileManager.Profiles item for item, so a list index is used
 * directly as a profile index. ScanSettings is the profile being shown: LoadProfile copies it into
 * the controls, and the change handlers write each edit straight back into it. New prepares an
 * unsaved profile from the configured defaults, Save builds a fresh object from the controls and
 * appends it, and Update writes the rest of the fields and stores the object at profileIndex.
 * suppressChangeEvent and isLoading keep handlers from acting while the code itself fills
 * controls.
 */
using DevExpress.XtraEditors.Controls;
using BelteZa.Config;
using BelteZa.Lang.Resources;
using BelteZa.Scan;
using BelteZa.Scan.Exceptions;
using BelteZa.Util;
using BelteZa.WinForms;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelteZa.UserControls
{
	public partial class ctrlScannerSettings : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Owns the Profiles list that the list box mirrors by index; Save persists it.
		/// </summary>
		private readonly IProfileManager profileManager;
		/// <summary>
		/// Supplies DefaultProfileSettings when a new profile is prepared.
		/// </summary>
		private readonly AppConfigManager appConfigManager;
		private readonly IScanDriverFactory driverFactory;
		private readonly IErrorOutput errorOutput;
		/// <summary>
		/// Backing field for CurrentDevice; set through the property so txtDevice shows the same
		/// device.
		/// </summary>
		private ScanDevice currentDevice = null;
		private readonly IScanPerformer scanPerformer;
		private readonly IFormFactory formFac;
		/// <summary>
		/// isDefault and iconID have no control; they are carried from the loaded profile into one
		/// built by SaveSettings.
		/// </summary>
		private bool isDefault = false;
		private int iconID = 0;
		/// <summary>
		/// Mirrors rgDrivers (index 0 is true, 1 is false) and decides what the DeviceDriverName
		/// getter returns.
		/// </summary>
		private bool isTwain = true;
		/// <summary>
		/// Mirrors rgConfig; true enables the six setting combos, and it is saved negated as
		/// UseNativeUI.
		/// </summary>
		private bool isPredefined = true;
		private bool result = false;
		/// <summary>
		/// While true, the rgDrivers handler keeps the device and UpdateEnabledControls does
		/// nothing; it is set around bulk fills of the controls.
		/// </summary>
		private bool suppressChangeEvent = false;
		/// <summary>
		/// While true, list selection changes are ignored: until Load has filled the list, and
		/// while UpdateProfiles refills it.
		/// </summary>
		private bool isLoading = true;
		/// <summary>
		/// Index into profileManager.Profiles of the profile being edited; Update writes the
		/// profile back at this index.
		/// </summary>
		private int profileIndex = 0;

		public ctrlScannerSettings(IScanDriverFactory driverFactory, IErrorOutput errorOutput, AppConfigManager appConfigManager, IProfileManager profileManager, IFormFactory formFac, IScanPerformer scanPerformer)
		{
			this.driverFactory = driverFactory;
			this.errorOutput = errorOutput;
			this.appConfigManager = appConfigManager;
			this.profileManager = profileManager;
			this.formFac = formFac;
			this.scanPerformer = scanPerformer;
			// The combos exist only after InitializeComponent, and LoadCombos fills them before
			// any profile is loaded into them.
			InitializeComponent();
			LoadCombos();
		}

		/// <summary>
		/// Must be non-null before any change handler fires, because they write into it; Load makes
		/// sure of this through SelectProfile or New.
		/// </summary>
		public ExtendedScanSettings ScanSettings { get; set; }

		/// <summary>
		/// Passed unchanged to the scan performer.
		/// </summary>
		public IScanReceiver ScanReceiver { get; set; }

		private void ctrlScannerSettings_Load(object sender, EventArgs e)
		{
			// With no profiles nothing is selected, and an unsaved new profile is prepared as a scan
			// does, so the settings can be changed before New is pressed.
			if (profileManager.Profiles.Count > 0)
			{
				// Items are added in Profiles order, so list index i is Profiles index i.
				foreach (ExtendedScanSettings sett in profileManager.Profiles)
				{
					lstProfiles.Items.Add(sett.DisplayName);
				}

				SelectProfile(x => x.IsDefault);
			}
			else
			{
				btnNewProfile_Click(null, null);
			}
			// Cleared only after the first profile is loaded, so the selection made in
			// SelectProfile does not load it a second time through the list handler.
			isLoading = false;
		}

		private void btnSelectScanner_Click(object sender, EventArgs e)
		{
			ChooseDevice(DeviceDriverName);
		}

		/// <summary>
		/// A null device from the prompt, as on cancel, leaves name and device unchanged. The name
		/// follows the device only if it is empty or still equals the old device's name: with
		/// "Scanner A" from device A, choosing B gives "Scanner B", while a typed "Office" stays.
		/// </summary>
		private void ChooseDevice(string driverName)
		{
			IScanDriver driver = driverFactory.Create(driverName);
			try
			{
				driver.DialogParent = this;
				ScanDevice dev = driver.PromptForDevice();
				if (dev != null)
				{
					if (string.IsNullOrEmpty(txtName.Text) || (CurrentDevice != null && CurrentDevice.Name == txtName.Text))
						txtName.Text = dev.Name;
					CurrentDevice = dev;
				}
			}
			catch (ScanDriverException ex)
			{
				// Unknown driver errors are also logged with their inner exception; every driver
				// error is shown to the user.
				if (ex is ScanDriverUnknownException)
				{
					Log.ErrorException(ex.Message, ex.InnerException);
				}
				errorOutput.DisplayError(ex.Message);
			}
		}

		/// <summary>
		/// Updates all the combos to the settings of the current profile
		/// </summary>
		private void LoadProfile()
		{
			// Keeps the DeviceDriverName setter below from clearing the device just loaded; the
			// combo handlers do not check this flag and write the same values back into
			// ScanSettings.
			suppressChangeEvent = true;

			txtName.Text = ScanSettings.DisplayName;
			CurrentDevice = ScanSettings.Device;
			isDefault = ScanSettings.IsDefault;
			iconID = ScanSettings.IconID;
			// Casting enum to index assumes the combo holds the enum's values in order, numbered
			// from 0 without gaps, as LoadCombos adds them.
			cmbSource.SelectedIndex = (int)ScanSettings.PaperSource;
			cmbDepth.SelectedIndex = (int)ScanSettings.BitDepth;
			cmbResolution.SelectedIndex = (int)ScanSettings.Resolution;
			// Text is set, not the bars: the text handlers parse it and move the bar, whose
			// handler stores it. Contrast 120 gives "120", then bar value 120, then
			// ScanSettings.Contrast 120.
			txtContrast.Text = ScanSettings.Contrast.ToString("G");
			txtBrightness.Text = ScanSettings.Brightness.ToString("G");

			if (ScanSettings.PageSize == ScanPageSize.Custom)
			{
				// An earlier profile's custom item is replaced, so the profile's own one is the
				// only item at index 8.
				if (cmbPage.Properties.Items.Count > 8)
					cmbPage.Properties.Items.RemoveAt(8);
				cmbPage.Properties.Items.Add(ScanSettings.CustomPageSize);
				// Index 8 assumes ScanPageSize fills indices 0 to 7, so the appended
				// PageDimensions item lands at 8.
				cmbPage.SelectedIndex = 8;
			}
			else
			{
				cmbPage.SelectedIndex = (int)ScanSettings.PageSize;
			}
			
			cmbScale.SelectedIndex = (int)ScanSettings.AfterScanScale;
			cmbAlign.SelectedIndex = (int)ScanSettings.PageAlign;
			rgConfig.SelectedIndex = ScanSettings.UseNativeUI ? 1 : 0;
			// The setter only moves rgDrivers; its handler then updates isTwain.
			DeviceDriverName = ScanSettings.DriverName;
			suppressChangeEvent = false;

			// Called after the flag is cleared, since it does nothing while the flag is true.
			UpdateEnabledControls();
		}

		/// <summary>
		/// The predicate is tested on every profile and the last match wins; with exactly one
		/// profile it is selected whatever the predicate says. ScanSettings then refers to the
		/// stored profile object itself.
		/// </summary>
		private void SelectProfile(Func<ExtendedScanSettings, bool> pred)
		{
			int i = 0;
			foreach (ExtendedScanSettings sett in profileManager.Profiles)
			{
				if (pred(sett)) lstProfiles.SelectedIndex = i;
				i++;
			}

			if (this.profileManager.Profiles.Count == 1)
				lstProfiles.SelectedIndex = 0;

			profileIndex = lstProfiles.SelectedIndex;
			ScanSettings = this.profileManager.Profiles[profileIndex];
			LoadProfile();
		}

		private void UpdateProfiles()
		{
			// The list selects its first item when refilled; that must not load the first profile
			// over the one the caller selects next.
			isLoading = true;
			lstProfiles.Items.Clear();
			foreach (ExtendedScanSettings sett in profileManager.Profiles)
			{
				lstProfiles.Items.Add(sett.DisplayName);
			}
			isLoading = false;
		}

		private string DeviceDriverName
		{
			// Any value other than "twain", null included, selects the WIA item in the setter.
			get { return isTwain ? "twain" : "wia"; }
			set
			{
				if (value == "twain")
				{
					rgDrivers.SelectedIndex = 0;
				}
				else
				{
					rgDrivers.SelectedIndex = 1;
				}
			}
		}

		#region Combo
		public ScanDevice CurrentDevice
		{
			get
			{
				return currentDevice;
			}
			set
			{
				currentDevice = value;
				// A null device shows as empty text.
				txtDevice.Text = value == null ? "" : value.Name;
			}
		}
		protected void AddEnumItems<T>(DevExpress.XtraEditors.ComboBoxEdit combo)
		{
			AddEnumItems<T>(combo, Combo_Format);
		}

		protected void AddEnumItems<T>(DevExpress.XtraEditors.ComboBoxEdit combo, ListControlConvertEventHandler format)
		{
			// Items are the enum values themselves; the Format handler supplies their display
			// text.
			combo.Format += format;
			foreach (T val in Enum.GetValues(typeof(T)))
			{
				combo.Properties.Items.Add(val);
			}
		}

		private void Combo_Format(object sender, ListControlConvertEventArgs e)
		{
			e.Value = ((Enum)e.ListItem).Description();
		}

		private void FormatPageSize(object sender, ListControlConvertEventArgs e)
		{
			// cmbPage holds the ScanPageSize values plus, for a custom size, one PageDimensions
			// item, shown as width, height and unit description.
			if (e.ListItem is PageDimensions)
			{
				PageDimensions pd = (PageDimensions)e.ListItem;
				e.Value = string.Format(MiscResources.CustomPageSizeFormat, pd.Width, pd.Height, pd.Unit.Description());
			}
			else
			{
				e.Value = ((Enum)e.ListItem).Description();
			}
		}

		private void rgDrivers_SelectedIndexChanged(object sender, EventArgs e)
		{
			var rg = sender as DevExpress.XtraEditors.RadioGroup;
			if (rg != null)
			{
				switch (rg.SelectedIndex)
				{
					case 0:
						isTwain = true;
						break;
					case 1:
						isTwain = false;
						break;
				}
			}
			// A driver change made by the user clears the device in both ScanSettings and the
			// control; during loads the flag keeps it.
			if (!suppressChangeEvent)
			{
				ScanSettings.Device = null;
				CurrentDevice = null;
				UpdateEnabledControls();
			}
		}

		private void UpdateEnabledControls()
		{
			// Skipped while the flag is already set; Native (isPredefined false) leaves the six
			// combos disabled.
			if (!suppressChangeEvent)
			{
				suppressChangeEvent = true;
				cmbSource.Enabled = isPredefined;
				cmbResolution.Enabled = isPredefined;
				cmbPage.Enabled = isPredefined;
				cmbDepth.Enabled = isPredefined;
				cmbAlign.Enabled = isPredefined;
				cmbScale.Enabled = isPredefined;

				suppressChangeEvent = false;
			}
		}

		private void rgConfig_SelectedIndexChanged(object sender, EventArgs e)
		{
			var rg = sender as DevExpress.XtraEditors.RadioGroup;
			if (rg != null)
			{
				switch (rg.SelectedIndex)
				{
					case 0:
						isPredefined = true;
						break;
					case 1:
						isPredefined = false;
						break;
				}
			}
			UpdateEnabledControls();
		}

		private void btnNewProfile_Click(object sender, EventArgs e)
		{
			// Clearing the combos also drops any custom page item from an earlier profile, so
			// index 8 is free for this one.
			LoadCombos();

			//Get the default profile settings
			ExtendedScanSettings sett = appConfigManager.Config.DefaultProfileSettings;
			if (sett == null)
			{
				sett = new ExtendedScanSettings();
				sett.Version = 2;
			}
			// When the config has default settings, this is that same object, so the change
			// handlers write into it.
			ScanSettings = sett;
			suppressChangeEvent = true;

			CurrentDevice = this.ScanSettings.Device;
			isDefault = this.ScanSettings.IsDefault;
			iconID = ScanSettings.IconID;
			cmbSource.SelectedIndex = (int)ScanSettings.PaperSource;
			cmbDepth.SelectedIndex = (int)ScanSettings.BitDepth;
			cmbResolution.SelectedIndex = (int)ScanSettings.Resolution;
			// The bars are set too, as Save reads them; the designer starts them at -500.
			trContrast.Value = ScanSettings.Contrast;
			trBrightness.Value = ScanSettings.Brightness;
			if (ScanSettings.PageSize == ScanPageSize.Custom)
			{
				cmbPage.Properties.Items.Add(ScanSettings.CustomPageSize);
				cmbPage.SelectedIndex = 8;
			}
			else
			{
				cmbPage.SelectedIndex = (int)ScanSettings.PageSize;
			}
			cmbScale.SelectedIndex = (int)ScanSettings.AfterScanScale;
			cmbAlign.SelectedIndex = (int)ScanSettings.PageAlign;
			// Keeps the driver radio at its present choice rather than the defaults' DriverName.
			DeviceDriverName = isTwain ? "twain" : "wia";
			suppressChangeEvent = false;
			UpdateEnabledControls();
			// Select Device and Save stay visible until Save succeeds.
			btnSelectScanner.Visible = true;
			btnSaveProfile.Visible = true;
		}

		private void LoadCombos()
		{
			//clean up some combos
			this.cmbAlign.Properties.Items.Clear();
			this.cmbDepth.Properties.Items.Clear();
			this.cmbPage.Properties.Items.Clear();
			this.cmbResolution.Properties.Items.Clear();
			this.cmbScale.Properties.Items.Clear();
			this.cmbSource.Properties.Items.Clear();

			//fill the combos
			AddEnumItems<ScanHorizontalAlign>(cmbAlign);
			AddEnumItems<ScanBitDepth>(cmbDepth);
			AddEnumItems<ScanPageSize>(cmbPage, FormatPageSize);
			AddEnumItems<ScanDpi>(cmbResolution);
			AddEnumItems<ScanScale>(cmbScale);
			AddEnumItems<ScanSource>(cmbSource);
		}

		private void btnSaveProfile_Click(object sender, EventArgs e)
		{
			//Check whether the user filled in a name
			if (txtName.Text == "")
			{
				errorOutput.DisplayError(MiscResources.NameMissing);
				return;
			}

			// SaveSettings replaces ScanSettings with a new object, which is added, the list
			// refilled, and then found by reference so the new entry is selected, loaded and
			// saved.
			SaveSettings();
			profileManager.Profiles.Add(ScanSettings);
			UpdateProfiles();
			SelectProfile(x => object.ReferenceEquals(x, ScanSettings));
			profileManager.Save();

			btnSelectScanner.Visible = false;
			btnSaveProfile.Visible = false;
		}

		private void SaveSettings()
		{
			try
			{
				ScanPageSize pageSz;
				PageDimensions dim = null;
				// An index above Custom is the appended PageDimensions item; the Custom entry
				// itself only opens the page-size dialog. With enum items at 0 to 7 and the custom
				// item at 8, index 8 saves Custom with its dimensions and index 3 saves
				// (ScanPageSize)3.
				if (cmbPage.SelectedIndex > (int)ScanPageSize.Custom)
				{
					pageSz = ScanPageSize.Custom;
					dim = (PageDimensions)cmbPage.SelectedItem;
				}
				else
				{
					if (cmbPage.SelectedIndex == (int)ScanPageSize.Custom)
					{
						throw new InvalidOperationException("Custom page size should never be selected when saving");
					}
					else
					{
						pageSz = (ScanPageSize)cmbPage.SelectedIndex;
					}
				}
				// Every field comes from the controls or fields, so nothing of the earlier
				// ScanSettings object is kept; MaxQuality is always false.
				ScanSettings = new ExtendedScanSettings()
				{
					Version = 2,
					Device = CurrentDevice,
					IsDefault = isDefault,
					DriverName = this.DeviceDriverName,
					DisplayName = txtName.Text,
					IconID = iconID,
					MaxQuality = false,
					UseNativeUI = !isPredefined,
					AfterScanScale = (ScanScale)cmbScale.SelectedIndex,
					BitDepth = (ScanBitDepth)cmbDepth.SelectedIndex,
					Brightness = trBrightness.Value,

					Contrast = trContrast.Value,
					PageAlign = (ScanHorizontalAlign)cmbAlign.SelectedIndex,
					PageSize = pageSz,
					CustomPageSize = dim,
					Resolution = (ScanDpi)cmbResolution.SelectedIndex,
					PaperSource = (ScanSource)cmbSource.SelectedIndex
				};
			}
			catch (Exception ex)
			{
				// On any failure the error is shown and ScanSettings keeps its earlier object.
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btnEditProfile_Click(object sender, EventArgs e)
		{
			// Reloads the combos and the selected profile, then shows Select Device and Update for
			// editing it.
			if (lstProfiles.SelectedItems.Count > 0)
			{
				LoadCombos();
				profileIndex = lstProfiles.SelectedIndex;
				ScanSettings = this.profileManager.Profiles[profileIndex];
				LoadProfile();

				btnSelectScanner.Visible = true;
				btnUpdateProfile.Visible = true;
			}
		}

		private void btnUpdateProfile_Click(object sender, EventArgs e)
		{
			// ScanSettings has been changed live by the change handlers; the name, device, driver and
			// Predefined/Native are written here, and it replaces the entry at the stored index.
			ScanSettings.DisplayName = txtName.Text;
			ScanSettings.Device = CurrentDevice;
			ScanSettings.DriverName = DeviceDriverName;
			ScanSettings.UseNativeUI = !isPredefined;
			profileManager.Profiles[profileIndex] = ScanSettings;
			profileManager.Save();
			UpdateProfiles();
			SelectProfile(x => object.ReferenceEquals(x, ScanSettings));

			btnSelectScanner.Visible = false;
			btnUpdateProfile.Visible = false;
		}

		private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!isLoading)
			{
				// Edit needs exactly one selected item, Delete at least one; the delete handler
				// also calls this with null arguments to refresh them.
				btnEditProfile.Enabled = lstProfiles.SelectedItems.Count == 1;

				btnDeleteProfile.Enabled = lstProfiles.SelectedItems.Count > 0;
				profileIndex = lstProfiles.SelectedIndex;
				if (lstProfiles.SelectedItems.Count > 0)
				{
					ScanSettings = this.profileManager.Profiles[profileIndex];
					LoadProfile();
				}
			}
		}

		private void btnDeleteProfile_Click(object sender, EventArgs e)
		{
			if (lstProfiles.SelectedItems.Count > 0)
			{
				// The prompt names the profile for a single selection and gives the count for
				// several.
				string title = lstProfiles.SelectedIndices.Count == 1 ?
					   string.Format(MiscResources.ConfirmDeleteSingleProfile, profileManager.Profiles[lstProfiles.SelectedIndices[0]].DisplayName) :
					   string.Format(MiscResources.ConfirmDeleteMultipleProfiles, lstProfiles.SelectedIndices.Count);

				if (System.Windows.Forms.MessageBox.Show(
					title,
					MiscResources.Delete,
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
					 == DialogResult.Yes)
				{
					// List indices equal Profiles indices, so the selected indices remove the
					// matching profiles.
					profileManager.Profiles.RemoveAll(lstProfiles.SelectedIndices.OfType<int>());
					profileManager.Save();
					UpdateProfiles();
					lstProfiles_SelectedIndexChanged(null, null);
				}
			}
		}

		#endregion

		#region Change events
		private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each change handler writes straight into ScanSettings and shows Update; none checks
			// suppressChangeEvent.
			ScanSettings.PaperSource = (ScanSource)cmbSource.SelectedIndex;
			btnUpdateProfile.Visible = true;
		}

		private void cmbPage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing the Custom entry opens the page-size dialog. On OK the previous custom item
			// is replaced and index 8 is selected, which re-enters this handler and stores the
			// dimensions; on cancel the selection returns to the stored size, which also re-enters
			// it.
			if (cmbPage.SelectedIndex == (int)ScanPageSize.Custom)
			{
				FPageSize frm = formFac.Create<FPageSize>();
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					if (cmbPage.Properties.Items.Count > 8)
					{
						cmbPage.Properties.Items.RemoveAt(cmbPage.Properties.Items.Count - 1);
					}
					cmbPage.Properties.Items.Add(frm.Result);
					cmbPage.SelectedIndex = 8;
				}
				else
				{
					if (ScanSettings.PageSize == ScanPageSize.Custom)
					{
						cmbPage.SelectedIndex = 8;
					}
					else
					{
						cmbPage.SelectedIndex = (int)ScanSettings.PageSize;
					}
				}
			}
			else if (cmbPage.SelectedIndex > (int)ScanPageSize.Custom)
			{
				ScanSettings.PageSize = ScanPageSize.Custom;
				ScanSettings.CustomPageSize = (PageDimensions)cmbPage.SelectedItem;
			}
			else
			{
				ScanSettings.PageSize = (ScanPageSize)cmbPage.SelectedIndex;
			}
			btnUpdateProfile.Visible = true;
		}

		private void cmbResolution_SelectedIndexChanged(object sender, EventArgs e)
		{
			ScanSettings.Resolution = (ScanDpi)cmbResolution.SelectedIndex;
			btnUpdateProfile.Visible = true;
		}

		private void cmbDepth_SelectedIndexChanged(object sender, EventArgs e)
		{
			ScanSettings.BitDepth = (ScanBitDepth)cmbDepth.SelectedIndex;
			btnUpdateProfile.Visible = true;
		}

		private void cmbAlign_SelectedIndexChanged(object sender, EventArgs e)
		{
			ScanSettings.PageAlign = (ScanHorizontalAlign)cmbAlign.SelectedIndex;
			btnUpdateProfile.Visible = true;
		}

		private void cmbScale_SelectedIndexChanged(object sender, EventArgs e)
		{
			ScanSettings.AfterScanScale = (ScanScale)cmbScale.SelectedIndex;
			btnUpdateProfile.Visible = true;
		}

		private void trBrightness_ValueChanged(object sender, EventArgs e)
		{
			// The text handler then parses the same number and sets the bar to its current value.
			txtBrightness.Text = trBrightness.Value.ToString("G");
			ScanSettings.Brightness = trBrightness.Value;
			btnUpdateProfile.Visible = true;
		}

		private void trContrast_ValueChanged(object sender, EventArgs e)
		{
			txtContrast.Text = trContrast.Value.ToString("G");
			ScanSettings.Contrast = trContrast.Value;
			btnUpdateProfile.Visible = true;
		}

		private void txtBrightness_EditValueChanged(object sender, EventArgs e)
		{
			int result;
			// Text that is not a whole number or lies outside the bar's range is ignored: "600"
			// leaves the bar as it is, "-20" moves it to -20.
			if (Int32.TryParse(txtBrightness.Text, out result))
			{
				if (result >= trBrightness.Properties.Minimum && result <= trBrightness.Properties.Maximum)
				{
					trBrightness.Value = result;
				}
			}
		}

		private void txtContrast_EditValueChanged(object sender, EventArgs e)
		{
			int result;
			if (Int32.TryParse(txtContrast.Text, out result))
			{
				if (result >= trContrast.Properties.Minimum && result <= trContrast.Properties.Maximum)
				{
					trContrast.Value = result;
				}
			}
		}
		#endregion

		private void btnScan_Click(object sender, EventArgs e)
		{
			PerformScan();
		}

		private void PerformScan()
		{
			// With no profiles an unsaved one is prepared, but the list is still empty, so
			// SelectedProfile is null and the message below is shown.
			if (profileManager.Profiles.Count == 0)
			{
				btnNewProfile_Click(null, null);
			}

			if (SelectedProfile == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(MiscResources.SelectProfileBeforeScan, MiscResources.ChooseProfile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Saved first because the change handlers may have edited profiles in memory.
			profileManager.Save();
			scanPerformer.PerformScan(SelectedProfile, this, ScanReceiver);
		}

		private ExtendedScanSettings SelectedProfile
		{
			get
			{
				// Returns null unless exactly one list item is selected.
				if (lstProfiles.SelectedIndices.Count == 1)
				{
					return profileManager.Profiles[lstProfiles.SelectedIndices[0]];
				}
				else return null;
			}
		}
	}
}
