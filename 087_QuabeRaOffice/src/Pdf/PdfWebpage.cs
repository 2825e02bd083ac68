/*
 * A web address tied to one page of a PdfObject, stored up to 500 characters and owned through the
 * aggregated "Pdf-Webpages" association, so it is deleted with its PDF.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Pdf
{
    [NoNavigation]
    [DefaultClassOptions]
    public class PdfWebpage : CalneMex
    {
        private int pageNo;
        private string url;

        private PdfObject pdf;

        public PdfWebpage() : base() { }
        public PdfWebpage(Session session) : base(session) { }

        public int PageNo
        {
            get { return this.pageNo; }
            set { base.SetProperty(ref this.pageNo, value, "PageNo"); }
        }

        [Size(500)]
        public string Url
        {
            get { return this.url; }
            set { base.SetProperty(ref this.url, value, "Url"); }
        }

        /// <summary>
        /// Setting this places the entry in that PdfObject's Webpages collection.
        /// </summary>
        [Association("Pdf-Webpages")]
        
        public PdfObject Pdf
        {
            get { return pdf; }
            set { base.SetProperty(ref pdf, value, "Pdf"); }
        }
    }
}
