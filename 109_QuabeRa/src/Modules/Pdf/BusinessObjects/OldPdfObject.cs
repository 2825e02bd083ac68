/*
 * Persisted PDF document model. OldPdfObject keeps the file content through ContentByteObjectBase
 * and owns three aggregated child collections: notes, attached document references and links. Each
 * collection is paired with a Pdf back-reference on the child through the association name.
 * Children record the page they belong to, as PageNo on notes and links and as PageNumber on
 * document items, with no range check here. OldMainPdfObject adds name, description, category and
 * a string form of the object's key.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Pdf.BusinessObjects
{
    public class OldMainPdfObject : OldPdfObject
    {
        public OldMainPdfObject() : base() { }
        public OldMainPdfObject(Session session) : base(session) { }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set {
                SetPropertyValue<string>("Name", ref _Name, value);
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
        [Size(-1)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue<string>("Description", ref _Description, value); }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue<string>("Category", ref _Category, value); }
        }

        /// <summary>
        /// Read-only text form of Oid, so the key can be passed where a string id is expected.
        /// </summary>
        public string Id {
            get { return Oid.ToString(); }
        }
    }

    public class OldPdfObject : ContentByteObjectBase
    {
        public OldPdfObject() : base() { }
        public OldPdfObject(Session session) : base(session) { }

        /// <summary>
        /// Loaded from the database on first access instead of with the rest of the object.
        /// </summary>
        [Delayed]
        public string DocumentName
        {
            get { return GetDelayedPropertyValue<string>("DocumentName"); }
            set { SetDelayedPropertyValue<string>("DocumentName", value); }
        }

        private string _DocumentDescription;
        [Size(-1)]
        public string DocumentDescription
        {
            get { return _DocumentDescription; }
            set { SetPropertyValue<string>("DocumentDescription", ref _DocumentDescription, value); }
        }

        /// <summary>
        /// Aggregated: notes are saved and deleted together with the PDF. Browsable(false) keeps
        /// this collection and the two below out of property grids.
        /// </summary>
        [Association("Pdf-Notes"), Aggregated]
        [Browsable(false)]
        public XPCollection<OldPdfNote> Notes
        {
            get { return GetCollection<OldPdfNote>("Notes"); }
        }

        [Association("Pdf-Documents"), Aggregated]
        [Browsable(false)]
        public XPCollection<OldPdfDocumentItem> Documents
        {
            get { return GetCollection<OldPdfDocumentItem>("Documents"); }
        }

        [Association("Pdf-Links"), Aggregated]
        [Browsable(false)]
        public XPCollection<OldPdfLink> Links
        {
            get { return GetCollection<OldPdfLink>("Links"); }
        }
    }
    /// <summary>
    /// Link attached to a page of a PDF; Caption, Link and Description use XPO's name-keyed
    /// property store, while PageNo has its own field.
    /// </summary>
    public class OldPdfLink : ModuleObjectBase
    {
        public OldPdfLink() : base() { }
        public OldPdfLink(Session session) : base(session) { }

        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set { SetPropertyValue<int>("PageNo", ref _PageNo, value); }
        }

        public string Caption
        {
            get { return GetPropertyValue<string>("Caption"); }
            set { SetPropertyValue<string>("Caption", value); }
        }

        /// <summary>
        /// Maps to a column of at most 500 characters.
        /// </summary>
        [Size(500)]
        public string Link
        {
            get { return GetPropertyValue<string>("Link"); }
            set { SetPropertyValue<string>("Link", value); }
        }

        [Size(-1)]
        public string Description
        {
            get { return GetPropertyValue<string>("Description"); }
            set { SetPropertyValue<string>("Description", value); }
        }

        /// <summary>
        /// Back-reference of OldPdfObject.Links; setting it moves the link between PDFs'
        /// collections, because XPO keeps both ends of the association in step.
        /// </summary>
        [Association("Pdf-Links")]
        public OldPdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue<OldPdfObject>("Pdf", ref pdf, value); }
        }

        OldPdfObject pdf;
    }
    /// <summary>
    /// Reference to another document attached to a PDF page; it stores the document's id, name,
    /// description and content type rather than its content.
    /// </summary>
    public class OldPdfDocumentItem : ModuleObjectBase
    {
        public OldPdfDocumentItem() : base() { }
        public OldPdfDocumentItem(Session session) : base(session) { }

        public string DocumentName
        {
            get { return GetPropertyValue<string>("DocumentName"); }
            set { SetPropertyValue<string>("DocumentName", value); }
        }

        public string DocumentId
        {
            get { return GetPropertyValue<string>("DocumentId"); }
            set { SetPropertyValue<string>("DocumentId", value); }
        }

        public string DocumentDescription
        {
            get { return GetPropertyValue<string>("DocumentDescription"); }
            set { SetPropertyValue<string>("DocumentDescription", value); }
        }

        public QuabeRa.Office.Enums.ContentTypeEnum ContentType
        {
            get { return GetPropertyValue<QuabeRa.Office.Enums.ContentTypeEnum>("ContentType"); }
            set { SetPropertyValue<QuabeRa.Office.Enums.ContentTypeEnum>("ContentType", value); }
        }

        public int PageNumber
        {
            get { return GetPropertyValue<int>("PageNumber"); }
            set { SetPropertyValue<int>("PageNumber", value); }
        }

        [Association("Pdf-Documents")]
        public OldPdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue<OldPdfObject>("Pdf", ref pdf, value); }
        }

        OldPdfObject pdf;
    }
    /// <summary>
    /// Note pinned to a PDF page; its content handling comes from ContentStringObjectBase, and
    /// PageNo is not checked against the PDF's page count.
    /// </summary>
    public class OldPdfNote : ContentStringObjectBase
    {
        public OldPdfNote() : base() { }
        public OldPdfNote(Session session) : base(session) { }

        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set { SetPropertyValue<int>("PageNo", ref _PageNo, value); }
        }

        [Association("Pdf-Notes")]
        public OldPdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue<OldPdfObject>("Pdf", ref pdf, value); }
        }

        OldPdfObject pdf;
    }
}
