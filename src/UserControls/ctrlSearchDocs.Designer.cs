namespace BelteZa.UserControls
{
    partial class ctrlSearchDocs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkUsers = new DevExpress.XtraEditors.CheckEdit();
            this.pnlUsers = new DevExpress.XtraEditors.PanelControl();
            this.chkKeyWords = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.rgAllAny = new DevExpress.XtraEditors.RadioGroup();
            this.meKeywords = new DevExpress.XtraEditors.MemoEdit();
            this.chkDocType = new DevExpress.XtraEditors.CheckEdit();
            this.chkCat = new DevExpress.XtraEditors.CheckEdit();
            this.leType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFileDocTypes = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.leCats = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFileDocTypeCategory = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsIndicesList = new System.Windows.Forms.BindingSource(this.components);
            this.gvMetaData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndexDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuery = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repQuery = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colTempValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colBool = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFloat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reFloat = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reInt = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeyWords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAllAny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meKeywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypeCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIndicesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMetaData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reInt)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkUsers);
            this.panelControl1.Controls.Add(this.pnlUsers);
            this.panelControl1.Controls.Add(this.chkKeyWords);
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Controls.Add(this.chkDocType);
            this.panelControl1.Controls.Add(this.chkCat);
            this.panelControl1.Controls.Add(this.leType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.leCats);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(1, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(376, 177);
            this.panelControl1.TabIndex = 0;
            // 
            // chkUsers
            // 
            this.chkUsers.Location = new System.Drawing.Point(350, 144);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.Properties.Caption = "";
            this.chkUsers.Size = new System.Drawing.Size(23, 19);
            this.chkUsers.TabIndex = 14;
            // 
            // pnlUsers
            // 
            this.pnlUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUsers.Location = new System.Drawing.Point(3, 142);
            this.pnlUsers.Name = "pnlUsers";
            this.pnlUsers.Size = new System.Drawing.Size(341, 26);
            this.pnlUsers.TabIndex = 13;
            // 
            // chkKeyWords
            // 
            this.chkKeyWords.Location = new System.Drawing.Point(350, 52);
            this.chkKeyWords.Name = "chkKeyWords";
            this.chkKeyWords.Properties.Caption = "";
            this.chkKeyWords.Size = new System.Drawing.Size(23, 19);
            this.chkKeyWords.TabIndex = 11;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.rgAllAny);
            this.groupControl2.Controls.Add(this.meKeywords);
            this.groupControl2.Location = new System.Drawing.Point(9, 53);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(335, 83);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Keywords - separate by a ,(comma)";
            // 
            // rgAllAny
            // 
            this.rgAllAny.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rgAllAny.Location = new System.Drawing.Point(2, 58);
            this.rgAllAny.Name = "rgAllAny";
            this.rgAllAny.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgAllAny.Properties.Appearance.Options.UseBackColor = true;
            this.rgAllAny.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgAllAny.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Any"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All")});
            this.rgAllAny.Size = new System.Drawing.Size(331, 23);
            this.rgAllAny.TabIndex = 161;
            this.rgAllAny.SelectedIndexChanged += new System.EventHandler(this.rgAllAny_SelectedIndexChanged);
            // 
            // meKeywords
            // 
            this.meKeywords.Dock = System.Windows.Forms.DockStyle.Top;
            this.meKeywords.Location = new System.Drawing.Point(2, 23);
            this.meKeywords.Name = "meKeywords";
            this.meKeywords.Size = new System.Drawing.Size(331, 34);
            this.meKeywords.TabIndex = 0;
            // 
            // chkDocType
            // 
            this.chkDocType.Location = new System.Drawing.Point(350, 27);
            this.chkDocType.Name = "chkDocType";
            this.chkDocType.Properties.Caption = "";
            this.chkDocType.Size = new System.Drawing.Size(23, 19);
            this.chkDocType.TabIndex = 9;
            // 
            // chkCat
            // 
            this.chkCat.Location = new System.Drawing.Point(165, 27);
            this.chkCat.Name = "chkCat";
            this.chkCat.Properties.Caption = "";
            this.chkCat.Size = new System.Drawing.Size(23, 19);
            this.chkCat.TabIndex = 8;
            this.chkCat.Visible = false;
            this.chkCat.CheckedChanged += new System.EventHandler(this.chkCat_CheckedChanged);
            // 
            // leType
            // 
            this.leType.EditValue = 0;
            this.leType.Location = new System.Drawing.Point(194, 26);
            this.leType.Name = "leType";
            this.leType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DocType", 80, "Document Type")});
            this.leType.Properties.DataSource = this.bsFileDocTypes;
            this.leType.Properties.DisplayMember = "DocType";
            this.leType.Properties.ValueMember = "DocTypeID";
            this.leType.Size = new System.Drawing.Size(150, 20);
            this.leType.TabIndex = 7;
            this.leType.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leType_CloseUp);
            // 
            // bsFileDocTypes
            // 
            this.bsFileDocTypes.DataSource = typeof(BelteZa.FileDocType);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(194, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Select Document Type";
            // 
            // leCats
            // 
            this.leCats.EditValue = 0;
            this.leCats.Location = new System.Drawing.Point(9, 27);
            this.leCats.Name = "leCats";
            this.leCats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCats.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Category", 80, "Category")});
            this.leCats.Properties.DataSource = this.bsFileDocTypeCategory;
            this.leCats.Properties.DisplayMember = "Category";
            this.leCats.Properties.ValueMember = "CatID";
            this.leCats.Size = new System.Drawing.Size(150, 20);
            this.leCats.TabIndex = 5;
            this.leCats.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leCats_CloseUp);
            // 
            // bsFileDocTypeCategory
            // 
            this.bsFileDocTypeCategory.DataSource = typeof(BelteZa.FileDocTypeCategory);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Select Category";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(1, 178);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(376, 373);
            this.panelControl2.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsIndicesList;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(3, 3);
            this.gridControl1.MainView = this.gvMetaData;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reDate,
            this.reCheck,
            this.reFloat,
            this.reInt,
            this.repQuery});
            this.gridControl1.Size = new System.Drawing.Size(370, 367);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMetaData});
            // 
            // bsIndicesList
            // 
            this.bsIndicesList.DataSource = typeof(BelteZa.Classes.DMS.IndicesList);
            // 
            // gvMetaData
            // 
            this.gvMetaData.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvMetaData.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Green;
            this.gvMetaData.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMetaData.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMetaData.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gvMetaData.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Green;
            this.gvMetaData.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMetaData.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMetaData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndexDesc,
            this.colValueType,
            this.colQuery,
            this.colTempValue,
            this.colDate,
            this.colBool,
            this.colFloat,
            this.colInt});
            this.gvMetaData.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMetaData.GridControl = this.gridControl1;
            this.gvMetaData.Name = "gvMetaData";
            this.gvMetaData.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvMetaData.OptionsSelection.MultiSelect = true;
            this.gvMetaData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvMetaData.OptionsView.ShowGroupPanel = false;
            this.gvMetaData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIndexDesc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMetaData.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvMetaData_CustomRowCellEdit);
            // 
            // colIndexDesc
            // 
            this.colIndexDesc.Caption = "Index Description";
            this.colIndexDesc.FieldName = "Index";
            this.colIndexDesc.Name = "colIndexDesc";
            this.colIndexDesc.OptionsColumn.AllowEdit = false;
            this.colIndexDesc.OptionsColumn.AllowFocus = false;
            this.colIndexDesc.OptionsColumn.AllowMove = false;
            this.colIndexDesc.OptionsColumn.AllowSize = false;
            this.colIndexDesc.OptionsColumn.FixedWidth = true;
            this.colIndexDesc.OptionsColumn.ReadOnly = true;
            this.colIndexDesc.Visible = true;
            this.colIndexDesc.VisibleIndex = 1;
            this.colIndexDesc.Width = 130;
            // 
            // colValueType
            // 
            this.colValueType.FieldName = "ValueType";
            this.colValueType.Name = "colValueType";
            this.colValueType.Width = 39;
            // 
            // colQuery
            // 
            this.colQuery.ColumnEdit = this.repQuery;
            this.colQuery.FieldName = "Query";
            this.colQuery.Name = "colQuery";
            this.colQuery.OptionsColumn.AllowSize = false;
            this.colQuery.OptionsColumn.FixedWidth = true;
            this.colQuery.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colQuery.Visible = true;
            this.colQuery.VisibleIndex = 2;
            this.colQuery.Width = 90;
            // 
            // repQuery
            // 
            this.repQuery.AutoHeight = false;
            this.repQuery.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repQuery.HideSelection = false;
            this.repQuery.Items.AddRange(new object[] {
            "=",
            "<=",
            ">=",
            "<>",
            "LIKE"});
            this.repQuery.Name = "repQuery";
            // 
            // colTempValue
            // 
            this.colTempValue.Caption = "Value";
            this.colTempValue.FieldName = "TempValue";
            this.colTempValue.Name = "colTempValue";
            this.colTempValue.Visible = true;
            this.colTempValue.VisibleIndex = 3;
            this.colTempValue.Width = 878;
            // 
            // colDate
            // 
            this.colDate.Caption = "gridColumn1";
            this.colDate.ColumnEdit = this.reDate;
            this.colDate.FieldName = "colDate";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.ShowCaption = false;
            this.colDate.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colDate.Width = 39;
            // 
            // reDate
            // 
            this.reDate.AutoHeight = false;
            this.reDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reDate.Name = "reDate";
            // 
            // colBool
            // 
            this.colBool.Caption = "gridColumn1";
            this.colBool.ColumnEdit = this.reCheck;
            this.colBool.FieldName = "colBool";
            this.colBool.Name = "colBool";
            this.colBool.OptionsColumn.ShowCaption = false;
            this.colBool.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colBool.Width = 30;
            // 
            // reCheck
            // 
            this.reCheck.AutoHeight = false;
            this.reCheck.Name = "reCheck";
            // 
            // colFloat
            // 
            this.colFloat.Caption = "gridColumn1";
            this.colFloat.ColumnEdit = this.reFloat;
            this.colFloat.Name = "colFloat";
            this.colFloat.OptionsColumn.ShowCaption = false;
            // 
            // reFloat
            // 
            this.reFloat.Appearance.Options.UseTextOptions = true;
            this.reFloat.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.reFloat.AutoHeight = false;
            this.reFloat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reFloat.DisplayFormat.FormatString = "{0:N2}";
            this.reFloat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.reFloat.Name = "reFloat";
            this.reFloat.NullText = "0";
            // 
            // colInt
            // 
            this.colInt.Caption = "gridColumn1";
            this.colInt.ColumnEdit = this.reInt;
            this.colInt.Name = "colInt";
            this.colInt.OptionsColumn.ShowCaption = false;
            // 
            // reInt
            // 
            this.reInt.Appearance.Options.UseTextOptions = true;
            this.reInt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.reInt.AutoHeight = false;
            this.reInt.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reInt.DisplayFormat.FormatString = "{0:0}";
            this.reInt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.reInt.IsFloatValue = false;
            this.reInt.Mask.EditMask = "N00";
            this.reInt.Name = "reInt";
            // 
            // ctrlSearchDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlSearchDocs";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(378, 552);
            this.Load += new System.EventHandler(this.ctrlSearchDocs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeyWords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAllAny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meKeywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypeCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIndicesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMetaData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reInt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.LookUpEdit leType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LookUpEdit leCats;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.MemoEdit meKeywords;
        private System.Windows.Forms.BindingSource bsFileDocTypeCategory;
        private System.Windows.Forms.BindingSource bsFileDocTypes;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.BindingSource bsIndicesList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gvMetaData;
        private DevExpress.XtraGrid.Columns.GridColumn colIndexDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colValueType;
        private DevExpress.XtraGrid.Columns.GridColumn colTempValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit reDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBool;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit reCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colFloat;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit reFloat;
        private DevExpress.XtraGrid.Columns.GridColumn colInt;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit reInt;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery;
        public DevExpress.XtraEditors.CheckEdit chkDocType;
        public DevExpress.XtraEditors.CheckEdit chkCat;
        public DevExpress.XtraEditors.CheckEdit chkKeyWords;
        public DevExpress.XtraEditors.RadioGroup rgAllAny;
        private DevExpress.XtraEditors.PanelControl pnlUsers;
        public DevExpress.XtraEditors.CheckEdit chkUsers;
    }
}
