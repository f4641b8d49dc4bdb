namespace BelteZa.UserControls
{
    partial class ctrlDocumentIndexingcs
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
            this.lblFilename = new DevExpress.XtraEditors.LabelControl();
            this.txtFilename = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.leCats = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFileDocTypeCategory = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.leType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsFileDocTypes = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.meKeywords = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsFileDocTypeIndex = new System.Windows.Forms.BindingSource(this.components);
            this.gvMetaData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIndexDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTempValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.reDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.reCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.reFloat = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.reInt = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypeCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meKeywords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMetaData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reInt)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.leType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.leCats);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtFilename);
            this.panelControl1.Controls.Add(this.lblFilename);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(1, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(362, 186);
            this.panelControl1.TabIndex = 0;
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(9, 8);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(46, 13);
            this.lblFilename.TabIndex = 0;
            this.lblFilename.Text = "File Name";
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(9, 26);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(344, 20);
            this.txtFilename.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Select Category";
            // 
            // leCats
            // 
            this.leCats.Location = new System.Drawing.Point(9, 70);
            this.leCats.Name = "leCats";
            this.leCats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leCats.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Category", 80, "Category")});
            this.leCats.Properties.DataSource = this.bsFileDocTypeCategory;
            this.leCats.Properties.DisplayMember = "Category";
            this.leCats.Properties.NullText = "";
            this.leCats.Properties.ValueMember = "CatID";
            this.leCats.Size = new System.Drawing.Size(170, 20);
            this.leCats.TabIndex = 3;
            this.leCats.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leCats_CloseUp);
            // 
            // bsFileDocTypeCategory
            // 
            this.bsFileDocTypeCategory.DataSource = typeof(BelteZa.FileDocTypeCategory);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(185, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Select Document Type";
            // 
            // leType
            // 
            this.leType.Location = new System.Drawing.Point(185, 70);
            this.leType.Name = "leType";
            this.leType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DocType", 80, "Document Type")});
            this.leType.Properties.DataSource = this.bsFileDocTypes;
            this.leType.Properties.DisplayMember = "DocType";
            this.leType.Properties.NullText = "";
            this.leType.Properties.ValueMember = "DocTypeID";
            this.leType.Size = new System.Drawing.Size(168, 20);
            this.leType.TabIndex = 5;
            this.leType.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.leType_CloseUp);
            // 
            // bsFileDocTypes
            // 
            this.bsFileDocTypes.DataSource = typeof(BelteZa.FileDocType);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.meKeywords);
            this.groupControl1.Location = new System.Drawing.Point(9, 96);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(344, 84);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Keywords - separate by a ,(comma)";
            // 
            // meKeywords
            // 
            this.meKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meKeywords.Location = new System.Drawing.Point(2, 20);
            this.meKeywords.Name = "meKeywords";
            this.meKeywords.Size = new System.Drawing.Size(340, 62);
            this.meKeywords.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsFileDocTypeIndex;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(1, 187);
            this.gridControl1.MainView = this.gvMetaData;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.reDate,
            this.reCheck,
            this.reFloat,
            this.reInt});
            this.gridControl1.Size = new System.Drawing.Size(362, 259);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMetaData});
            // 
            // bsFileDocTypeIndex
            // 
            this.bsFileDocTypeIndex.DataSource = typeof(BelteZa.FileDocTypeIndex);
            // 
            // gvMetaData
            // 
            this.gvMetaData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndexDesc,
            this.colValueType,
            this.colTempValue});
            this.gvMetaData.GridControl = this.gridControl1;
            this.gvMetaData.Name = "gvMetaData";
            this.gvMetaData.OptionsView.ShowGroupPanel = false;
            this.gvMetaData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIndexDesc, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvMetaData.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvMetaData_CustomRowCellEdit);
            // 
            // colIndexDesc
            // 
            this.colIndexDesc.Caption = "Index Description";
            this.colIndexDesc.FieldName = "IndexDesc";
            this.colIndexDesc.Name = "colIndexDesc";
            this.colIndexDesc.OptionsColumn.AllowEdit = false;
            this.colIndexDesc.OptionsColumn.ReadOnly = true;
            this.colIndexDesc.Visible = true;
            this.colIndexDesc.VisibleIndex = 0;
            this.colIndexDesc.Width = 130;
            // 
            // colValueType
            // 
            this.colValueType.FieldName = "ValueType";
            this.colValueType.Name = "colValueType";
            // 
            // colTempValue
            // 
            this.colTempValue.Caption = "Value";
            this.colTempValue.FieldName = "TempValue";
            this.colTempValue.Name = "colTempValue";
            this.colTempValue.Visible = true;
            this.colTempValue.VisibleIndex = 1;
            this.colTempValue.Width = 200;
            // 
            // reDate
            // 
            this.reDate.Name = "reDate";
            // 
            // reCheck
            // 
            this.reCheck.Name = "reCheck";
            // 
            // reFloat
            // 
            this.reFloat.Name = "reFloat";
            // 
            // reInt
            // 
            this.reInt.IsFloatValue = false;
            this.reInt.Name = "reInt";
            // 
            // ctrlDocumentIndexingcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlDocumentIndexingcs";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(364, 447);
            this.Load += new System.EventHandler(this.ctrlDocumentIndexingcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leCats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypeCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meKeywords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFileDocTypeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMetaData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reInt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblFilename;
        public DevExpress.XtraEditors.TextEdit txtFilename;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LookUpEdit leCats;
        private System.Windows.Forms.BindingSource bsFileDocTypeCategory;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.LookUpEdit leType;
        private System.Windows.Forms.BindingSource bsFileDocTypes;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraEditors.MemoEdit meKeywords;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsFileDocTypeIndex;
        public DevExpress.XtraGrid.Views.Grid.GridView gvMetaData;
        private DevExpress.XtraGrid.Columns.GridColumn colIndexDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colValueType;
        private DevExpress.XtraGrid.Columns.GridColumn colTempValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit reDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit reCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit reFloat;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit reInt;
    }
}
