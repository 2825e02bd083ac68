/*
 * A hyperlink on one page of a PdfObject, with a caption, a target of up to 500 characters and an
 * unlimited description, owned through the aggregated "Pdf-Links" association.
 */
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Office.Pdf
{

    [NoNavigation]
    [DefaultClassOptions]
    public class PdfLink : CalneMex, IUrlLink
    {
        private int pageNo;
        private string caption;
        private string link;
        private string description;

        private PdfObject pdf;

        public PdfLink() : base() { }
        public PdfLink(Session session) : base(session) { }

        public int PageNo
        {
            get { return this.pageNo; }
            set { base.SetProperty(ref this.pageNo, value, "PageNo"); }
        }

        public string Caption
        {
            get { return this.caption; }
            set { base.SetProperty(ref this.caption, value, "Caption"); }
        }

        [Size(500)]
        public string Link
        {
            get { return this.link; }
            set { base.SetProperty(ref this.link, value, "Link"); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        /// <summary>
        /// Other end of PdfObject.Links; setting it adds the link to that collection, and because
        /// the owner's side is aggregated the link is deleted with its PDF.
        /// </summary>
        [Association("Pdf-Links")]
        
        public PdfObject Pdf
        {
            get { return pdf; }
            set { base.SetProperty(ref pdf, value, "Pdf"); }
        }
    }
}
