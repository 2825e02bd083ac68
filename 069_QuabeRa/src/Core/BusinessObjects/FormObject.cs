/*
 * Defines FormObject, a persistent form definition. It holds the form's naming and display
 * settings and owns child collections of property editors, hyperlinks, static images, static texts
 * and browsers, each linked through a named association. The interface members work in three
 * steps: a GetNew… call creates an unattached child in a session, an Add… call links it into the
 * matching collection, and a Remove… call unlinks it. The list-typed interface properties return
 * fresh copies of the collections. Only editor changes raise EditorAddedEvent and
 * EditorRemovedEvent. A newly created form starts in the "Home" navigation category.
 */
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Events;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// OptimisticLocking(false) tells XPO to keep no lock field for this class. Concurrent saves of
    /// the same form are therefore not detected, and the later save overwrites the earlier one.
    /// </summary>
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    public class FormObject : CalneMex,
        IBoForm,
        IForm,
        IFormImage,
        IFormType,
        IStaticBrowsers,
        IStaticHyperlinks,
        IStaticImages,
        IStaticText
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue, which compares the old and new
        /// values and raises the change notification the session relies on.
        /// </summary>
        private string _Name;
        private string _Caption;
        private string _NavigationCategory;
        private string _Description;
        private FormObjectType _FormType;
        private string _FormImageName;
        private Image _FormImage;
        private bool _ShowListDetail;
        private SoftwareObject _Software;

        public event PropertyEditorAddedEventHandler EditorAddedEvent;

        public event PropertyEditorRemovedEventHandler EditorRemovedEvent;

        public FormObject(Session session) : base(session) { }

        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue<string>("Name", ref _Name, value); }
        }

        /// <summary>
        /// Strips only space characters, so "Customer Orders" becomes "CustomerOrders" while tabs
        /// remain. Throws NullReferenceException when Name is null.
        /// </summary>
        public string GetName()
        {
            return this.Name.Replace(" ", "");
        }

        /// <summary>
        /// The database column is limited to 150 characters.
        /// </summary>
        [Size(150)]
        public string Caption
        {
            get { return _Caption; }
            set { SetPropertyValue<string>("Caption", ref _Caption, value); }
        }

        public string NavigationCategory
        {
            get { return _NavigationCategory; }
            set { SetPropertyValue<string>("NavigationCategory", ref _NavigationCategory, value); }
        }

        /// <summary>
        /// Unlimited size maps the description to a large text column instead of a fixed-length
        /// one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return _Description; }
            set { SetPropertyValue<string>("Description", ref _Description, value); }
        }

        public FormObjectType FormType
        {
            get { return _FormType; }
            set { SetPropertyValue<FormObjectType>("FormType", ref _FormType, value); }
        }

        public string FormImageName
        {
            get { return _FormImageName; }
            set { SetPropertyValue<string>("FormImageName", ref _FormImageName, value); }
        }

        /// <summary>
        /// The image is not stored directly; it is persisted through ImageValueConverter.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        public Image FormImage
        {
            get { return _FormImage; }
            set { SetPropertyValue<Image>("FormImage", ref _FormImage, value); }
        }

        public bool ShowListDetail
        {
            get { return _ShowListDetail; }
            set { SetPropertyValue<bool>("ShowListDetail", ref _ShowListDetail, value); }
        }

        /// <summary>
        /// Other end of SoftwareObject.Forms. That side is Aggregated, so deleting the software
        /// also deletes its forms. Adding a form to that collection fills this property.
        /// </summary>
        [Association("Software-Forms")]
        public SoftwareObject Software
        {
            get { return _Software; }
            set { SetPropertyValue<SoftwareObject>("Software", ref _Software, value); }
        }

        private DataProjectObject _Project;

        /// <summary>
        /// The data project that owns the form, the other end of DataProjectObject.Forms.
        /// </summary>
        [Association("DataProject-Forms")]
        public DataProjectObject Project
        {
            get { return _Project; }
            set { SetPropertyValue<DataProjectObject>("Project", ref _Project, value); }
        }

        private PropertyDefaultCollection _DefaultPropertyValues = new PropertyDefaultCollection();

        /// <summary>
        /// The default values of the generated class's properties, kept serialized in one column.
        /// Never null: an empty column loads as an empty collection.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(ObjectSerializeConverter<PropertyDefaultCollection>))]
        public PropertyDefaultCollection DefaultPropertyValues
        {
            get
            {
                // The fallback is assigned without SetPropertyValue, so reading the property never
                // marks the form as modified.
                if (_DefaultPropertyValues == null)
                    _DefaultPropertyValues = new PropertyDefaultCollection();
                return _DefaultPropertyValues;
            }
            set { SetPropertyValue<PropertyDefaultCollection>("DefaultPropertyValues", ref _DefaultPropertyValues, value); }
        }

        /// <summary>
        /// Aggregated means deleting the form also deletes every FormPropertyObject in this
        /// collection.
        /// </summary>
        [Association("Form-Properties"), Aggregated]
        public XPCollection<FormPropertyObject> Properties
        {
            get
            {
                return GetCollection<FormPropertyObject>("Properties");
            }
        }

        /// <summary>
        /// Each read builds a new list. Adding to or removing from the returned list does not
        /// change the association, so AddEditor or RemoveEditor must be used instead.
        /// </summary>
        IList<IPropertyEditor> IForm.Properties => this.Properties.ToList<IPropertyEditor>();

        /// <summary>
        /// Uses the form's own session.
        /// </summary>
        public IPropertyEditor GetNewEditor(string id = "")
        {
            return this.GetNewEditor(this.Session, id);
        }

        /// <summary>
        /// When id is given, it must parse as a Guid or the constructor throws FormatException. The
        /// lookup searches the form's own Session, not the session argument, and yields null when
        /// no editor has that Oid. When id is empty, a new editor is created in the given session
        /// and stays unlinked until AddEditor.
        /// </summary>
        public IPropertyEditor GetNewEditor(Session session, string id = "")
        {
            if (!string.IsNullOrEmpty(id))
                return this.Session.FindObject<FormPropertyObject>(new BinaryOperator("Oid", new Guid(id)));
            else
                return new FormPropertyObject(session);
        }

        /// <summary>
        /// Accepts only FormPropertyObject; any other implementation is ignored and raises no
        /// event. The event fires after the collection already holds the editor.
        /// </summary>
        public void AddEditor(IPropertyEditor editor)
        {
            if (editor is FormPropertyObject formPropertyObject)
            {
                this.Properties.Add(formPropertyObject);
                //Invoke any subscriptions to this event
                if (this.EditorAddedEvent != null)
                    this.EditorAddedEvent?.Invoke(this, new PropertyEditorEventArgs(editor));
            }
        }

        /// <summary>
        /// Other IPropertyEditor types are ignored. Subscribers are notified only after the editor
        /// has left the collection.
        /// </summary>
        public void RemoveEditor(IPropertyEditor editor)
        {
            if (editor is FormPropertyObject formPropertyObject)
            {
                this.Properties.Remove(formPropertyObject);
                //Invoke any subscriptions to this event
                if (this.EditorRemovedEvent != null)
                    this.EditorRemovedEvent?.Invoke(this, new PropertyEditorEventArgs(editor));
            }
        }

        [Association("Form-Hyperlinks")]
        public XPCollection<StaticHyperlinkObject> Hyperlinks
        {
            get
            {
                return GetCollection<StaticHyperlinkObject>("Hyperlinks");
            }
        }

        IList<IStaticHyperlinkObject> IStaticHyperlinks.Hyperlinks => this.Hyperlinks.ToList<IStaticHyperlinkObject>();

        /// <summary>
        /// The new hyperlink lives in the form's session but belongs to no form until AddHyperlink.
        /// </summary>
        public IStaticHyperlinkObject GetNewHyperlink()
        {
            return new StaticHyperlinkObject(this.Session);
        }

        /// <summary>
        /// Other IStaticHyperlinkObject types are skipped silently, and no event is raised for
        /// hyperlinks.
        /// </summary>
        public void AddHyperlink(IStaticHyperlinkObject hyperlink)
        {
            if (hyperlink is StaticHyperlinkObject hyperlinkObject)
                this.Hyperlinks.Add(hyperlinkObject);
        }

        public void RemoveHyperlink(IStaticHyperlinkObject hyperlink)
        {
            if (hyperlink is StaticHyperlinkObject hyperlinkObject)
                this.Hyperlinks.Remove(hyperlinkObject);
        }

        [Association("Form-StaticImages")]
        public XPCollection<StaticImageObject> StaticImages
        {
            get
            {
                return GetCollection<StaticImageObject>("StaticImages");
            }
        }

        IList<IStaticImageObject> IStaticImages.StaticImages => this.StaticImages.ToList<IStaticImageObject>();

        /// <summary>
        /// Created in the form's session and unlinked until AddStaticImage.
        /// </summary>
        public IStaticImageObject GetNewStaticImage()
        {
            return new StaticImageObject(this.Session);
        }

        /// <summary>
        /// Only StaticImageObject instances are added; others are ignored.
        /// </summary>
        public void AddStaticImage(IStaticImageObject image)
        {
            if (image is StaticImageObject imageObject)
                this.StaticImages.Add(imageObject);
        }

        public void RemoveStaticImage(IStaticImageObject image)
        {
            if (image is StaticImageObject imageObject)
                this.StaticImages.Remove(imageObject);
        }

        [Association("Form-StaticTexts")]
        public XPCollection<StaticTextObject> StaticTexts
        {
            get
            {
                return GetCollection<StaticTextObject>("StaticTexts");
            }
        }

        IList<IStaticTextObject> IStaticText.StaticTexts => this.StaticTexts.ToList<IStaticTextObject>();

        /// <summary>
        /// Created in the form's session and unlinked until AddStaticText.
        /// </summary>
        public IStaticTextObject GetNewStaticText()
        {
            return new StaticTextObject(this.Session);
        }

        /// <summary>
        /// Despite the parameter name, only StaticTextObject instances are added; others are
        /// ignored.
        /// </summary>
        public void AddStaticText(IStaticTextObject image)
        {
            if (image is StaticTextObject textObject)
                this.StaticTexts.Add(textObject);
        }

        public void RemoveStaticText(IStaticTextObject image)
        {
            if (image is StaticTextObject textObject)
                this.StaticTexts.Remove(textObject);
        }

        /// <summary>
        /// A separate association from WebBrowser. The IStaticBrowsers members below read and write
        /// only WebBrowser, never this collection.
        /// </summary>
        [Association("Form-Browser")]
        public XPCollection<BrowserObject> Browser
        {
            get
            {
                return GetCollection<BrowserObject>("Browser");
            }
        }

        [Association("Form-WebBrowsers")]
        public XPCollection<WebBrowserObject> WebBrowser
        {
            get
            {
                return GetCollection<WebBrowserObject>("WebBrowser");
            }
        }

        IList<IStaticBrowserObject> IStaticBrowsers.WebBrowser => this.WebBrowser.ToList<IStaticBrowserObject>();

        /// <summary>
        /// Always returns a WebBrowserObject, so GetNewBrowser and AddBrowser pair up and the new
        /// object passes the type check in AddBrowser.
        /// </summary>
        public IStaticBrowserObject GetNewBrowser()
        {
            return new WebBrowserObject(this.Session);
        }

        /// <summary>
        /// Only WebBrowserObject instances are added; others are ignored.
        /// </summary>
        public void AddBrowser(IStaticBrowserObject browser)
        {
            if (browser is WebBrowserObject browserObject)
                this.WebBrowser.Add(browserObject);
        }

        public void RemoveBrowser(IStaticBrowserObject browser)
        {
            if (browser is WebBrowserObject browserObject)
                this.WebBrowser.Remove(browserObject);
        }

        /// <summary>
        /// Subscribers attached through IForm are forwarded to the object's own Changed event, so
        /// they receive the same notifications as direct subscribers.
        /// </summary>
        event ObjectChangeEventHandler IForm.Changed
        {
            add
            {
                this.Changed += value;
            }

            remove
            {
                this.Changed -= value;
            }
        }

        /// <summary>
        /// These IDataObject members, reached through the interfaces above, forward straight to the
        /// base implementations.
        /// </summary>
        void IDataObject.Reload()
        {
            base.Reload();
        }

        bool IDataObject.IsDeleted
        {
            get
            {
                return base.IsDeleted;
            }
        }

        void IDataObject.Delete()
        {
            base.Delete();
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so stored categories are never overwritten with "Home".
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            this.NavigationCategory = "Home";
        }
    }
}
