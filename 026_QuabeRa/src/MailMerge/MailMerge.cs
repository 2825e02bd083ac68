/*
 * Merges data objects into a rich-text template and collects the pages into one document.
 * LoadTemplate(document) stores the MergeDocument that the other methods use. MergeFields then
 * takes each row in turn: it reloads the template into Template, fills in the fields and appends
 * the result to MergeDocument. It adds a page break after every row but the last, then saves the
 * combined document into MergedData. TypeValueConverter lets XPO store a Type as its
 * assembly-qualified name string.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraDataLayout;
using DevExpress.ExpressApp;

using TXTextControl;

using DevExpress.XtraEditors;

namespace QuabeRa.MailMerge {
    public class MailMerge {
        /// <summary>
        /// Template is reloaded and filled for each row, while MergeDocument gathers every filled
        /// copy in order.
        /// </summary>
        TXTextControl.TextControl Template = new TXTextControl.TextControl();
        TXTextControl.TextControl MergeDocument = new TXTextControl.TextControl();
        byte[] DocumentData;			
        byte[] MergedData;
        Session session;
        MergeDocument doc;

        /// <summary>
        /// Both text controls are created here, before any Load or Save call in this class.
        /// </summary>
        public MailMerge(Session session) {
            Template.CreateControl();
            MergeDocument.CreateControl();
            this.session = session;
        }


        /// <summary>
        /// Must run before MergeFields, since that method returns at once while doc is null. A bad
        /// template is reported in a message box and not rethrown.
        /// </summary>
        public void LoadTemplate(MergeDocument document) {
            doc = document;
            
            try {
                Template.Load(document.MergeTemplate, StringStreamType.RichTextFormat);
                Template.Save(out DocumentData, BinaryStreamType.InternalUnicodeFormat);
                            
                Template.ViewMode = ViewMode.PrintingArea;
                MergeDocument.ViewMode = ViewMode.PrintingArea;
            }
            catch (Exception) {
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error loading the Template File.  Please try again.", "Template Error");
            }

        }

        /// <summary>
        /// Restores the unfilled template from the stored doc so each row starts from clean fields.
        /// </summary>
        public void LoadTemplate() {
            try {
                Template.Load(doc.MergeTemplate, StringStreamType.RichTextFormat);
            }
            catch (Exception) {
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error loading the Template File.  Please try again.", "Template Error");
            }
        }


        /// <summary>
        /// After AddDocument this holds only the last row's copy; after MergeFields it holds the
        /// whole merged document.
        /// </summary>
        public byte[] GetMergeData {
            get { return MergedData; }
        }


		/// <summary>
		/// Saves the filled template, puts the caret at the end of MergeDocument and loads the
		/// bytes there, so each row is appended after the previous one.
		/// </summary>
		public void AddDocument() {
			Template.Save(out MergedData, TXTextControl.BinaryStreamType.InternalUnicodeFormat);

			MergeDocument.Selection.Start = MergeDocument.Text.Length;

			MergeDocument.Selection.Load(MergedData, BinaryStreamType.InternalUnicodeFormat);

		}


		public void AddPage() {


			// Moves the caret to the end and writes a form feed, which starts the next row on a
			// new page.
			Template.Select(Template.Text.Length, 0);
			Template.Selection.Text = "\f";

			Template.Select(Template.Text.Length, 0);

		}

        public void MergeFields(IList rows) {
            if (doc == null) return;
            for (int a = 0; a < rows.Count; a++) {
                LoadTemplate();
                MergeRowFields((XPCustomObject)rows[a]);
                // For 3 rows this adds breaks after rows 0 and 1 only, so no empty page follows
                // the last row.
                if (a < rows.Count - 1) { AddPage(); }
                AddDocument();
            }
            MergeDocument.Save(out MergedData, TXTextControl.BinaryStreamType.InternalUnicodeFormat);
        }

        private void MergeRowFields(XPCustomObject row) {
            // Field names are matched against the persistent properties of doc.DataObject's class,
            // not against the row's own type.
            XPClassInfo ClassInfo = session.GetClassInfo(doc.DataObject);
            XPMemberInfo MemberInfo;
            TextField TextField;
            foreach (XPMemberInfo pi in ClassInfo.PersistentProperties) {
                MemberInfo = pi;
                if (MemberInfo.IsKey == false && MemberInfo.IsPublic) {
                    foreach (TextField tf in Template.TextFields) {
                        TextField = tf;
                        // A field is filled only when its text equals the property name exactly.
                        if (TextField.Text == MemberInfo.Name) {
                            try {
                                if (MemberInfo.MemberType == typeof(System.Drawing.Image)) {
                                    TextField.Editable = true;
                                    // The selection covers the field, and loading the picture RTF
                                    // replaces the field's content with the image.
                                    Template.Selection.Start = TextField.Start - 1;
                                    Template.Selection.Length = TextField.Length;
                                    Template.Selection.Load(InsertImageFromMemory((Image)(row.GetMemberValue(MemberInfo.Name)), false), StringStreamType.RichTextFormat);
                                } else {
                                    // A null member value throws here, and the error is shown in a
                                    // message box while the field keeps its name.
                                    TextField.Text = row.GetMemberValue(MemberInfo.Name).ToString();
                                    TextField.Editable = true;
                                }
                            }
                            catch (Exception ex) {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
                            }
                        }
                    }
                }
            }


        }
        private string InsertImageFromMemory(Image image, bool AsFixedImage) {

            System.IO.MemoryStream thememorystream =
                new System.IO.MemoryStream();
            byte[] thebytes;
            string thehexstring, therichtextstring;
            System.Text.StringBuilder thestringbuilder =
                new System.Text.StringBuilder();

            // The image is encoded as JPEG, and each byte is written as two lowercase hex digits,
            // so 255 becomes "ff".
            image.Save(thememorystream, System.Drawing.Imaging.ImageFormat.Jpeg);
            thebytes = thememorystream.ToArray();
            foreach (byte b in thebytes) {
                thestringbuilder.Append(b.ToString("x2"));
            }
            thehexstring = thestringbuilder.ToString();

            therichtextstring = "{\\rtf1\n";

            if (AsFixedImage) {
                // With AsFixedImage the picture is wrapped in a shape group. MergeRowFields always
                // passes false, so only a plain picture is inserted.
                therichtextstring += "{\\shp{\\*\\shpinst\\shpfhdr0\\shpbxcolumn\\shpbypara\\ " +
                    "shpwr2\\shpwrk0\\shpfblwtxt0\\shplid1025{\\sp{\\sn shapeType}{\\sv 75}}" +
                    "{\\sp{\\sn dxWrapDistLeft}{\\sv 0}}{\\sp{\\sn dxWrapDistRight}{\\sv 0}}" +
                    "{\\sp{\\sn pib}{\\sv";
            }
            // The picture is embedded as a JPEG blip at 100% scale, with the hex data following.
            therichtextstring += "{\\pict\\jpegblip\\picscalex100\\picscaley100 \n";
            therichtextstring += thehexstring + "}}";
            if (AsFixedImage) {
                therichtextstring += "\\par}";
            }
            return therichtextstring;

        }
    }

    public class TypeValueConverter : ValueConverter {

        public override object ConvertFromStorageType(object value) {
            // Any non-null value is read as a type name, and Type.GetType returns null when the
            // name cannot be resolved.
            if ((value != null || value is string)) {
                return Type.GetType(((string)(value)));
            }
            return null;
        }

        public override object ConvertToStorageType(object value) {
            if ((value != null || value is string)) {
                // A Type value stores its own name, and any other object stores the name of its
                // runtime type.
                Type t = (value as Type) ?? value.GetType();
                return t.AssemblyQualifiedName;
            }
            return null;
        }

        public override Type StorageType {
            get { return typeof(string); }
        }
    }
}
