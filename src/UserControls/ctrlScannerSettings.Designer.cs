namespace BelteZa.UserControls
{
	partial class ctrlScannerSettings
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlScannerSettings));
			this.rgDrivers = new DevExpress.XtraEditors.RadioGroup();
			this.cmbSource = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtDevice = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.cmbPage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cmbResolution = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.cmbDepth = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.cmbAlign = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.cmbScale = new DevExpress.XtraEditors.ComboBoxEdit();
			this.rgConfig = new DevExpress.XtraEditors.RadioGroup();
			this.lstProfiles = new DevExpress.XtraEditors.ListBoxControl();
			this.btnNewProfile = new DevExpress.XtraEditors.SimpleButton();
			this.btnSelectScanner = new DevExpress.XtraEditors.SimpleButton();
			this.btnSaveProfile = new DevExpress.XtraEditors.SimpleButton();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.trBrightness = new DevExpress.XtraEditors.TrackBarControl();
			this.btnEditProfile = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteProfile = new DevExpress.XtraEditors.SimpleButton();
			this.btnUpdateProfile = new DevExpress.XtraEditors.SimpleButton();
			this.trContrast = new DevExpress.XtraEditors.TrackBarControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txtBrightness = new DevExpress.XtraEditors.TextEdit();
			this.txtContrast = new DevExpress.XtraEditors.TextEdit();
			this.btnScan = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.rgDrivers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbResolution.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDepth.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAlign.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbScale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgConfig.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lstProfiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trBrightness.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trContrast)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trContrast.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContrast.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// rgDrivers
			// 
			this.rgDrivers.Location = new System.Drawing.Point(0, 102);
			this.rgDrivers.Name = "rgDrivers";
			this.rgDrivers.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgDrivers.Properties.Appearance.Options.UseBackColor = true;
			this.rgDrivers.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rgDrivers.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Twain"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "WIA")});
			this.rgDrivers.Size = new System.Drawing.Size(124, 21);
			this.rgDrivers.TabIndex = 3;
			this.rgDrivers.SelectedIndexChanged += new System.EventHandler(this.rgDrivers_SelectedIndexChanged);
			// 
			// cmbSource
			// 
			this.cmbSource.Location = new System.Drawing.Point(5, 223);
			this.cmbSource.Name = "cmbSource";
			this.cmbSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbSource.Size = new System.Drawing.Size(111, 20);
			this.cmbSource.TabIndex = 4;
			this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.cmbSource_SelectedIndexChanged);
			// 
			// txtDevice
			// 
			this.txtDevice.Location = new System.Drawing.Point(5, 147);
			this.txtDevice.Name = "txtDevice";
			this.txtDevice.Size = new System.Drawing.Size(230, 20);
			this.txtDevice.TabIndex = 5;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(5, 132);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(32, 13);
			this.labelControl1.TabIndex = 6;
			this.labelControl1.Text = "Device";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(5, 206);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(67, 13);
			this.labelControl2.TabIndex = 7;
			this.labelControl2.Text = "Paper source:";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(5, 249);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(53, 13);
			this.labelControl3.TabIndex = 9;
			this.labelControl3.Text = "Paper size:";
			// 
			// cmbPage
			// 
			this.cmbPage.Location = new System.Drawing.Point(5, 266);
			this.cmbPage.Name = "cmbPage";
			this.cmbPage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbPage.Size = new System.Drawing.Size(111, 20);
			this.cmbPage.TabIndex = 8;
			this.cmbPage.SelectedIndexChanged += new System.EventHandler(this.cmbPage_SelectedIndexChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(5, 293);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(54, 13);
			this.labelControl4.TabIndex = 11;
			this.labelControl4.Text = "Resolution:";
			// 
			// cmbResolution
			// 
			this.cmbResolution.Location = new System.Drawing.Point(5, 310);
			this.cmbResolution.Name = "cmbResolution";
			this.cmbResolution.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbResolution.Size = new System.Drawing.Size(111, 20);
			this.cmbResolution.TabIndex = 10;
			this.cmbResolution.SelectedIndexChanged += new System.EventHandler(this.cmbResolution_SelectedIndexChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(140, 206);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(47, 13);
			this.labelControl5.TabIndex = 13;
			this.labelControl5.Text = "Bit depth:";
			// 
			// cmbDepth
			// 
			this.cmbDepth.Location = new System.Drawing.Point(130, 223);
			this.cmbDepth.Name = "cmbDepth";
			this.cmbDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbDepth.Size = new System.Drawing.Size(105, 20);
			this.cmbDepth.TabIndex = 12;
			this.cmbDepth.SelectedIndexChanged += new System.EventHandler(this.cmbDepth_SelectedIndexChanged);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(130, 249);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(77, 13);
			this.labelControl6.TabIndex = 15;
			this.labelControl6.Text = "Horizontal align:";
			// 
			// cmbAlign
			// 
			this.cmbAlign.Location = new System.Drawing.Point(130, 266);
			this.cmbAlign.Name = "cmbAlign";
			this.cmbAlign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbAlign.Size = new System.Drawing.Size(105, 20);
			this.cmbAlign.TabIndex = 14;
			this.cmbAlign.SelectedIndexChanged += new System.EventHandler(this.cmbAlign_SelectedIndexChanged);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(130, 293);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(29, 13);
			this.labelControl7.TabIndex = 17;
			this.labelControl7.Text = "Scale:";
			// 
			// cmbScale
			// 
			this.cmbScale.Location = new System.Drawing.Point(130, 310);
			this.cmbScale.Name = "cmbScale";
			this.cmbScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbScale.Size = new System.Drawing.Size(105, 20);
			this.cmbScale.TabIndex = 16;
			this.cmbScale.SelectedIndexChanged += new System.EventHandler(this.cmbScale_SelectedIndexChanged);
			// 
			// rgConfig
			// 
			this.rgConfig.Location = new System.Drawing.Point(5, 173);
			this.rgConfig.Name = "rgConfig";
			this.rgConfig.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rgConfig.Properties.Appearance.Options.UseBackColor = true;
			this.rgConfig.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rgConfig.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Predefined"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Native")});
			this.rgConfig.Size = new System.Drawing.Size(190, 27);
			this.rgConfig.TabIndex = 18;
			this.rgConfig.SelectedIndexChanged += new System.EventHandler(this.rgConfig_SelectedIndexChanged);
			// 
			// lstProfiles
			// 
			this.lstProfiles.Location = new System.Drawing.Point(5, 5);
			this.lstProfiles.Name = "lstProfiles";
			this.lstProfiles.Size = new System.Drawing.Size(230, 39);
			this.lstProfiles.TabIndex = 19;
			this.lstProfiles.SelectedIndexChanged += new System.EventHandler(this.lstProfiles_SelectedIndexChanged);
			// 
			// btnNewProfile
			// 
			this.btnNewProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnNewProfile.Image")));
			this.btnNewProfile.Location = new System.Drawing.Point(5, 50);
			this.btnNewProfile.Name = "btnNewProfile";
			this.btnNewProfile.Size = new System.Drawing.Size(54, 20);
			this.btnNewProfile.TabIndex = 20;
			this.btnNewProfile.Text = "New";
			this.btnNewProfile.Click += new System.EventHandler(this.btnNewProfile_Click);
			// 
			// btnSelectScanner
			// 
			this.btnSelectScanner.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectScanner.Image")));
			this.btnSelectScanner.Location = new System.Drawing.Point(130, 100);
			this.btnSelectScanner.Name = "btnSelectScanner";
			this.btnSelectScanner.Size = new System.Drawing.Size(105, 26);
			this.btnSelectScanner.TabIndex = 2;
			this.btnSelectScanner.Text = "Select Device";
			this.btnSelectScanner.Visible = false;
			this.btnSelectScanner.Click += new System.EventHandler(this.btnSelectScanner_Click);
			// 
			// btnSaveProfile
			// 
			this.btnSaveProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveProfile.Image")));
			this.btnSaveProfile.Location = new System.Drawing.Point(62, 50);
			this.btnSaveProfile.Name = "btnSaveProfile";
			this.btnSaveProfile.Size = new System.Drawing.Size(54, 20);
			this.btnSaveProfile.TabIndex = 21;
			this.btnSaveProfile.Text = "Save";
			this.btnSaveProfile.Visible = false;
			this.btnSaveProfile.Click += new System.EventHandler(this.btnSaveProfile_Click);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(42, 76);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(193, 20);
			this.txtName.TabIndex = 22;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(5, 79);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(31, 13);
			this.labelControl8.TabIndex = 23;
			this.labelControl8.Text = "Name:";
			// 
			// trBrightness
			// 
			this.trBrightness.EditValue = null;
			this.trBrightness.Location = new System.Drawing.Point(5, 355);
			this.trBrightness.Name = "trBrightness";
			this.trBrightness.Properties.AutoSize = false;
			this.trBrightness.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.trBrightness.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.trBrightness.Properties.LargeChange = 0;
			this.trBrightness.Properties.Maximum = 500;
			this.trBrightness.Properties.Minimum = -500;
			this.trBrightness.Properties.TickFrequency = 50;
			this.trBrightness.Size = new System.Drawing.Size(190, 24);
			this.trBrightness.TabIndex = 24;
			this.trBrightness.Value = -500;
			this.trBrightness.ValueChanged += new System.EventHandler(this.trBrightness_ValueChanged);
			// 
			// btnEditProfile
			// 
			this.btnEditProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnEditProfile.Image")));
			this.btnEditProfile.Location = new System.Drawing.Point(120, 50);
			this.btnEditProfile.Name = "btnEditProfile";
			this.btnEditProfile.Size = new System.Drawing.Size(48, 20);
			this.btnEditProfile.TabIndex = 25;
			this.btnEditProfile.Text = "Edit";
			this.btnEditProfile.Click += new System.EventHandler(this.btnEditProfile_Click);
			// 
			// btnDeleteProfile
			// 
			this.btnDeleteProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteProfile.Image")));
			this.btnDeleteProfile.Location = new System.Drawing.Point(172, 50);
			this.btnDeleteProfile.Name = "btnDeleteProfile";
			this.btnDeleteProfile.Size = new System.Drawing.Size(63, 20);
			this.btnDeleteProfile.TabIndex = 26;
			this.btnDeleteProfile.Text = "Delete";
			this.btnDeleteProfile.Click += new System.EventHandler(this.btnDeleteProfile_Click);
			// 
			// btnUpdateProfile
			// 
			this.btnUpdateProfile.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdateProfile.Image")));
			this.btnUpdateProfile.Location = new System.Drawing.Point(5, 445);
			this.btnUpdateProfile.Name = "btnUpdateProfile";
			this.btnUpdateProfile.Size = new System.Drawing.Size(83, 20);
			this.btnUpdateProfile.TabIndex = 27;
			this.btnUpdateProfile.Text = "Update";
			this.btnUpdateProfile.Visible = false;
			this.btnUpdateProfile.Click += new System.EventHandler(this.btnUpdateProfile_Click);
			// 
			// trContrast
			// 
			this.trContrast.EditValue = null;
			this.trContrast.Location = new System.Drawing.Point(5, 404);
			this.trContrast.Name = "trContrast";
			this.trContrast.Properties.AutoSize = false;
			this.trContrast.Properties.LargeChange = 0;
			this.trContrast.Properties.Maximum = 500;
			this.trContrast.Properties.Minimum = -500;
			this.trContrast.Properties.ShowLabels = true;
			this.trContrast.Properties.TickFrequency = 50;
			this.trContrast.Size = new System.Drawing.Size(190, 24);
			this.trContrast.TabIndex = 28;
			this.trContrast.Value = -500;
			this.trContrast.ValueChanged += new System.EventHandler(this.trContrast_ValueChanged);
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(5, 336);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(50, 13);
			this.labelControl9.TabIndex = 29;
			this.labelControl9.Text = "Brightness";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(5, 385);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(42, 13);
			this.labelControl10.TabIndex = 30;
			this.labelControl10.Text = "Contrast";
			// 
			// txtBrightness
			// 
			this.txtBrightness.EditValue = "0";
			this.txtBrightness.Location = new System.Drawing.Point(201, 359);
			this.txtBrightness.Name = "txtBrightness";
			this.txtBrightness.Size = new System.Drawing.Size(34, 20);
			this.txtBrightness.TabIndex = 31;
			this.txtBrightness.EditValueChanged += new System.EventHandler(this.txtBrightness_EditValueChanged);
			// 
			// txtContrast
			// 
			this.txtContrast.EditValue = "0";
			this.txtContrast.Location = new System.Drawing.Point(201, 408);
			this.txtContrast.Name = "txtContrast";
			this.txtContrast.Size = new System.Drawing.Size(34, 20);
			this.txtContrast.TabIndex = 32;
			this.txtContrast.EditValueChanged += new System.EventHandler(this.txtContrast_EditValueChanged);
			// 
			// btnScan
			// 
			this.btnScan.Image = ((System.Drawing.Image)(resources.GetObject("btnScan.Image")));
			this.btnScan.Location = new System.Drawing.Point(153, 445);
			this.btnScan.Name = "btnScan";
			this.btnScan.Size = new System.Drawing.Size(82, 39);
			this.btnScan.TabIndex = 33;
			this.btnScan.Text = "Scan";
			this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
			// 
			// ctrlScannerSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnScan);
			this.Controls.Add(this.txtContrast);
			this.Controls.Add(this.txtBrightness);
			this.Controls.Add(this.labelControl10);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.trContrast);
			this.Controls.Add(this.btnUpdateProfile);
			this.Controls.Add(this.btnDeleteProfile);
			this.Controls.Add(this.btnEditProfile);
			this.Controls.Add(this.trBrightness);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.btnSaveProfile);
			this.Controls.Add(this.btnNewProfile);
			this.Controls.Add(this.lstProfiles);
			this.Controls.Add(this.rgConfig);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.cmbScale);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.cmbAlign);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.cmbDepth);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.cmbResolution);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.cmbPage);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.txtDevice);
			this.Controls.Add(this.cmbSource);
			this.Controls.Add(this.rgDrivers);
			this.Controls.Add(this.btnSelectScanner);
			this.Name = "ctrlScannerSettings";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(240, 550);
			this.Load += new System.EventHandler(this.ctrlScannerSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.rgDrivers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbResolution.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDepth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAlign.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbScale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgConfig.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lstProfiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trBrightness.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trContrast.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trContrast)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBrightness.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtContrast.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton btnSelectScanner;
		private DevExpress.XtraEditors.RadioGroup rgDrivers;
		private DevExpress.XtraEditors.ComboBoxEdit cmbSource;
		private DevExpress.XtraEditors.TextEdit txtDevice;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.ComboBoxEdit cmbPage;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit cmbResolution;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit cmbDepth;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ComboBoxEdit cmbAlign;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.ComboBoxEdit cmbScale;
		private DevExpress.XtraEditors.RadioGroup rgConfig;
		private DevExpress.XtraEditors.ListBoxControl lstProfiles;
		private DevExpress.XtraEditors.SimpleButton btnNewProfile;
		private DevExpress.XtraEditors.SimpleButton btnSaveProfile;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TrackBarControl trBrightness;
		private DevExpress.XtraEditors.SimpleButton btnEditProfile;
		private DevExpress.XtraEditors.SimpleButton btnDeleteProfile;
		private DevExpress.XtraEditors.SimpleButton btnUpdateProfile;
		private DevExpress.XtraEditors.TrackBarControl trContrast;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.TextEdit txtBrightness;
		private DevExpress.XtraEditors.TextEdit txtContrast;
		private DevExpress.XtraEditors.SimpleButton btnScan;
	}
}
