using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace BelteZa.Classes
{
    /// <summary>
    /// Stores documents and their details in the FDMFiles database, and reads them back.
    /// </summary>
    public static class DMS
    {
        /// <summary>
        /// One distinct index of the document types, as the search grid lists it: Query is the
        /// comparison chosen for it and TempValue the value typed in.
        /// </summary>
        public class IndicesList
        {
            public string Index { get; set; }
            public int ValueType { get; set; }
            public string Query { get; set; }
            public string TempValue { get; set; }
        }

        /// <summary>
        /// Reads the file and stores it with the details given; returns the new document's Id.
        /// </summary>
        public static Guid UploadFile(string FileName, string DocType, string DocCategory, string KeyWords, string EntityNumber)
        {
            var file = new DMSFile();
            file.Id = Guid.NewGuid();
            file.FileName = Path.GetFileName(FileName);
            file.FileData = new System.Data.Linq.Binary(File.ReadAllBytes(FileName));
            file.DocType = DocType;
            file.DocCategory = DocCategory;
            file.KeyWords = KeyWords;
            file.EntityNumber = EntityNumber;

            using (var db = new BelteZaDataContext())
            {
                db.DMSFiles.InsertOnSubmit(file);
                db.SubmitChanges();
            }
            return file.Id;
        }

        /// <summary>
        /// Writes the stored file under its own name to a temporary folder and opens it with the
        /// system's viewer; returns the path written.
        /// </summary>
        public static string ViewFile(Guid FileID)
        {
            DMSFile file;
            using (var db = new BelteZaDataContext())
            {
                file = db.DMSFiles.Single(x => x.Id == FileID);
            }

            string folder = Path.Combine(Path.GetTempPath(), "BelteZa", FileID.ToString());
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, file.FileName);
            File.WriteAllBytes(path, file.FileData.ToArray());

            // Mono opens a document only through xdg-open; Windows through the shell.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + path + "\"");
            else
                Process.Start(path);
            return path;
        }

        /// <summary>
        /// One row per distinct index description and value type among the document types'
        /// indices, sorted by description, each starting with the query "=".
        /// </summary>
        public static List<IndicesList> DistinctIndices()
        {
            using (var db = new BelteZaDataContext())
            {
                return db.FileDocTypeIndexes
                    .Select(x => new { x.IndexDesc, x.ValueType })
                    .Distinct()
                    .OrderBy(x => x.IndexDesc)
                    .ToList()
                    .Select(x => new IndicesList { Index = x.IndexDesc, ValueType = x.ValueType, Query = "=" })
                    .ToList();
            }
        }
    }
}
