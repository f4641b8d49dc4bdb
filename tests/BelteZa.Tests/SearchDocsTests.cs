/*
 * Checks the document-search control against the live database through BelteZaDataContext. Each
 * test inserts its own category, types and indices under GUID-based names, so it can find its rows
 * among whatever else the database holds. It then hosts the control in a form, checks the lookups,
 * the metadata grid and the linked options, and closes the form at the end.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using BelteZa.Classes;
using BelteZa.UserControls;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace BelteZa.Tests
{
    public class SearchDocsTests
    {
        static ctrlSearchDocs Show()
        {
            var ctrl = new ctrlSearchDocs { Dock = DockStyle.Fill };
            var host = new Form();
            host.Controls.Add(ctrl);
            host.Show();
            Application.DoEvents();
            return ctrl;
        }

        /// <summary>
        /// The lookup's DataSource is expected to be a BindingSource, and the cast throws if it is
        /// not.
        /// </summary>
        static IList Rows(DevExpress.XtraEditors.LookUpEdit le)
        {
            return (IList)((BindingSource)le.Properties.DataSource).List;
        }

        [Fact]
        public void Load_ListsCategoriesIndicesAndUsers_ClosingTheCategoryListsItsTypes()
        {
            // "C" plus 20 hex characters of a GUID gives a category name that should not already
            // exist.
            var cat = new FileDocTypeCategory { Category = "C" + Guid.NewGuid().ToString("N").Substring(0, 20) };
            foreach (var name in new[] { "Zeta", "Alpha" })
            {
                var type = new FileDocType { DocType = name, FileDocTypeCategory = cat };
                type.FileDocTypeIndexes.Add(new FileDocTypeIndex { IndexDesc = "S" + Guid.NewGuid(), ValueType = 0 });
            }
            using (var db = new BelteZaDataContext())
            {
                db.FileDocTypeCategories.InsertOnSubmit(cat);
                db.SubmitChanges();
            }

            var ctrl = Show();
            var cats = Rows(ctrl.leCats).Cast<FileDocTypeCategory>().Select(x => x.Category).ToList();
            Assert.Contains(cat.Category, cats);
            // The categories must already come sorted in case-insensitive order.
            Assert.Equal(cats.OrderBy(x => x, StringComparer.OrdinalIgnoreCase), cats);
            Assert.Equal(DMS.DistinctIndices().Count, ctrl.gvMetaData.DataRowCount);
            Assert.Contains(ctrl.Controls.Find("pnlUsers", true)[0].Controls.Cast<Control>(), c => c is MelvinixCore.ctrUserList && c.Dock == DockStyle.Fill);

            ctrl.leCats.EditValue = cat.CatID;
            // Closing the popup is what fills the type lookup; Zeta and Alpha were added in that
            // order and are expected back sorted.
            ctrl.leCats.ClosePopup();
            Assert.Equal(new[] { "Alpha", "Zeta" }, Rows(ctrl.leType).Cast<FileDocType>().Select(x => x.DocType));

            // Index 1 of rgAllAny gives Any false, and index 0 gives Any true.
            ctrl.rgAllAny.SelectedIndex = 1;
            Assert.False(ctrl.Any);
            ctrl.rgAllAny.SelectedIndex = 0;
            Assert.True(ctrl.Any);
            ctrl.chkCat.Checked = true;
            ctrl.chkDocType.Checked = true;
            ctrl.chkCat.Checked = false;
            // Clearing the category check also clears the document-type check.
            Assert.False(ctrl.chkDocType.Checked);
            ctrl.FindForm().Close();
        }

        [Fact]
        public void ValueEditor_FollowsTheValueType()
        {
            var cat = new FileDocTypeCategory { Category = "C" + Guid.NewGuid().ToString("N").Substring(0, 20) };
            var type = new FileDocType { DocType = "T", FileDocTypeCategory = cat };
            string tag = Guid.NewGuid().ToString("N");
            // One index is created for each value type from 0 to 5, each tagged so only this
            // test's rows are picked up.
            foreach (var vt in new[] { 0, 1, 2, 3, 4, 5 })
                type.FileDocTypeIndexes.Add(new FileDocTypeIndex { IndexDesc = "V" + tag + vt, ValueType = vt });
            using (var db = new BelteZaDataContext())
            {
                db.FileDocTypeCategories.InsertOnSubmit(cat);
                db.SubmitChanges();
            }

            var ctrl = Show();
            var gv = ctrl.gvMetaData;
            var column = gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == "TempValue");
            // The assertions treat editors[i] as value type i, so they rely on the grid listing
            // these rows in that order.
            var editors = Enumerable.Range(0, gv.DataRowCount)
                .Where(i => ((string)gv.GetRowCellValue(i, "Index")).StartsWith("V" + tag))
                .Select(i => gv.GetRowCellRepositoryItem(i, column)).ToList();
            // Value types 0 and 1 keep the column's default editor; 2 gets a date editor, 3 an
            // integer spin, 4 a decimal spin and 5 a check box.
            Assert.Null(editors[0]);
            Assert.Null(editors[1]);
            Assert.IsType<RepositoryItemDateEdit>(editors[2]);
            Assert.False(Assert.IsType<RepositoryItemSpinEdit>(editors[3]).IsFloatValue);
            Assert.True(Assert.IsType<RepositoryItemSpinEdit>(editors[4]).IsFloatValue);
            Assert.IsType<RepositoryItemCheckEdit>(editors[5]);
            var query = gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.FieldName == "Query");
            // The Query column offers these five comparison operators, checked on the first row.
            Assert.Equal(new object[] { "=", "<=", ">=", "<>", "LIKE" }, ((RepositoryItemComboBox)gv.GetRowCellRepositoryItem(0, query)).Items.Cast<object>());
            ctrl.FindForm().Close();
        }
    }
}
