using System;
using System.Linq;

namespace BelteZa.UserControls
{
    public partial class ctrlDocumentIndexingcs : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        BelteZaDataContext db = new BelteZaDataContext();
        /// <summary>
        /// True when the control indexes a file being loaded: the file name box is shown.
        /// </summary>
        public bool IsLoadFile = false;
        /// <summary>
        /// True when the caller has chosen the category and document type: DocCatID and DocTypeID
        /// are preselected on load.
        /// </summary>
        public bool IsDefined = false;
        public int DocCatID = 0;
        public int DocTypeID = 0;
        #endregion

        #region Constructors
        public ctrlDocumentIndexingcs()
        {
            InitializeComponent();
        }
        #endregion

        #region User Control Events
        private void ctrlDocumentIndexingcs_Load(object sender, EventArgs e)
        {
            lblFilename.Visible = IsLoadFile;
            txtFilename.Visible = IsLoadFile;

            bsFileDocTypeCategory.DataSource = db.FileDocTypeCategories.OrderBy(x => x.Category).ToList();
            if (IsDefined)
            {
                leCats.EditValue = DocCatID;
                LoadTypes(DocCatID);
                leType.EditValue = DocTypeID;
                LoadIndices(DocTypeID);
            }
        }

        private void leCats_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // The cast relies on leCats using CatID as its ValueMember.
            DocCatID = (int)e.Value;
            LoadTypes(DocCatID);
        }

        private void leType_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            DocTypeID = (int)e.Value;
            LoadIndices(DocTypeID);
        }

        private void LoadTypes(int CatID)
        {
            bsFileDocTypes.DataSource = db.FileDocTypes.Where(x => x.CatID == CatID).OrderBy(x => x.DocType).ToList();
        }

        /// <summary>
        /// The grid gets the type's indices, each with an empty value to fill in.
        /// </summary>
        private void LoadIndices(int TypeID)
        {
            bsFileDocTypeIndex.DataSource = db.FileDocTypeIndexes.Where(x => x.DocTypeID == TypeID).ToList();
        }
        #endregion

        #region GridView Events
        private void gvMetaData_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // ValueType picks the Value editor as in ctrlSearchDocs: 2 date, 3 integer, 4 decimal,
            // 5 checkbox, any other the text editor.
            if (e.Column.FieldName == "TempValue")
            {
                switch (Convert.ToInt32(gvMetaData.GetRowCellValue(e.RowHandle, "ValueType")))
                {
                    case 2: e.RepositoryItem = this.reDate; break;
                    case 3: e.RepositoryItem = this.reInt; break;
                    case 4: e.RepositoryItem = this.reFloat; break;
                    case 5: e.RepositoryItem = this.reCheck; break;
                }
            }
        }
        #endregion
    }
}
