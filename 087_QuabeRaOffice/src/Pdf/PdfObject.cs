/*
 * A stored PDF whose bytes live in a delayed Content property. It owns notes, links, web pages and
 * document entries through four aggregated associations, whose other ends are the Pdf properties
 * of PdfNote, PdfLink, PdfWebpage and PdfDocumentItem. Clone copies the object and then each child
 * of every collection onto the copy.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Pdf.Interfaces;

namespace QuabeRa.Office.Pdf
{
   [NoNavigation]
    [DefaultClassOptions]
    public class PdfObject : CalneMex, IPdfObject
    {
        private string name;
        private string description;
        private string saveFileLocation;

        public PdfObject() : base() { }
        public PdfObject(Session session) : base(session) { }

        public string Name
        {
            get { return this.name; }
            set { base.SetProperty(ref this.name, value, "Name"); }
        }

        [Size(SizeAttribute.Unlimited)]
        [DevExpress.ExpressApp.Model.ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get { return this.description; }
            set { base.SetProperty(ref this.description, value, "Description"); }
        }

        /// <summary>
        /// Read-only in the UI and edited through a custom save editor; stored up to 300
        /// characters.
        /// </summary>
        [Size(300)]
        [PropertyReadonly]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.PdfSavePropertyEditor")]
        public string SaveFileLocation
        {
            get { return this.saveFileLocation; }
            set { base.SetProperty(ref this.saveFileLocation, value, "SaveFileLocation"); }
        }

        #region Collections
        /// <summary>
        /// Aggregated: children are saved and deleted together with this object; hidden from views
        /// like the other three collections.
        /// </summary>
        [Browsable(false)]
        [Association("Pdf-Notes")]
        [Aggregated()]
        
        public XPCollection<PdfNote> Notes
        {
            get { return GetCollection<PdfNote>("Notes"); }
        }

        [Browsable(false)]
        [Association("Pdf-Links")]
        [Aggregated()]
        
        public XPCollection<PdfLink> Links
        {
            get { return GetCollection<PdfLink>("Links"); }
        }

        [Browsable(false)]
        [Association("Pdf-Webpages")]
        [Aggregated()]
        
        public XPCollection<PdfWebpage> Webpages
        {
            get { return GetCollection<PdfWebpage>("Webpages"); }
        }

        [Browsable(false)]
        [Association("Pdf-Documents")]
        [Aggregated()]
        
        public XPCollection<PdfDocumentItem> Documents
        {
            get { return GetCollection<PdfDocumentItem>("Documents"); }
        }
        #endregion

        #region Delayed-Properties
        /// <summary>
        /// Delayed so that listing or opening PdfObject records does not load the file bytes until
        /// Content is read.
        /// </summary>
        [Delayed()]
        [Browsable(false)]
        public byte[] Content
        {
            get { return GetDelayedPropertyValue<byte[]>(nameof(Content)); }
            set { SetDelayedPropertyValue<byte[]>(nameof(Content), value); }
        }
        #endregion

        /// <summary>
        /// CloneHelper copies this object's own values with false as its third argument. The four
        /// loops then clone each child with includeReferences false, whatever this call received,
        /// and adding the copies to the clone's collections points each child's Pdf at the clone.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            var clone = new CloneHelper(session).Clone(this, sync, false) as PdfObject;

            foreach (var item in this.Notes)
            {
                var cloneItem = item.Clone(session, sync, false) as PdfNote;
                clone.Notes.Add(cloneItem);
            }

            foreach (var item in this.Links)
            {
                var cloneItem = item.Clone(session, sync, false) as PdfLink;
                clone.Links.Add(cloneItem);
            }

            foreach (var item in this.Webpages)
            {
                var cloneItem = item.Clone(session, sync, false) as PdfWebpage;
                clone.Webpages.Add(cloneItem);
            }

            foreach (var item in this.Documents)
            {
                var cloneItem = item.Clone(session, sync, false) as PdfDocumentItem;
                clone.Documents.Add(cloneItem);
            }

            return clone;
        }
    }
}
