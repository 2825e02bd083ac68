/*
 * Persists a web data form as an XPO object. It holds flags for saving, creating and deleting
 * records, display texts, an image, and a link to its owning web project. It also holds aggregated
 * property editors, four kinds of static content and a serialized set of default property values.
 * Interface members such as IForm.Properties and the IStaticContent lists wrap the XPO collections
 * in XpoList instances built once on first access. Clone builds a copy in the given session,
 * cloning the property objects and recreating each static item by copying its fields.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// OptimisticLocking(false) keeps XPO from adding and checking a lock field on save, so
    /// concurrent edits are not rejected; the Custom caption names the class in the XAF model.
    /// </summary>
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [Custom("Caption", "WebApi Form")]    
    public class WebDataFormObject : CalneMex, IFormType, IWebDataForm, IStaticContent, IDatabaseObject
    {
        public WebDataFormObject(Session session)
            : base(session)
        { }

        private string databaseName;
        /// <summary>
        /// Browsable(false) hides it from property grids and UI editors, but the value is still
        /// stored.
        /// </summary>
        [Browsable(false)]
        public string DatabaseName
        {
            get => databaseName;
            set => SetProperty(ref databaseName, value);
        }

        private string tableName;
        [Browsable(false)]
        public string TableName
        {
            get => tableName;
            set => SetProperty(ref tableName, value);
        }

        private bool allowSave;
        public bool AllowSave
        {
            get => allowSave;
            set => SetProperty(ref allowSave, value);
        }

        private bool allowNew;
        public bool AllowNew
        {
            get => allowNew;
            set => SetProperty(ref allowNew, value);
        }

        private bool allowDelete;
        public bool AllowDelete
        {
            get => allowDelete;
            set => SetProperty(ref allowDelete, value);
        }

        private bool showListDetail;
        public bool ShowListDetail
        {
            get => showListDetail;
            set => SetProperty(ref showListDetail, value);
        }       

        private string name;
        public string Name
        {
            get => name;
            set => SetProperty(ref name, value);
        }

        private string caption;

        public string Caption
        {
            get => caption;
            set => SetProperty(ref caption, value);
        }

        private string navigationCategory;
        public string NavigationCategory
        {
            get => navigationCategory;
            set => SetProperty(ref navigationCategory, value);
        }

        private string description;
        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get => description;
            set => SetProperty(ref description, value);
        }

        private FormObjectType _FormType;

        public FormObjectType FormType
        {
            get => _FormType;
            set => SetProperty(ref _FormType, value);
        }


        /// <summary>
        /// Exposes the owning project through IWebDataForm as an IProjectModel.
        /// </summary>
        IProjectModel IWebDataForm.Project => Project;

        private WebDataProjectObject project;
        /// <summary>
        /// Paired by name with WebDataProjectObject.Forms; XPO keeps both ends in step, so
        /// assigning Project places the form in that collection.
        /// </summary>
        [Association("WebDataProject-Forms")]
        public WebDataProjectObject Project
        {
            get => project;
            set => SetProperty(ref project, value);
        }

        ISyncList<IPropertyEditor> properties;
        /// <summary>
        /// Built from Properties on first access and cached in the properties field.
        /// </summary>
        System.Collections.Generic.IList<IPropertyEditor> IForm.Properties => properties ??= new XpoList<IPropertyEditor>(Properties);

        /// <summary>
        /// Aggregated, so property objects are deleted with the form; the static content
        /// associations below are not aggregated, and XPO does not delete those items with the
        /// form.
        /// </summary>
        [Association("WebDataForm-Properties"), Aggregated]
        public XPCollection<WebDataPropertyObject> Properties => GetCollection<WebDataPropertyObject>();

        private string _FormImageName;
        
        public string FormImageName
        {
            get => _FormImageName;
            set => SetProperty(ref _FormImageName, value);
        }

        private byte[] _FormImage;

        public byte[] FormImage
        {
            get => _FormImage;
            set => SetProperty(ref _FormImage, value);
        }

        #region IStaticContents

        [Association("WebDataForm-Hyperlinks")]
        public XPCollection<StaticHyperlinkObject> Hyperlinks => GetCollection<StaticHyperlinkObject>();

        ISyncList<IStaticHyperlink> hyperlinks;
        ISyncList<IStaticHyperlink> IStaticContent.StaticHyperlinks => hyperlinks ??= new XpoList<IStaticHyperlink>(Hyperlinks);

        [Association("WebDataForm-StaticImages")]
        public XPCollection<StaticImageObject> StaticImages => GetCollection<StaticImageObject>();

        ISyncList<IStaticImage> staticImages;
        ISyncList<IStaticImage> IStaticContent.StaticImages => staticImages ??= new XpoList<IStaticImage>(StaticImages);

        [Association("WebDataForm-StaticTexts")]
        public XPCollection<StaticTextObject> StaticTexts => GetCollection<StaticTextObject>();

        ISyncList<IStaticTextObject> staticTexts;
        ISyncList<IStaticTextObject> IStaticContent.StaticText => staticTexts ??= new XpoList<IStaticTextObject>(StaticTexts);

        [Association("WebDataForm-WebBrowsers")]
        public XPCollection<WebBrowserObject> WebBrowser => GetCollection<WebBrowserObject>();

        ISyncList<IStaticBrowser> staticBrowsers;
        ISyncList<IStaticBrowser> IStaticContent.StaticBrowsers => staticBrowsers ??= new XpoList<IStaticBrowser>(WebBrowser);

        #endregion        

        /// <summary>
        /// The field initializer gives a new object an empty collection before any load.
        /// </summary>
        PropertyDefaultCollection defaultPropertyValues = new PropertyDefaultCollection();

        [Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(ObjectSerializeConverter<PropertyDefaultCollection>))]
        public PropertyDefaultCollection DefaultPropertyValues
        {
            get
            {
                // Recreated when null, for example after a null was assigned or loaded, so callers
                // never get null.
                if (defaultPropertyValues == null) 
                { 
                    defaultPropertyValues = new PropertyDefaultCollection();
                }

                return defaultPropertyValues; 
            }
            set
            {
                // The name string must match the property name, because XPO uses it for change
                // tracking and notification.
                base.SetPropertyValue("DefaultPropertyValues", ref defaultPropertyValues, value);
            }
        }

        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            // This method calls no Save, unlike the project clones, which save each form clone
            // after adding it.
            var clone = base.Clone(session, sync) as WebDataFormObject;
            foreach (var property in Properties)
            {
                // Each property object clones itself, so its own Clone decides what is copied.
                var propertyClone = property.Clone(session, sync) as WebDataPropertyObject;
                clone.Properties.Add(propertyClone);
            }

            foreach (var hyperlink in Hyperlinks)
            {
                // Static items are rebuilt field by field, so only the fields assigned here reach
                // the copy.
                var hyperlinkClone = session.GetNewObject<StaticHyperlinkObject>();
                hyperlinkClone.HyperlinkCaption = hyperlink.HyperlinkCaption;
                hyperlinkClone.HyperlinkURL = hyperlink.HyperlinkURL;
                clone.Hyperlinks.Add(hyperlinkClone);
            }

            foreach (var image in StaticImages)
            {
                var imageClone = session.GetNewObject<StaticImageObject>();
                imageClone.Image = image.Image;
                imageClone.URL = image.URL;
                clone.StaticImages.Add(imageClone);
            }

            foreach (var text in StaticTexts)
            {
                var textClone = session.GetNewObject<StaticTextObject>();
                textClone.RTF = text.RTF;
                textClone.Description = text.Description;
                textClone.BackGroundColor = text.BackGroundColor;
                clone.StaticTexts.Add(textClone);
            }

            foreach (var browser in WebBrowser)
            {
                var browserClone = session.GetNewObject<WebBrowserObject>();
                browserClone.URL = browser.URL;
                clone.WebBrowser.Add(browserClone);
            }

            // The copy gets its own collection object from PropertyDefaultCollection.Clone instead
            // of sharing this form's instance.
            clone.DefaultPropertyValues = DefaultPropertyValues.Clone() as PropertyDefaultCollection;

            return clone;
        }

        /// <summary>
        /// These explicit IDatabaseObject members forward to the base Reload and IsDeleted.
        /// </summary>
        void IDatabaseObject.Reload()
        {
            base.Reload();
        }

        bool IDatabaseObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }

    }
}
