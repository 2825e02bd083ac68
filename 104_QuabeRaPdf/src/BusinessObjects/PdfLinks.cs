/*
 * Defines three kinds of persistent child records of a PdfObject: web pages, links and notes. Each
 * record carries a page number and points to its owner through an association whose name matches a
 * collection on PdfObject. Because the owner marks those collections Aggregated, the children are
 * treated as parts of the PDF. Values go through XPO's SetPropertyValue, except for the note text,
 * which is stored as a delayed property.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Pdf.BusinessObjects
{
    public class PdfWebpage : CalneMex
    {
        public PdfWebpage()
            : base()
        { }

        public PdfWebpage(Session session) : base(session)
        { }

        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set { SetPropertyValue(nameof(PageNo), ref _PageNo, value); }
        }

        private string _Url;
        /// <summary>
        /// Size(500) limits the stored Url column to 500 characters.
        /// </summary>
        [Size(500)]
        public string Url
        {
            get { return _Url; }
            set { SetPropertyValue(nameof(Url), ref _Url, value); }
        }

        private PdfObject pdf;
        /// <summary>
        /// The association name must match the one on PdfObject.Webpages, or XPO cannot pair the
        /// two ends.
        /// </summary>
        [Association("Pdf-Webpages")]
        public PdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue(nameof(Pdf), ref pdf, value); }
        }
    }

    public class PdfLink : CalneMex
    {
        public PdfLink()
            : base()
        { }

        public PdfLink(Session session) : base(session)
        { }

        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set { SetPropertyValue(nameof(PageNo), ref _PageNo, value); }
        }

        private string caption;
        public string Caption
        {
            get { return caption; }
            set { SetPropertyValue(nameof(Caption), ref caption, value); }
        }

        private string link;
        /// <summary>
        /// Like Url, the Link column is limited to 500 characters.
        /// </summary>
        [Size(500)]
        public string Link
        {
            get { return link; }
            set { SetPropertyValue(nameof(Link), ref link, value); }
        }

        private string description;
        /// <summary>
        /// Unlimited maps the description to a large text column with no length cap.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set { SetPropertyValue(nameof(Description), ref description, value); }
        }

        private PdfObject pdf;
        [Association("Pdf-Links")]
        public PdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue(nameof(Pdf), ref pdf, value); }
        }
    }

    public class PdfNote : CalneMex
    {
        public PdfNote()
             : base()
        { }

        public PdfNote(Session session) : base(session)
        { }

        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set { SetPropertyValue(nameof(PageNo), ref _PageNo, value); }
        }

        /// <summary>
        /// The note text is hidden from the UI and delayed, so it is read from the database only
        /// when Content is first accessed.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Browsable(false)]
        [DelayedAttribute()]
        public string Content
        {
            // No backing field exists, because XPO keeps delayed values in its own storage, read
            // and written through these calls.
            get { return GetDelayedPropertyValue<string>(nameof(Content)); }
            set { SetDelayedPropertyValue<string>(nameof(Content), value); }
        }

        private PdfObject pdf;
        /// <summary>
        /// Must match the "Pdf-Notes" association on PdfObject.Notes.
        /// </summary>
        [Association("Pdf-Notes")]
        public PdfObject Pdf
        {
            get { return pdf; }
            set { SetPropertyValue(nameof(Pdf), ref pdf, value); }
        }
    }
}
