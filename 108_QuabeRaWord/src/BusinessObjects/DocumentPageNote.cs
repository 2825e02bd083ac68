/*
 * Stores one note owned by a DocumentObject, holding its page number and unlimited note text in
 * XPO's internal property store, with only Document using a backing field.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Word.BusinessObjects
{
    public class DocumentPageNote : CalneMex
    {
        public DocumentPageNote()
        {
        }
        public DocumentPageNote(Session session) : base(session)
        {
        }

        public int PageNo
        {
            get => GetPropertyValue<int>(nameof(PageNo)); set => SetPropertyValue(nameof(PageNo), value);
        }
        
        [Size(SizeAttribute.Unlimited)]
        public string Content
        {
            get => GetPropertyValue<string>(nameof(Content)); set => SetPropertyValue(nameof(Content), value);
        }

        /// <summary>
        /// Pairs with DocumentObject.Notes through the shared association name, so this reference
        /// and that collection stay in step.
        /// </summary>
        [Association(("Document-Notes"))]
        public DocumentObject Document
        {
            get => document; set => SetPropertyValue(nameof(Document), ref document, value);
        }

        DocumentObject document;

    }

}
