/*
 * Root persistent record for a PDF. It holds the name, the description, the file bytes in a
 * delayed Content property, and four aggregated collections of notes, links, web pages and
 * document items, whose classes point back through matching association names. Name and
 * Description raise PropertyChanged after XPO stores the value, so bound views see the change.
 * Clone and the explicit Save work as they do on PdfDocumentItem.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Helper;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Pdf.BusinessObjects
{
    public class PdfObject : CalneMex, IModuleViewModelObject, INotifyPropertyChanged
    {
        public PdfObject()
            : base()
        { }

        public PdfObject(Session session) : base(session)
        { }

        /// <summary>
        /// Has no backing field; the value lives in XPO's property store through the name-based Get
        /// and SetPropertyValue.
        /// </summary>
        public string Name
        {
            get { return GetPropertyValue<string>(nameof(Name)); }
            set
            {
                SetPropertyValue(nameof(Name), value);
                // Raised after every set, whatever SetPropertyValue itself reported.
                OnPropertyChanged(nameof(Name));
            }
        }

        private string _Description;
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return _Description; }
            set
            {
                SetPropertyValue(nameof(Description), ref _Description, value);
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// Aggregated makes the notes parts of this PDF, so XPO deletes them when the PDF is
        /// deleted; the same holds for the three collections below.
        /// </summary>
        [Association("Pdf-Notes"), Aggregated]
        public XPCollection<PdfNote> Notes
        {
            get { return GetCollection<PdfNote>(nameof(Notes)); }
        }

        [Association("Pdf-Links"), Aggregated]
        public XPCollection<PdfLink> Links
        {
            get { return GetCollection<PdfLink>(nameof(Links)); }
        }

        [Association("Pdf-Webpages"), Aggregated]
        public XPCollection<PdfWebpage> Webpages
        {
            get { return GetCollection<PdfWebpage>(nameof(Webpages)); }
        }

        [Association("Pdf-Documents"), Aggregated]
        public XPCollection<PdfDocumentItem> Documents
        {
            get { return GetCollection<PdfDocumentItem>(nameof(Documents)); }
        }


        /// <summary>
        /// Delayed, so loading PdfObjects does not read the file bytes until Content is accessed.
        /// </summary>
        [Browsable(false)]
        [DelayedAttribute()]
        public byte[] Content
        {
            get { return GetDelayedPropertyValue<byte[]>(nameof(Content)); }
            set { SetDelayedPropertyValue<byte[]>(nameof(Content), value); }
        }

        /// <summary>
        /// Virtual, so a subclass can replace how the PDF is cloned into targetSession.
        /// </summary>
        public virtual object Clone(Session targetSession, bool sync = false)
        {
            CloneHelper helper = new CloneHelper(targetSession);
            return helper.Clone(this, sync, true);
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        void IModuleViewModelObject.Save()
        {
            Save();
        }
    }
}
