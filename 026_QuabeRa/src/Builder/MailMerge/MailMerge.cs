/*
 * Builds one combined document by filling an RTF template once per data row.
 * LoadTemplate(MergeDocument) must run first, because it stores the document whose MergeTemplate
 * and DataObject drive the merge, and MergeFields returns early without it. For each row,
 * MergeFields reloads the template, writes member values into matching text fields, optionally
 * adds a page break, and appends the copy to MergeDocument. The finished binary is then read
 * through GetMergeData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using TXTextControl;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.DB;

namespace QuabeRa.Builder.MailMerge
{
    public class MailMerge
    {
        private byte[] DocumentData;
        private byte[] MergedData;
        /// <summary>
        /// This is the working copy that is refilled for every row; MergeDocument accumulates the
        /// filled copies.
        /// </summary>
        private TextControl Template = new TextControl();
        private TextControl MergeDocument = new TextControl();
        private Session session;
        private MergeDocument doc;
        public MailMerge(Session session)
        {
            Template.CreateControl();
            MergeDocument.CreateControl();
            this.session = session;
        }      
        public void LoadTemplate(MergeDocument document)
        {
            doc = document;
            try
            {
                Template.Load(document.MergeTemplate, StringStreamType.RichTextFormat);
                Template.Save(out DocumentData, BinaryStreamType.InternalFormat);
                Template.ViewMode = ViewMode.PageView;
                MergeDocument.ViewMode = ViewMode.PageView;
            }
            catch (Exception)
            {
                // Load failures are only reported in a message box and are not rethrown, so
                // callers carry on with whatever the control already holds.
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error loading the Template File.  Please try again.", "Template Error");
            }
        }
        /// <summary>
        /// Reloading is needed before each row because filling replaces the field texts, and those
        /// texts are the member names that fields are matched against.
        /// </summary>
        public void LoadTemplate()
        {
            try
            {
                Template.Load(doc.MergeTemplate, StringStreamType.RichTextFormat);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error loading the Template File.  Please try again.", "Template Error");
            }
        }
        public byte[] GetMergeData
        {
            get { return MergedData; }
        }        

        public void AddDocument()
        {   

            // MergedData is used as a scratch buffer here; MergeFields overwrites it with the
            // whole document once all rows are appended.
            Template.Save(out MergedData, BinaryStreamType.InternalFormat);
            // Placing the selection at the end makes the load append the copy rather than replace
            // existing content.
            MergeDocument.Selection.Start = MergeDocument.Text.Length;
            MergeDocument.Selection.Load(MergedData, BinaryStreamType.InternalFormat);
            
        }
        public void AddPage()
        {
            Template.Select(Template.Text.Length, 0);
            // A form-feed character at the end of the template acts as a page break before the
            // next row's copy.
            Template.Selection.Text = "\f";            
            Template.Select(Template.Text.Length, 0);
        }
        public void MergeFields(System.Collections.IList rows)
        {
            if (doc == null) return;
            for (int i = 0; i < rows.Count; i++)
            {
                
                LoadTemplate();                
                MergeRowFields((XPCustomObject)rows[i]);
                // With 3 rows, copies 1 and 2 get a trailing page break and copy 3 doesn't, so no
                // empty final page follows.
                if (i < rows.Count-1) AddPage();                
                AddDocument();
            }
            MergeDocument.Save(out MergedData, BinaryStreamType.InternalFormat);
        }
        private void MergeRowFields(XPCustomObject row)
        {
            // Members come from the class info resolved for doc.DataObject, not from the row's own
            // runtime type; only public, non-key persistent members are used.
            XPClassInfo ci = session.GetClassInfo(doc.DataObject);
            foreach (XPMemberInfo member in ci.PersistentProperties)
            {
                if (member.IsKey == false && member.IsPublic)
                {
                    foreach (TextField textfield in Template.TextFields)
                    {                       
                        // A field matches when its current text equals the member name; since
                        // filling changes that text, each field is filled at most once per
                        // template load.
                        if (textfield.Text == member.Name)
                        {
                            try
                            {
                                if (member.MemberType == typeof(System.Drawing.Image))                                
                                {                                    
                                    textfield.Editable = true;
                                    // This selects the field's span, starting one position before
                                    // textfield.Start, and replaces it with an RTF picture.
                                    Template.Selection.Start = textfield.Start-1;
                                    Template.Selection.Length = textfield.Length;
                                    Template.Selection.Load(InsertImageFromMemory((System.Drawing.Image)row.GetMemberValue(member.Name), false), StringStreamType.RichTextFormat);                                    
                                }
                                else
                                {
                                    textfield.Text = Convert.ToString(row.GetMemberValue(member.Name));
                                    textfield.Editable = true;
                                }
                            }
                            catch (Exception e)
                            {
                                // An error is shown per field, and the loops continue with the
                                // remaining fields and members.
                                XtraMessageBox.Show(e.ToString());
                            }
                        }
                    }
                }
            }
        }

        private string InsertImageFromMemory(System.Drawing.Image image, bool AsFixedImage)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] bmp = ms.ToArray();

            StringBuilder sb = new StringBuilder();
            // Each JPEG byte becomes two lowercase hex digits; for example, 0x0A gives 0a, the hex
            // form RTF picture data uses.
            foreach (byte singleByte in bmp)
                sb.Append(singleByte.ToString("x2"));

            string s = "{\\rtf1\n";

            // The only caller passes false, so just the bare picture group is produced; true wraps
            // it in a shape group and closes it with a paragraph mark.
            if (AsFixedImage)
                s += "{\\shp{\\*\\shpinst\\shpfhdr0\\shpbxcolumn\\shpbypara\\ " +
                "shpwr2\\shpwrk0\\shpfblwtxt0\\shplid1025{\\sp{\\sn shapeType}{\\sv 75}}" +
                "{\\sp{\\sn dxWrapDistLeft}{\\sv 0}}" +
                "{\\sp{\\sn dxWrapDistRight}{\\sv 0}}" +
                "{\\sp{\\sn pib}{\\sv";

            s += "{\\pict\\jpegblip\\picscalex100\\picscaley100 \n";
            s += sb.ToString() + "}}";

            if (AsFixedImage)
                s += "\\par}";

            return s;
        }


    }

    /// <summary>
    /// Lets XPO store System.Type values as assembly-qualified name strings and resolve them back
    /// with Type.GetType; a null value maps to null in both directions.
    /// </summary>
    public class TypeValueConverter : ValueConverter
    {
        public override Object ConvertFromStorageType(Object value)
        {

            if (value != null || value is String)
                return Type.GetType((String)value);
            return null;
        }

        public override Object ConvertToStorageType(Object value)
        {
            if (value != null || value is String)
            {
                Type objectType = (Type)value;
                return objectType.AssemblyQualifiedName;
            }
            return null;
        }

        public override Type StorageType
        {
            get { return typeof(String); }
        }
    }
}
