/*
 * Defines the persisted Word document model. A document holds text content, a save location and
 * child links, page notes and embedded document items. A mail-merge variant also records the type
 * of object that feeds the merge, and a separate class holds Word templates. Child objects reach
 * their document through named associations and are aggregated, so they are deleted with it, and
 * DocumentObject.Clone copies each child collection into the target session after copying the
 * document itself. Document items turn any text found in DocumentType into the ContentType enum
 * when they are loaded.
 */
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Compression;
using QuabeRa.Core;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Document.Interfaces;
using IDocumentObject = QuabeRa.Office.Document.Interfaces.IDocumentObject;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;

namespace QuabeRa.Office.Word
{
    #region Document Objects

    /// <summary>
    /// Base document: Content holds the document body as unlimited-length text hidden from
    /// generated views, and SaveFileLocation is shown read-only through a custom save editor.
    /// </summary>
    [NoNavigation]
    [DefaultClassOptions]
    public class DocumentObject : CalneMex, IDocumentObject, IModuleObject, IDatabaseObject
    {
        public DocumentObject() { }
        public DocumentObject(Session session) : base(session) { }

        private String name;

        [Size(-1)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public String Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }
        private String description;
        [Size(-1)]
        [Browsable(false)]
        public String Content
        {
            get { return content; }
            set { SetProperty(ref content, value); }
        }
        private String content;
        [Size(300)]
        [PropertyReadonly]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.DocSavePropertyEditor")]
        public String SaveFileLocation
        {
            get { return saveFileLocation; }
            set { SetProperty(ref saveFileLocation, value); }
        }
        private String saveFileLocation;

        /// <summary>
        /// Links, Notes and Documents are all hidden from generated views; each is filled through
        /// its own association, and Aggregated removes the children together with the document.
        /// </summary>
        [Association("Document-Links"), Aggregated, Browsable(false)]
        public XPCollection<DocumentPageLink> Links
        {
            get { return GetCollection<DocumentPageLink>("Links"); }
        }

        [Association("Document-Notes"), Aggregated, Browsable(false)]
        public XPCollection<DocumentPageNote> Notes
        {
            get { return GetCollection<DocumentPageNote>("Notes"); }
        }
        [Association("Doc-Documents"), Aggregated, Browsable(false)]
        public XPCollection<WordDocumentItem> Documents
        {
            get { return GetCollection<WordDocumentItem>("Documents"); }
        }
        public String Name { get => name; set => SetProperty(ref name, value); }

        /// <summary>
        /// Copies the document through CloneHelper, then clones each link, note and embedded item
        /// with the same sync flag and adds it to the copy, so every cloned child is owned by the
        /// copy rather than the source. A document without children gives a copy whose three
        /// collections are empty.
        /// </summary>
        public virtual object Clone(IDbSession session, bool sync = false)
        {
            var instance = new CloneHelper(session).Clone(this, sync) as DocumentObject;
            foreach (var item in Links)
            {
                var link = item.Clone(session, sync) as DocumentPageLink;
                instance.Links.Add(link);
            }

            foreach (var item in Notes)
            {
                var note = item.Clone(session, sync) as DocumentPageNote;
                instance.Notes.Add(note);
            }

            foreach (var item in Documents)
            {
                var doc = item.Clone(session, sync) as WordDocumentItem;
                instance.Documents.Add(doc);
            }
            return instance;
        }
    }

    /// <summary>
    /// Mail-merge document stored in the same table as DocumentObject because of ParentTable
    /// inheritance mapping, adding only the name of the merge data type; it has only a Session
    /// constructor.
    /// </summary>
    [NoNavigation]
    [DefaultClassOptions]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class DocumentMergeObject : DocumentObject, IDocumentObject, IModuleObject, IDatabaseObject
    {
        private string objectTypeName;

        public DocumentMergeObject(Session session) : base(session) { }
        /// <summary>
        /// The type itself is never stored: the setter saves its full name in ObjectTypeName, and
        /// the getter resolves that name again through ReflectionHelper, giving null when no name
        /// is stored. Validation demands a value whenever the object is saved.
        /// </summary>
        [RuleRequiredField("Required for Mail Merge", DefaultContexts.Save)]
        [TypeConverter(typeof(LocalizedClassInfoTypeConverter))]
        public Type DataObject
        {
            get
            {
                return objectTypeName != null ? ReflectionHelper.GetType(objectTypeName) : null;
            }
            set
            {
                // A null type becomes a null name, so clearing DataObject clears ObjectTypeName as
                // well.
                string tmpValueEntry = value == null ? null : value.FullName;
                string tmpObjectTypeNameStore = ObjectTypeName;
                try
                {
                    // Only a changed name is written, so assigning the type that is already stored
                    // leaves the object untouched.
                    if (tmpValueEntry != objectTypeName)
                    {
                        ObjectTypeName = tmpValueEntry;
                    }
                }

                catch (Exception)
                {
                    ObjectTypeName = tmpObjectTypeNameStore;
                }
            }
        }

        /// <summary>
        /// Text behind DataObject, hidden from generated views.
        /// </summary>
        [Browsable(false)]
        public string ObjectTypeName
        {
            get { return objectTypeName; }
            set { SetProperty(ref objectTypeName, value); }
        }
    }

    /// <summary>
    /// Word template with a name, a description, hidden unlimited-length content and a save
    /// location edited through the same custom editor as documents, but not read-only here.
    /// </summary>
    [NoNavigation]
    [DefaultClassOptions]
    public class WordTemplateObject : CalneMex, IDocumentObject, IModuleObject, IDatabaseObject
    {
        public WordTemplateObject() { }
        public WordTemplateObject(Session session) : base(session) { }

        private String name;
        private String description;
        private String content;
        private String saveFileLocation;

        #region public properties

        public String Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }
        [Size(-1)]
        public String Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }
        [Size(-1)]
        [Browsable(false)]
        public String Content
        {
            get { return content; }
            set { SetProperty(ref content, value); }
        }
        [Size(300)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.DocSavePropertyEditor")]
        public String SaveFileLocation
        {
            get { return saveFileLocation; }
            set { SetProperty(ref saveFileLocation, value); }
        }
        #endregion public properties
    }


    #endregion Document Objects

}

namespace QuabeRa.Office.Word
{
    /// <summary>
    /// One document item embedded in a DocumentObject through the Doc-Documents association,
    /// identified by DocumentId and CommentId and classified by ContentType.
    /// </summary>
    [NoNavigation]
    [DefaultClassOptions]
    public class WordDocumentItem : CalneMex, IDocumentModuleObject, IModuleObject, IDatabaseObject
    {
        public WordDocumentItem() { }

        public WordDocumentItem(Session session) : base(session)
        {
        }

        private String name;
        private String description;
        private String documentId;
        private String commentId;
        private DocumentObject document;

        /// <summary>
        /// Text form of the content type, hidden from generated views; OnLoaded turns any value
        /// found here into ContentType and then empties it.
        /// </summary>
        [Browsable(false)]
        public String DocumentType { get => documentType; set => SetProperty(ref documentType, value); }
        private string documentType;
        private ContentTypeEnum contentType;

        public String Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }
        public String Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }
        public String DocumentId
        {
            get { return documentId; }
            set { SetProperty(ref documentId, value); }
        }

        public String CommentId
        {
            get { return commentId; }
            set { SetProperty(ref commentId, value); }
        }
        public ContentTypeEnum ContentType { get => contentType; set => SetProperty(ref contentType, value); }

        [Association("Doc-Documents")]
        public DocumentObject Document
        {
            get { return document; }
            set { SetProperty(ref document, value); }
        }
        /// <summary>
        /// Runs after XPO loads the item. DocumentType is emptied and the item saved after the
        /// conversion, so once that save is stored, later loads find it empty and skip the block,
        /// and each stored value is converted only once. For example, text naming a ContentTypeEnum
        /// member in any letter case sets that member, and any other non-empty text sets Unknown.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (!string.IsNullOrEmpty(this.DocumentType))
            {
                // The text is read whatever its case; one that names no ContentTypeEnum member
                // gives Unknown.
                ContentType = Enum.TryParse(this.DocumentType, true, out ContentTypeEnum parsed) ? parsed : ContentTypeEnum.Unknown;
                this.DocumentType = string.Empty;
                this.Save();
            }
        }
    }

    /// <summary>
    /// Note text tied to one page number of a document, owned by the document through
    /// Document-Notes.
    /// </summary>
    [NoNavigation]
    [DefaultClassOptions]
    public class DocumentPageNote : CalneMex
    {

        public DocumentPageNote() { }

        public DocumentPageNote(Session session) : base(session)
        {
        }

        private int pageNo;
        private String content;
        private DocumentObject document;

        public int PageNo
        {
            get { return pageNo; }
            set { SetProperty(ref pageNo, value); }
        }

        [Size(-1)]
        public String Content
        {
            get { return content; }
            set { SetProperty(ref content, value); }
        }

        [Association("Document-Notes")]
        public DocumentObject Document
        {
            get { return document; }
            set { SetProperty(ref document, value); }
        }
    }


    /// <summary>
    /// Hyperlink placed on one page of a document, with a caption, an address of up to 500
    /// characters and a description of any length; owned by the document through Document-Links.
    /// </summary>
    [NoNavigation]
    [DefaultClassOptions]
    public class DocumentPageLink : CalneMex, IUrlLink, IDatabaseObject
    {
        public DocumentPageLink() { }

        public DocumentPageLink(Session session) : base(session)
        {
        }

        private int _PageNo;
        private String caption;
        private String link;
        private String description;
        private DocumentObject document;

        public int PageNo
        {
            get { return _PageNo; }
            set { SetProperty(ref _PageNo, value); }
        }

        public String Caption
        {
            get { return caption; }
            set { SetProperty(ref caption, value); }
        }

        [Size(500)]
        public String Link
        {
            get { return link; }
            set { SetProperty(ref link, value); }
        }

        [Size(-1)]
        public String Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        [Association("Document-Links")]
        public DocumentObject Document
        {
            get { return document; }
            set { SetProperty(ref document, value); }
        }
    }
}
