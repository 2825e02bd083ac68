/*
 * Persists a word-module document with a name, an unlimited description and the document body as a
 * string in Content, plus owned collections of page links and page notes. Each collection pairs
 * with the Document reference on DocumentPageLink or DocumentPageNote through a shared association
 * name, so setting that reference adds the item here. Both collections are aggregated, so XPO
 * treats their items as parts of the document and deletes them with it.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Word.BusinessObjects
{
    public class DocumentObject : CalneMex, IDocumentObject, IModuleViewModelObject, IModuleCloneable, IDataObject
    {
        public DocumentObject()
        {
        }
        public DocumentObject(Session session) : base(session)
        {
        }

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set
            {
                SetPropertyValue(nameof(Name), ref _Name, value);
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _Description;
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue(nameof(Description), ref _Description, value); }
        }

        private string _Content;

        /// <summary>
        /// Unlimited size maps Content to a text column with no length cap, and Browsable(false)
        /// keeps it out of property grids and generated views.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Browsable(false)]
        public string Content
        {
            get { return _Content; }
            set
            {
                SetPropertyValue(nameof(Content), ref _Content, value);
                OnPropertyChanged(nameof(Content));
            }
        }

        [Association("Document-Links")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<DocumentPageLink> Links
        {
            get { return GetCollection<DocumentPageLink>(nameof(Links)); }
        }

        [Association("Document-Notes")]
        [Aggregated]
        [Browsable(false)]
        public XPCollection<DocumentPageNote> Notes
        {
            get { return GetCollection<DocumentPageNote>(nameof(Notes)); }
        }

        /// <summary>
        /// The CloneHelper is bound to targetSession and receives this object and the sync flag;
        /// the result comes back as object, so callers cast it.
        /// </summary>
        public virtual object Clone(Session targetSession, bool sync = false)
        {
            CloneHelper helper = new CloneHelper(targetSession);
            object cloned = helper.Clone(this, sync, true);
            return cloned;
        }

        /// <summary>
        /// Explicit implementation lets code holding only IModuleViewModelObject persist the
        /// document through the inherited XPO Save.
        /// </summary>
        void IModuleViewModelObject.Save()
        {
            Save();
        }

    }

}
