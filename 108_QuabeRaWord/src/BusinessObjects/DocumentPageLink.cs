/*
 * Stores one link entry owned by a DocumentObject, with a page number, a caption, link text capped
 * at 500 characters and an unlimited description.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using System.ComponentModel;

namespace QuabeRa.Word.BusinessObjects
{
    public class DocumentPageLink : CalneMex
    {
        public DocumentPageLink()
        {
        }
        public DocumentPageLink(Session session) : base(session)
        {
        }

        private int _PageNo;
        public int PageNo
        {
            get { return _PageNo; }
            set
            {
                SetPropertyValue(nameof(PageNo), ref _PageNo, value);
            }
        }

        public string Caption
        {
            // Caption, Link and Description keep their values in XPO's internal property store
            // instead of backing fields, yet persist the same way as PageNo.
            get => GetPropertyValue<string>(nameof(Caption)); set => SetPropertyValue(nameof(Caption), value);
        }


        [Size(500)]
        public string Link
        {
            get => GetPropertyValue<string>(nameof(Link)); set => SetPropertyValue(nameof(Link), value);
        }


        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get => GetPropertyValue<string>(nameof(Description)); set => SetPropertyValue(nameof(Description), value);
        }

        /// <summary>
        /// Setting Document adds this link to that document's Links collection through the shared
        /// association name; setting null detaches it.
        /// </summary>
        [Association(("Document-Links"))]
        public DocumentObject Document
        {
            get => document; set => SetPropertyValue(nameof(Document), ref document, value);
        }

        DocumentObject document;

    }

}
