/*
 * Drives frmLoadDocuments against the database as a user would. Show opens the form and, when
 * given a file, sets the private controls that a file pick would set. The tests then click Save or
 * Close and read the stored rows back in a new data context. Private controls are reached by
 * reflection through Field, so renaming those fields breaks these tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelteZa.UserControls;
using Xunit;

namespace BelteZa.Tests
{
    public class LoadDocumentsTests
    {
        /// <summary>
        /// GetField returns null for a name that doesn't exist, and the GetValue call on that null
        /// throws a NullReferenceException rather than a clearer error.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static frmLoadDocuments Show(frmLoadDocuments form, string file)
        {
            form.Show();
            // This processes the messages queued by Show before the test touches the form's
            // controls.
            Application.DoEvents();
            if (file != null)
            {
                // What picking the file in btnLoadFile's dialog does.
                Field<DevExpress.XtraEditors.TextEdit>(form, "txtFileName").Text = file;
                Field<ctrlDocumentIndexingcs>(form, "DI").txtFilename.Text = Path.GetFileName(file);
                // The Save button is enabled by hand because the dialog's own handler never runs
                // in this path.
                form.btnSaveDoc.Enabled = true;
            }
            return form;
        }

        static string TempFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "document");
            return file;
        }

        [Fact]
        public void Upload_StoresTheFileAndOneValueRowPerIndex_ThenViewsIt()
        {
            // The unique category name keeps this run's category and its "Invoice" type apart from
            // the rows of earlier runs.
            var cat = new FileDocTypeCategory { Category = "C" + Guid.NewGuid().ToString("N").Substring(0, 20) };
            var type = new FileDocType { DocType = "Invoice", FileDocTypeCategory = cat };
            foreach (var vt in new[] { 0, 2, 3, 4, 5 })
                type.FileDocTypeIndexes.Add(new FileDocTypeIndex { IndexDesc = "I" + vt, ValueType = vt });
            // Left empty: its row has no value.
            type.FileDocTypeIndexes.Add(new FileDocTypeIndex { IndexDesc = "I9", ValueType = 2 });
            using (var db = new BelteZaDataContext())
            {
                db.FileDocTypeCategories.InsertOnSubmit(cat);
                db.SubmitChanges();
            }

            var form = Show(new frmLoadDocuments(), TempFile());
            var di = Field<ctrlDocumentIndexingcs>(form, "DI");
            di.leCats.EditValue = cat.CatID;
            di.leCats.ClosePopup();
            di.leType.EditValue = type.DocTypeID;
            di.leType.ClosePopup();
            // Grid rows 0 to 4 get these values in the order the indexes were added. The asserts
            // below expect them stored as follows: type 0 in ShortText, 2 in DateTimeValue, 3 as
            // IntegerValue 12, 4 as FloatValue 1.5, and 5 as Boolean true.
            var values = new[] { "text", new DateTime(2024, 5, 6).ToString(), "12", "1.5", "True" };
            // Only the first five rows are set, so row 5 (I9) stays empty.
            for (int i = 0; i < 5; i++)
                di.gvMetaData.SetRowCellValue(i, "TempValue", values[i]);

            Modal.Answer(DialogResult.Yes);
            form.btnSaveDoc.PerformClick();

            Assert.True(form.IsSaved);
            Assert.False(form.btnSaveDoc.Enabled);
            using (var db = new BelteZaDataContext())
            {
                var file = db.DMSFiles.Single(x => x.Id == form.NewFileID);
                Assert.Equal(new[] { "Invoice", cat.Category }, new[] { file.DocType, file.DocCategory });
                // Sorting by KeyValue puts I0, I2, I3, I4, I5 and I9 at list positions 0 to 5, and
                // the assertions below index the rows that way.
                var rows = db.FileMetaDatas.Where(x => x.FileID == form.NewFileID).OrderBy(x => x.KeyValue).ToList();
                Assert.Equal(new[] { "I0", "I2", "I3", "I4", "I5", "I9" }, rows.Select(x => x.KeyValue));
                Assert.Equal("text", rows[0].ShortText);
                Assert.Equal(new DateTime(2024, 5, 6), rows[1].DateTimeValue);
                Assert.Equal(12L, rows[2].IntegerValue);
                Assert.Equal(1.5, rows[3].FloatValue);
                Assert.True(rows[4].Boolean);
                // The Boolean row must not also carry a text copy, and the empty I9 row must store
                // no date.
                Assert.Null(rows[4].ShortText);
                Assert.Null(rows[5].DateTimeValue);
                // The viewed copy is expected at the temp path under BelteZa, then the file's id,
                // then its stored name.
                Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "BelteZa", file.Id.ToString(), file.FileName)));
            }
            form.Close();
        }

        [Fact]
        public void Save_WithNoCategoryOrType_WarnsAndStoresNothing_CloseClosesTheDialog()
        {
            string file = TempFile();
            var form = Show(new frmLoadDocuments(), file);

            Modal.Answer(DialogResult.OK);
            form.btnSaveDoc.PerformClick();

            // The caption tells this warning apart from any other box the click could show.
            Assert.Equal("Save Document", Modal.LastCaption);
            Assert.False(form.IsSaved);
            using (var db = new BelteZaDataContext())
                Assert.False(db.DMSFiles.Any(x => x.FileName == Path.GetFileName(file)));

            // Close, pressed in the dialog shown over its caller, gives the caller back.
            form.Close();
            form = new frmLoadDocuments();
            var owner = new Form();
            owner.Show();
            // The timer fires inside the modal loop of ShowDialog. It disposes itself first, so
            // btnClose is clicked only once, and ShowDialog returns after that click closes the
            // form.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => { timer.Dispose(); Field<DevExpress.XtraEditors.SimpleButton>(form, "btnClose").PerformClick(); };
            timer.Start();
            form.ShowDialog(owner);
            Assert.True(form.IsDisposed);
            // The owner is checked to be enabled again after the modal dialog closes.
            Assert.True(owner.Enabled);
            owner.Dispose();
        }

        [Fact]
        public void ExternalCaller_CreatesCategoryAndTypeUpperCasedOnce_AndPreselectsThem()
        {
            // Unique names: a new category reuses any type of the same name, wherever it stands.
            string cat = "inv" + Guid.NewGuid().ToString("N").Substring(0, 20), type = "sup" + Guid.NewGuid().ToString("N").Substring(0, 20);
            // The second run must find the category and type made by the first one; Single at the
            // end fails if either was created twice.
            for (int run = 0; run < 2; run++)
            {
                // No file is passed, so only the preset fields of the external caller fill the
                // indexing control.
                var form = Show(new frmLoadDocuments { IsFromExternal = true, DocCat = cat, DocType = type, KeyWords = "k1, k2" }, null);
                var di = Field<ctrlDocumentIndexingcs>(form, "DI");
                Assert.Equal(cat.ToUpper(), di.leCats.Text);
                Assert.Equal(type.ToUpper(), di.leType.Text);
                Assert.Equal("k1, k2", di.meKeywords.Text);
                form.Close();
            }
            using (var db = new BelteZaDataContext())
            {
                var stored = db.FileDocTypeCategories.Single(x => x.Category == cat.ToUpper());
                Assert.Equal(type.ToUpper(), db.FileDocTypes.Single(x => x.CatID == stored.CatID).DocType);
            }
        }
    }
}
