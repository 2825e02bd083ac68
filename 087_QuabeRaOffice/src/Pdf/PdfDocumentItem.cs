/*
 * A document entry attached to a PdfObject through the "Pdf-Documents" association, holding an id,
 * a content type and a page number alongside its name and description. When a loaded entry still
 * has text in the hidden DocumentType field, OnLoaded moves that text into ContentType and saves
 * the object.
 */
using System;
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Pdf
{
    [NoNavigation]
    [DefaultClassOptions]
    public class PdfDocumentItem : CalneMex, IDocumentModuleObject
    {
        private string name;
        private string description;
        private string documentId;
        private string documentType;
        /// <summary>
        /// Holds the enum form of what older records kept as text in DocumentType.
        /// </summary>
        private ContentTypeEnum contentType;
        private int pageNumber;

        private PdfObject pdf;

        public PdfDocumentItem() : base() { }
        public PdfDocumentItem(Session session) : base(session) { }

        public string Name
        {
            get { return this.name; }
            set { base.SetProperty(ref this.name, value, "Name"); }
        }

        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        public string DocumentId
        {
            get { return this.documentId; }
            set { base.SetProperty(ref this.documentId, value, "DocumentId"); }
        }

        /// <summary>
        /// Hidden from views; in this class it is read only by OnLoaded, which empties it after
        /// converting it.
        /// </summary>
        [Browsable(false)]
        public string DocumentType
        {
            get { return this.documentType; }
            set { base.SetProperty(ref this.documentType, value, "DocumentType"); }
        }       

        public ContentTypeEnum ContentType
        {
            get { return this.contentType; }
            set { base.SetProperty(ref this.contentType, value, "ContentType"); }
        }
       
        public int PageNumber
        {
            get { return this.pageNumber; }
            set { base.SetProperty(ref this.pageNumber, value, "PageNumber"); }
        }

        /// <summary>
        /// Setting this puts the entry into that PdfObject's Documents collection, which is
        /// aggregated there, so entries are deleted with their PDF.
        /// </summary>
        [Association("Pdf-Documents")]
        public PdfObject Pdf
        {
            get { return pdf; }
            set { base.SetProperty(ref pdf, value, "Pdf"); }
        }

        /// <summary>
        /// One-time migration: an old DocumentType string is parsed into ContentType, cleared and
        /// saved, so later loads skip this. The text is read whatever its case; one that names no
        /// ContentTypeEnum member gives Unknown.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            if (!string.IsNullOrEmpty(DocumentType))
            {
                // Enum.TryParse also accepts numeric text, so "2" gives the enum value 2 even when
                // no member has that value.
                var value = Enum.TryParse(this.DocumentType, true, out ContentTypeEnum parsed) ? parsed : ContentTypeEnum.Unknown;
                this.ContentType = value;
                this.DocumentType = string.Empty;
                base.Save();
            }
        }
    }
}
