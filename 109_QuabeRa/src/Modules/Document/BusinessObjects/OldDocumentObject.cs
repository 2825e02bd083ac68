/*
 * Stores a document as string content with its name, description, header, display order and a
 * selection flag. It also owns two child lists, page links and page notes. Each child points back
 * to its document through a named association, and XPO keeps that reference in step with the
 * parent's Links or Notes collection. Notes and links are keyed by page number, but nothing here
 * checks that the page exists or that the number is unique.
 */
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Drawing;
using QuabeRa.ModuleBase;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Document.BusinessObjects
{
    public class OldDocumentObject : ContentStringObjectBase
    {
        private string _DocumentDescription;
        private string _Header;
        private int _Order;
        private Boolean isSelected;

        public OldDocumentObject() : base()
        {

        }

        public OldDocumentObject(Session session) : base(session)
        {

        }

        /// <summary>
        /// Marked Delayed, so XPO does not load the name with the object; the first call to the
        /// getter fetches it, and setting it goes through the delayed-value store instead of a
        /// backing field.
        /// </summary>
        [Delayed]
        public String DocumentName
        {
            get { return GetDelayedPropertyValue<String>(nameof(DocumentName)); }
            set { SetDelayedPropertyValue(nameof(DocumentName), value); }
        }

        /// <summary>
        /// Size(-1) maps the description and the header below to unlimited-length columns, whereas
        /// an unsized string such as DocumentName would use XPO's default length of 100.
        /// </summary>
        [Size(-1)]
        public String DocumentDescription
        {
            get { return _DocumentDescription; }
            set { SetPropertyValue(nameof(DocumentDescription), ref _DocumentDescription, value); }
        }

        [Size(-1)]
        public String Header
        {
            get { return _Header; }
            set { SetPropertyValue(nameof(Header), ref _Header, value); }
        }

        public int Order
        {
            get { return _Order; }
            set { SetPropertyValue(nameof(Order), ref _Order, value); }
        }

        public Boolean IsSelected
        {
            get { return isSelected; }
            set { SetPropertyValue(nameof(IsSelected), ref isSelected, value); }
        }

        /// <summary>
        /// Aggregated makes links part of the document, so they are saved and deleted with it, and
        /// Browsable(false) hides the collection from property grids and data-bound editors.
        /// </summary>
        [Association("Document-Links"), Aggregated, Browsable(false)]
        public XPCollection<OldDocumentPageLink> Links
        {
            // The name passed to GetCollection must equal the property name; XPO uses it to locate
            // the association member.
            get { return GetCollection<OldDocumentPageLink>("Links"); }
        }
        
        [Association("Document-Notes"), Aggregated, Browsable(false)]
        public XPCollection<OldDocumentPageNote> Notes
        {
            get { return GetCollection<OldDocumentPageNote>("Notes"); }
        }
    }

    public class OldDocumentPageNote : ModuleObjectBase
    {
        private OldDocumentObject document;

        public OldDocumentPageNote() : base()
        {

        }

        public OldDocumentPageNote(Session session) : base(session)
        {

        }

        /// <summary>
        /// There is no backing field here; XPO keeps the value in its own per-object property
        /// store, which is why GetPropertyValue and SetPropertyValue take only the name.
        /// </summary>
        public int PageNo
        {
            get { return GetPropertyValue<int>(nameof(PageNo)); }
            set { SetPropertyValue(nameof(PageNo), value); }
        }

        [Size(-1)]
        public string Content
        {
            get { return GetPropertyValue<String>(nameof(Content)); }
            set { SetPropertyValue(nameof(Content), value); }
        }

        /// <summary>
        /// Assigning a document adds this note to that document's Notes collection, and assigning
        /// null or another document removes it from the old one.
        /// </summary>
        [Association("Document-Notes")]
        public OldDocumentObject Document
        {
            get { return document; }
            set { SetPropertyValue(nameof(Document), ref document, value); }
        }
    }


    public class OldDocumentPageLink : ModuleObjectBase
    {
        int _PageNo;
        OldDocumentObject document;

        public OldDocumentPageLink() : base()
        {

        }

        public OldDocumentPageLink(Session session) : base(session)
        {

        }

        public int PageNo
        {
            get { return _PageNo; }
            set { SetPropertyValue(nameof(PageNo), ref _PageNo, value); }
        }

        public String Caption
        {
            get { return GetPropertyValue<String>(nameof(Caption)); }
            set { SetPropertyValue(nameof(Caption), value); }
        }

        /// <summary>
        /// Size(500) allows link text of up to 500 characters in the column, five times XPO's
        /// default of 100 that applies to Caption.
        /// </summary>
        [Size(500)]
        public String Link
        {
            get { return GetPropertyValue<String>(nameof(Link)); }
            set { SetPropertyValue(nameof(Link), value); }
        }

        [Size(-1)]
        public String Description
        {
            get { return GetPropertyValue<String>(nameof(Description)); }
            set { SetPropertyValue(nameof(Description), value); }
        }

        [Association("Document-Links")]
        public OldDocumentObject Document
        {
            get { return document; }
            set { SetPropertyValue(nameof(Document), ref document, value); }
        }
    }
}
