/*
 * A note on one page of a PdfObject, owned through "Pdf-Notes", whose text is a delayed property.
 */
using System.ComponentModel;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Pdf
{

    [NoNavigation]
    [DefaultClassOptions]
    public class PdfNote : CalneMex
    {
        private int pageNo;        

        private PdfObject pdf;

        public PdfNote() : base() { }
        public PdfNote(Session session) : base(session) { }

        public int PageNo
        {
            get { return this.pageNo; }
            set { base.SetProperty(ref this.pageNo, value, "PageNo"); }
        }

        #region Delayed-Properties
        /// <summary>
        /// Delayed: the text is read from storage only when Content is first accessed, so loading
        /// many notes does not pull in every note's body.
        /// </summary>
        [Delayed()]
        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Content
        {
            get { return GetDelayedPropertyValue<string>(nameof(Content)); }
            set { SetDelayedPropertyValue<string>(nameof(Content), value); }
        }
        #endregion


        /// <summary>
        /// Owning PDF; PdfObject.Notes is the aggregated other side.
        /// </summary>
        [Association("Pdf-Notes")]
        
        public PdfObject Pdf
        {
            get { return pdf; }
            set { base.SetProperty(ref pdf, value, "Pdf"); }
        }
    }
}
