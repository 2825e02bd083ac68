/*
 * A reference from a spreadsheet cell to a document: a name, a description, a worksheet and cell
 * address, a document id and a content type, owned by a SpreadsheetObject through
 * "Spreadsheet-Documents". The type is now held as a ContentTypeEnum. The hidden DocumentType
 * string is read only when the object loads: if it holds text, that text is converted into
 * ContentType, the string is cleared and the object is saved. After that first load the conversion
 * never runs again.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Enums;

namespace QuabeRa.Office.Spreadsheet
{
    [NoNavigation]
    [DefaultClassOptions]
    public class SpreadsheetDocumentItem : CalneMex, IDocumentModuleObject
    {
        private string name;
        private string description;
        private string workSheetName;
        private string cellReference;
        private string documentId;
        private string documentType;
        /// <summary>
        /// Typed form of the document type; it is filled from DocumentType when old text is
        /// present.
        /// </summary>
        private ContentTypeEnum contentType;
        private SpreadsheetObject spreadsheet;

        public SpreadsheetDocumentItem()
        {
        }

        public SpreadsheetDocumentItem(Session session)
            : base(session)
        {
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, nameof(Name)); }
        }

        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value, nameof(Description)); }
        }

        public string WorksheetName
        {
            get { return workSheetName; }
            set { SetProperty(ref workSheetName, value, nameof(WorksheetName)); }
        }

        public string CellReference
        {
            get { return cellReference; }
            set { SetProperty(ref cellReference, value, nameof(CellReference)); }
        }

        public string DocumentId
        {
            get { return documentId; }
            set { SetProperty(ref documentId, value, nameof(DocumentId)); }
        }

        /// <summary>
        /// Hidden in the UI; non-empty only for records not yet converted, and OnLoaded empties it.
        /// </summary>
        [Browsable(false)]
        public string DocumentType
        {
            get { return documentType; }
            set { SetProperty(ref documentType, value, nameof(DocumentType)); }
        }

        public ContentTypeEnum ContentType
        {
            get { return contentType; }
            set { SetProperty(ref contentType, value, nameof(ContentType)); }
        }

        [Association("Spreadsheet-Documents")]
        public SpreadsheetObject Spreadsheet
        {
            get { return spreadsheet; }
            set { SetProperty(ref spreadsheet, value, nameof(Spreadsheet)); }
        }

        /// <summary>
        /// Runs each time the object is loaded; the base call goes first so the object is fully
        /// loaded before its fields are inspected and changed.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            // An empty or null DocumentType means the record is already converted or never had
            // text, so nothing changes and nothing is saved.
            if (!string.IsNullOrEmpty(DocumentType))
            {
                // The text is read whatever its case; one that names no ContentTypeEnum member
                // gives Unknown.
                var contentType = Enum.TryParse(DocumentType, true, out ContentTypeEnum parsed) ? parsed : ContentTypeEnum.Unknown;

                this.ContentType = contentType;
                // Emptying the string makes the guard above false on every later load, so each
                // record is converted and saved once.
                this.DocumentType = string.Empty;

                // Saves during loading so the converted ContentType and the cleared DocumentType
                // are written back at once.
                this.Save();
            }
        }
    }
}
