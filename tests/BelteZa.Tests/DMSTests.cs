/*
 * Checks document storage end to end. A temp file goes in through DMS.UploadFile, its row is read
 * back in a new context and compared field by field, and ViewFile must write the same bytes back
 * under the original name. The second test seeds two types that share one index name and expects
 * DistinctIndices to list that name once.
 */
using System;
using System.IO;
using System.Linq;
using BelteZa.Classes;
using Xunit;

namespace BelteZa.Tests
{
    public class DMSTests
    {
        [Fact]
        public void UploadFile_StoresTheFileAndDetails_ViewFileWritesItBackUnderItsName()
        {
            string source = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            // It includes values above 127, and any change to a byte on the way in or out fails
            // the comparisons below.
            byte[] bytes = { 0, 1, 2, 250, 255 };
            File.WriteAllBytes(source, bytes);

            Guid id = DMS.UploadFile(source, "SUPPLIER", "INVOICES", "a, b", "42");

            using (var db = new BelteZaDataContext())
            {
                var file = db.DMSFiles.Single(x => x.Id == id);
                Assert.Equal(bytes, file.FileData.ToArray());
                Assert.Equal(Path.GetFileName(source), file.FileName);
                Assert.Equal(new[] { "SUPPLIER", "INVOICES", "a, b", "42" }, new[] { file.DocType, file.DocCategory, file.KeyWords, file.EntityNumber });
            }
            string viewed = DMS.ViewFile(id);
            Assert.Equal(Path.GetFileName(source), Path.GetFileName(viewed));
            Assert.Equal(bytes, File.ReadAllBytes(viewed));
        }

        [Fact]
        public void DistinctIndices_GivesAnIndexSharedByTwoTypesOnce()
        {
            string shared = "Shared " + Guid.NewGuid();
            using (var db = new BelteZaDataContext())
            {
                // "C" plus 20 hex digits gives a 21-character name that differs on every run.
                var cat = new FileDocTypeCategory { Category = "C" + Guid.NewGuid().ToString("N").Substring(0, 20) };
                foreach (var name in new[] { "T1", "T2" })
                {
                    var type = new FileDocType { DocType = name, FileDocTypeCategory = cat };
                    type.FileDocTypeIndexes.Add(new FileDocTypeIndex { IndexDesc = shared, ValueType = 3 });
                }
                db.FileDocTypeCategories.InsertOnSubmit(cat);
                db.SubmitChanges();
            }

            var rows = DMS.DistinctIndices();
            // Assert.Single fails on zero matches or on two, so this is the check that the rows of
            // both types merge into one.
            var row = Assert.Single(rows, x => x.Index == shared);
            Assert.Equal(3, row.ValueType);
            Assert.Equal("=", row.Query);
        }
    }
}
