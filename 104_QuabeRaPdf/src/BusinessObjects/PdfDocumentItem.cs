/*
 * Stores one document item attached to a PdfObject through the "Pdf-Documents" association, with
 * name, description, document id, content type and page number held in XPO change-tracked
 * properties. When an item is loaded, OnLoaded turns any text in DocumentType into the ContentType
 * enum, clears the text and saves. Clone copies the item into another session through CloneHelper.
 * The explicit IModuleViewModelObject.Save passes straight to the XPO Save.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Office.Enums;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Pdf.BusinessObjects
{
    public class PdfDocumentItem : CalneMex, IModuleViewModelObject
    {
        public PdfDocumentItem()
            : base()
        { }

        public PdfDocumentItem(Session session) : base(session)
        { }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue(nameof(Name), ref _Name, value); }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue(nameof(Description), ref _Description, value); }
        }

        private string documentId;
        public string DocumentId
        {
            get { return documentId; }
            set { SetPropertyValue(nameof(DocumentId), ref documentId, value); }
        }

        private string documentType;
        /// <summary>
        /// Hidden from the UI and read only by OnLoaded, which converts it to ContentType.
        /// </summary>
        [Browsable(false)]
        public string DocumentType
        {
            get { return documentType; }
            set { SetPropertyValue(nameof(DocumentType), ref documentType, value); }
        }

        private ContentTypeEnum contentType;
        public ContentTypeEnum ContentType
        {
            get { return contentType; }
            set { SetPropertyValue(nameof(ContentType), ref contentType, value); }
        }

        private int pageNumber;
        public int PageNumber
        {
            get { return pageNumber; }
            set { SetPropertyValue(nameof(PageNumber), ref pageNumber, value); }
        }

        /// <summary>
        /// The owning side of the link; PdfObject.Documents is marked Aggregated, so these items
        /// are parts of that PdfObject.
        /// </summary>
        private PdfObject pdf;
        [Association("Pdf-Documents")]
        public PdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue(nameof(Pdf), ref pdf, value); }
        }

        /// <summary>
        /// Moves a stored DocumentType string into ContentType and saves. The string is read
        /// whatever its case; one that is neither a member name nor a number gives Unknown.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (!string.IsNullOrEmpty(DocumentType))
            {
                // Enum.TryParse also accepts a numeric string such as "42" even when no member has
                // that value, so ContentType can hold an undefined number.
                ContentTypeEnum type = Enum.TryParse(DocumentType, true, out ContentTypeEnum parsed) ? parsed : ContentTypeEnum.Unknown;
                ContentType = type;
                // Once this is empty, the IsNullOrEmpty check fails on later loads, so the
                // conversion runs only while text is present.
                DocumentType = string.Empty;
                // Saving here means that loading an item with a DocumentType value writes the item
                // back.
                Save();
            }
        }

        /// <summary>
        /// Returns whatever CloneHelper.Clone yields for this item in targetSession; sync is passed
        /// through unchanged.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            CloneHelper helper = new CloneHelper(targetSession);
            return helper.Clone(this, sync, true);
        }

        void IModuleViewModelObject.Save()
        {
            Save();
        }
    }
}
