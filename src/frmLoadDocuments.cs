/*
 * Lets the user pick a file from disk, describe it through a hosted indexing control, and upload
 * it along with metadata rows built from that control's grid. A caller sets the public fields
 * before showing the form and reads NewFileID and IsSaved afterwards. On load, when the form is
 * opened from elsewhere with a document type other than "X", the named category and type are
 * looked up, or created if missing, and passed to the control. One data context serves the
 * lookups, the inserts and the metadata save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using BelteZa.Classes;

namespace BelteZa
{
    public partial class frmLoadDocuments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the load lookups, InsertDocType and the metadata save. Each SubmitChanges on
        /// it commits straight to the database.
        /// </summary>
        private BelteZaDataContext db = new BelteZaDataContext();
        /// <summary>
        /// Created with the form, so btnLoadFile can write into its file name box once Load has
        /// placed it in pnlDI.
        /// </summary>
        private UserControls.ctrlDocumentIndexingcs DI = new UserControls.ctrlDocumentIndexingcs();

        /// <summary>
        /// Set by the save handler from the upload call's return value, for the caller to read
        /// after the form closes.
        /// </summary>
        public System.Guid NewFileID;
        public bool IsFromExternal = false;
        public string FileName;
        public string DocType;
        public string DocCat;
        public bool IsSaved = false;
        /// <summary>
        /// Passed unchanged to the upload call on save.
        /// </summary>
        public string EntityNumber = "0";
        /// <summary>
        /// Prefills the indexing control's keyword box only on the external path in Load.
        /// </summary>
        public string KeyWords = "";

        public frmLoadDocuments()
        {
            InitializeComponent();
        }

        private void btnLoadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog DialogFD = new OpenFileDialog();

            // The full path goes to txtFileName, which the save reads. The indexing control only
            // shows the bare name. Save stays disabled, as set in the designer, until a file has
            // been chosen.
            if (DialogFD.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = DialogFD.FileName;
                DI.txtFilename.Text = DialogFD.SafeFileName;
                btnSaveDoc.Enabled = true;
            }
            DialogFD.Dispose();
        }

        private void frmLoadDocuments_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < pnlDI.Controls.Count; i++)
            {
                pnlDI.Controls.RemoveAt(i);
            }

            // Names are matched ignoring case, and any category or type created here is stored in
            // upper case. For example, DocCat "invoices" matches an existing "INVOICES" row, so no
            // new category is added.
            if (IsFromExternal &&  DocType != "X")
            {
                int CatID = 0;
                int TypeID = 0;
                var retCat = db.FileDocTypeCategories.Where(x => x.Category.ToUpper() == DocCat.ToUpper()).FirstOrDefault();
                if (retCat == null)
                {
                    var cat = new FileDocTypeCategory();
                    cat.Category = DocCat.ToUpper();
                    db.FileDocTypeCategories.InsertOnSubmit(cat);
                    // The insert is committed at once, then the row is fetched again by name to
                    // read its CatID.
                    db.SubmitChanges();

                    var retCat2 = db.FileDocTypeCategories.Where(x => x.Category.ToUpper() == DocCat.ToUpper()).FirstOrDefault();
                    CatID = retCat2.CatID;

                    // Under a category just created, the type is looked up by name alone. A type
                    // of that name under any other category is therefore reused.
                    var retType = db.FileDocTypes.Where(x => x.DocType.ToUpper() == DocType.ToUpper()).FirstOrDefault();
                    if (retType == null)
                    {
                        InsertDocType(CatID, DocType.ToUpper());
                        var retType2 = db.FileDocTypes.Where(x => x.DocType.ToUpper() == DocType.ToUpper()).FirstOrDefault();
                        TypeID = retType2.DocTypeID;
                    }
                    else
                    {
                        TypeID = retType.DocTypeID;
                    }
                }
                else
                {
                    CatID = retCat.CatID;

                    // For an existing category, the type must match both the name and that
                    // category's ID.
                    var retType = db.FileDocTypes.Where(x => x.DocType.ToUpper() == DocType.ToUpper() && x.CatID == CatID).FirstOrDefault();
                    if (retType == null)
                    {
                        InsertDocType(CatID, DocType.ToUpper());
                        var retType2 = db.FileDocTypes.Where(x => x.DocType.ToUpper() == DocType.ToUpper() && x.CatID == CatID).FirstOrDefault();
                        TypeID = retType2.DocTypeID;
                    }
                    else
                    {
                        TypeID = retType.DocTypeID;
                    }
                }

                
                // The resolved IDs and the keywords are handed to the indexing control. The file
                // name box is read-only, so only the file dialog can set the name.
                DI.Dock = DockStyle.Fill;
                DI.IsLoadFile = true;
                DI.IsDefined = true;
                DI.DocCatID = CatID;
                DI.DocTypeID = TypeID;
                DI.meKeywords.Text = KeyWords;
                DI.txtFilename.Properties.ReadOnly = true;
                pnlDI.Controls.Add(DI);
            }
            else
            {
                DI.Dock = DockStyle.Fill;
                DI.IsLoadFile = true;
                DI.txtFilename.Properties.ReadOnly = true;  
                pnlDI.Controls.Add(DI);
            }
        }

        /// <summary>
        /// Uses the same upper-cased name for both the type and its description, with an empty
        /// default folder, and commits at once so the caller can query the new ID.
        /// </summary>
        private void InsertDocType(int CategoryID, string DocT)
        {
            var docType = new FileDocType();
            docType.CatID = CategoryID;
            docType.DefaultFolder = "";
            docType.DocTypeDesc = DocT;
            docType.DocType = DocT;
            db.FileDocTypes.InsertOnSubmit(docType);
            db.SubmitChanges();
        }

        private void btnSaveDoc_Click(object sender, EventArgs e)
        {
            // Both the type and the category must be chosen in the indexing control before
            // anything is uploaded.
            if (DI.leType.Text == "" || DI.leCats.Text == "")
            {
                XtraMessageBox.Show("Please select a Category and Document Type before saving this document.", "Save Document", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string DocType = DI.leType.Text;
                string DocCategory = DI.leCats.Text;
                string KeyWords = DI.meKeywords.Text.Trim();
                FileName = txtFileName.Text;
                // The upload runs before any metadata row is built. A conversion that throws below
                // leaves NewFileID set while IsSaved stays false.
                NewFileID = Classes.DMS.UploadFile(FileName, DocType, DocCategory, KeyWords, EntityNumber);

                var oMetaData = new List<FileMetaData>();

                // Builds one metadata row per grid data row, keyed by the new file ID. A null
                // TempValue becomes "" through Convert.ToString, which the switch treats as empty.
                for (int i = 0; i < DI.gvMetaData.DataRowCount; i++)
                {
                    int TypeID = Convert.ToInt32(DI.gvMetaData.GetRowCellValue(i, "ValueType"));
                    string val = Convert.ToString(DI.gvMetaData.GetRowCellValue(i, "TempValue"));
                    string key = DI.gvMetaData.GetRowCellValue(i, "IndexDesc").ToString();

                    var oMD = new FileMetaData();
                    oMD.FileID = NewFileID;
                    oMD.KeyValue = key;
                    oMD.ValueType = TypeID; 

                    // Only the column matching ValueType is filled. A type outside 0 to 5, or an
                    // index left empty, still saves a row, but with no value. Conversions use the
                    // current culture, so a date or number typed in another format throws here.
                    switch (val == "" ? -1 : TypeID) //Save Value Depending on type
                    {
                        case 0:
                            oMD.ShortText = val;
                            break;
                        case 1:
                            oMD.LongText = val;
                            break;
                        case 2:
                            oMD.DateTimeValue = Convert.ToDateTime(val);
                            break;
                        case 3:
                            oMD.IntegerValue = Convert.ToInt32(val);
                            break;
                        case 4:
                            oMD.FloatValue = Convert.ToDouble(val);
                            break;
                        case 5:
                            oMD.Boolean = Convert.ToBoolean(val);
                            break;
                    }

                    oMetaData.Add(oMD);
                }

                // All metadata rows are committed together in one SubmitChanges.
                db.FileMetaDatas.InsertAllOnSubmit(oMetaData);
                db.SubmitChanges();
                db.GetChangeSet();

                // Disabling the button stops the same document from being uploaded twice from this
                // form. IsSaved tells the caller the save went through.
                btnSaveDoc.Enabled = false;
                IsSaved = true;

                DialogResult ret = XtraMessageBox.Show("Document has been saved. Would you like to view the saved document?", "Document Saved", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (ret == System.Windows.Forms.DialogResult.Yes)
                {
                    Classes.DMS.ViewFile(NewFileID);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
