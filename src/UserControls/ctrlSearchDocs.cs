/*
 * A document search panel built from cascading category and document-type lookups, a keyword memo
 * with an Any/All switch, an embedded user list and a grid of metadata indices. On load, the user
 * list is docked into pnlUsers, categories are loaded sorted by name, and the grid is bound to the
 * distinct indices; choosing a category then fills the document-type lookup. The chosen criteria
 * are left in public members such as Any and gvMetaData.
 */
using BelteZa.Classes;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelteZa.UserControls
{
    public partial class ctrlSearchDocs : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        public MelvinixCore.ctrUserList UL = new MelvinixCore.ctrUserList();
        BelteZaDataContext db = new BelteZaDataContext();
        /// <summary>
        /// Set by rgAllAny_SelectedIndexChanged: true for "Any", false for "All".
        /// </summary>
        public bool Any = true;
        #endregion

        #region Constructors
        public ctrlSearchDocs()
        {
            InitializeComponent();
        }
        #endregion

        #region User Control Events 
        private void ctrlSearchDocs_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < pnlUsers.Controls.Count; i++)
            {
                pnlUsers.Controls.RemoveAt(i);
            }
            UL.Dock = DockStyle.Fill;
            pnlUsers.Controls.Add(UL);

            bsFileDocTypeCategory.DataSource = db.FileDocTypeCategories.OrderBy(x => x.Category).ToList();
            bsIndicesList.DataSource = DMS.DistinctIndices();
        }

        private void leCats_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            int CatID = (int)e.Value;

            // Reloads the document-type lookup so it only offers types in the chosen category;
            // until a category is picked it is bound to no rows.
            bsFileDocTypes.DataSource = db.FileDocTypes.Where(x => x.CatID == CatID).OrderBy(x => x.DocType).ToList();

        }

        private void leType_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            
        }

        /// <summary>
        /// Unchecking the category filter also unchecks the document-type filter.
        /// </summary>
        private void chkCat_CheckedChanged(object sender, EventArgs e)
        {
            if(!chkCat.Checked)
            {
                chkDocType.Checked = false;
            }
        }
        #endregion

        #region GridView Events
        /// <summary>
        /// Chooses the editor for each Value cell from that row's ValueType: 2 date, 3 integer
        /// spin, 4 two-decimal spin, 5 check box. Codes 0, 1 and any other value keep the column's
        /// default text editor, so a row with ValueType 3 gets reInt.
        /// </summary>
        private void gvMetaData_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "TempValue")
            {
                switch (Convert.ToInt32(gvMetaData.GetRowCellValue(e.RowHandle, "ValueType")))
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        e.RepositoryItem = this.reDate;
                        break;
                    case 3:
                        e.RepositoryItem = this.reInt;
                        break;
                    case 4:
                        e.RepositoryItem = this.reFloat;
                        break;
                    case 5:
                        e.RepositoryItem = this.reCheck;
                        break;
                }
            }
        }
        #endregion

        private void rgAllAny_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = sender as DevExpress.XtraEditors.RadioGroup;
            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0:
                        Any = true;
                        break;
                    case 1:
                        Any = false;
                        break;
                    // Any other index, such as -1 when nothing is selected, leaves Any unchanged.
                    default:
                        break;
                }
            }
        }
    }
}
