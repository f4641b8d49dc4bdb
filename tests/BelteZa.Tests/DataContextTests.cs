/*
 * Round-trips the document tables through BelteZaDataContext. One submit inserts a category with a
 * type and an index, and a new context reads them back by upper-cased name and through the
 * navigation properties. A file and a metadata row are then stored and read back, and a last
 * insert repeats the same file and key and must fail. Each step opens its own context, so every
 * read goes to the database rather than reusing objects that the writing context still holds.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace BelteZa.Tests
{
    /// <summary>Data layer through the SQL Server stand-in (stubs/SqlServer/start.sh must be running).</summary>
    public class DataContextTests
    {
        [Fact]
        public void WritesAndReadsTheDocumentTables()
        {
            // "cat" plus 32 hex digits is unique on each run, so rows left by earlier runs in the
            // shared database never match.
            string name = "cat" + Guid.NewGuid().ToString("N");
            using (var db = new BelteZaDataContext())
            {
                var cat = new FileDocTypeCategory { Category = name };
                var type = new FileDocType { FileDocTypeCategory = cat, DocType = "TYPE" + name, DocTypeDesc = "desc" };
                type.FileDocTypeIndexes.Add(new FileDocTypeIndex { IndexDesc = "Amount", ValueType = 3, TempValue = "7" });
                db.FileDocTypeCategories.InsertOnSubmit(cat);
                db.SubmitChanges();
                Assert.True(cat.CatID > 0 && type.DocTypeID > 0);
            }
            using (var db = new BelteZaDataContext())
            {
                var cat = db.FileDocTypeCategories.Where(x => x.Category.ToUpper() == name.ToUpper()).FirstOrDefault();
                Assert.Equal(name, cat.Category);
                var type = cat.FileDocTypes.Single();
                Assert.Equal("desc", type.DocTypeDesc);
                Assert.Null(type.DefaultFolder);
                var index = db.FileDocTypeIndexes.Where(x => x.DocTypeID == type.DocTypeID).Single();
                Assert.Equal(new object[] { "Amount", 3, "7", cat.CatID }, new object[] { index.IndexDesc, index.ValueType, index.TempValue, index.FileDocType.CatID });
            }

            var id = Guid.NewGuid();
            using (var db = new BelteZaDataContext())
            {
                db.DMSFiles.InsertOnSubmit(new DMSFile { Id = id, FileName = "a.txt" });
                db.FileMetaDatas.InsertOnSubmit(new FileMetaData { FileID = id, KeyValue = "Amount", ValueType = 3, IntegerValue = 42 });
                db.SubmitChanges();
            }
            using (var db = new BelteZaDataContext())
                Assert.Equal(42L, db.FileMetaDatas.Single(x => x.FileID == id).IntegerValue);
            using (var db = new BelteZaDataContext())
            {
                // Same (FileID, KeyValue) again: the primary key refuses it.
                db.FileMetaDatas.InsertOnSubmit(new FileMetaData { FileID = id, KeyValue = "Amount", ValueType = 0, ShortText = "again" });
                Assert.Throws<SqlException>(() => db.SubmitChanges());
            }
        }
    }
}
