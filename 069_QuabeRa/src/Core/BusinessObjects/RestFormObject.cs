/*
 * Persistent REST form definition inside a RestProjectObject: naming, navigation, image, scripts
 * for get, create, update and delete, and the names held in AccountName and CreateForm. It owns
 * its property editors, action scripts and relationships as aggregated collections, and links
 * hyperlinks, static images, static texts and web browsers through plain associations. Every
 * interface view of these collections is a list copy made on each read, so changes must go through
 * the Add and Remove methods, which accept only the concrete persistent types and ignore anything
 * else. Adding or removing a property editor raises EditorAddedEvent or EditorRemovedEvent after
 * the collection changes.
 */
namespace QuabeRa.Core.BusinessObjects
{
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using QuabeRa.Core.Enums;
    using QuabeRa.Core.Events;
    using QuabeRa.Core.Interfaces;

    /// <summary>
    /// Optimistic locking is off, so concurrent saves of the same form are not rejected as
    /// conflicts.
    /// </summary>
    [MemberDesignTimeVisibility(true), OptimisticLocking(false), Browsable(true)]
    public class RestFormObject : CalneMex, IRestForm, IForm, INavigationItem, IDataObject, IFormImage, IFormType, IStaticHyperlinks, IStaticImages, IStaticText, IStaticBrowsers
    {
        private string _Name;
        private string _Caption;
        private string _NavigationCategory;
        private string _Description;
        private string _FormImageName;
        private Image _FormImage;
        private bool _ShowListDetail;
        private string getScript;
        private string createScript;
        private string updateScript;
        private string deleteScript;
        private string accountName;
        private string createForm;
        private FormObjectType _FormType;
        private RestProjectObject _Project;

        /// <summary>
        /// Raised by AddEditor after a property is added; RemoveEditor raises EditorRemovedEvent
        /// the same way. Neither fires for changes made directly on Properties.
        /// </summary>
        public event PropertyEditorAddedEventHandler EditorAddedEvent;

        public event PropertyEditorRemovedEventHandler EditorRemovedEvent;

        public RestFormObject()
        {
        }

        public RestFormObject(Session session) : base(session)
        {
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                base.SetPropertyValue("Name", ref this._Name, value);
            }
        }

        /// <summary>
        /// Drops only space characters, e.g. "Order Line Items" becomes "OrderLineItems"; tabs and
        /// other whitespace stay, and a null Name throws NullReferenceException.
        /// </summary>
        public string GetName()
        {
            return this.Name.Replace(" ", "");
        }

        /// <summary>
        /// Size(150) limits the stored caption to 150 characters.
        /// </summary>
        [Size(150)]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                base.SetPropertyValue("Caption", ref this._Caption, value);
            }
        }

        public string NavigationCategory
        {
            get
            {
                return this._NavigationCategory;
            }
            set
            {
                base.SetPropertyValue("NavigationCategory", ref this._NavigationCategory, value);
            }
        }

        [Size(-1)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                base.SetPropertyValue("Description", ref this._Description, value);
            }
        }

        public string FormImageName
        {
            get
            {
                return this._FormImageName;
            }
            set
            {
                base.SetPropertyValue("FormImageName", ref this._FormImageName, value);
            }
        }

        /// <summary>
        /// Image has no column type of its own, so it is persisted through ImageValueConverter.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        public Image FormImage
        {
            get
            {
                return this._FormImage;
            }
            set
            {
                base.SetPropertyValue("FormImage", ref this._FormImage, value);
            }
        }

        public bool ShowListDetail
        {
            get
            {
                return this._ShowListDetail;
            }
            set
            {
                base.SetPropertyValue("ShowListDetail", ref this._ShowListDetail, value);
            }
        }

        /// <summary>
        /// Each of the four CRUD scripts is stored as unlimited-length text through Size(-1).
        /// </summary>
        [Size(-1)]
        public string GetScript
        {
            get
            {
                return this.getScript;
            }
            set
            {
                base.SetPropertyValue("GetScript", ref this.getScript, value);
            }
        }

        [Size(-1)]
        public string CreateScript
        {
            get
            {
                return this.createScript;
            }
            set
            {
                base.SetPropertyValue("CreateScript", ref this.createScript, value);
            }
        }

        [Size(-1)]
        public string UpdateScript
        {
            get
            {
                return this.updateScript;
            }
            set
            {
                base.SetPropertyValue("UpdateScript", ref this.updateScript, value);
            }
        }

        [Size(-1)]
        public string DeleteScript
        {
            get
            {
                return this.deleteScript;
            }
            set
            {
                base.SetPropertyValue("DeleteScript", ref this.deleteScript, value);
            }
        }

        /// <summary>
        /// The name of the designed class whose records are the accounts this form's calls sign in with.
        /// </summary>
        public string AccountName
        {
            get { return this.accountName; }
            set { base.SetPropertyValue("AccountName", ref this.accountName, value); }
        }

        /// <summary>
        /// The name of the designed form filled in before the create script runs (none: the standard new record).
        /// </summary>
        public string CreateForm
        {
            get { return this.createForm; }
            set { base.SetPropertyValue("CreateForm", ref this.createForm, value); }
        }

        public FormObjectType FormType
        {
            get
            {
                return this._FormType;
            }
            set
            {
                base.SetPropertyValue("FormType", ref this._FormType, value);
            }
        }

        /// <summary>
        /// Other end of RestProjectObject.Forms, which is Aggregated, so deleting the project
        /// deletes its forms.
        /// </summary>
        [Association("RestProject-RestForms")]
        public RestProjectObject Project
        {
            get
            {
                return this._Project;
            }
            set
            {
                base.SetPropertyValue("Project", ref this._Project, value);
            }
        }

        /// <summary>
        /// Aggregated: action scripts are owned by the form and deleted with it. The string passed
        /// to GetCollection must stay equal to the property name.
        /// </summary>
        [Association("RestForm-RestActionScripts"), Aggregated]
        public XPCollection<RestFormActionScriptObject> ActionScripts
        {
            get
            {
                return base.GetCollection<RestFormActionScriptObject>("ActionScripts");
            }
        }

        /// <summary>
        /// Aggregated like ActionScripts; these RestFormPropertyObject rows are the form's property
        /// editors.
        /// </summary>
        [Association("RestForm-RestProperties"), Aggregated]
        public XPCollection<RestFormPropertyObject> Properties
        {
            get
            {
                return base.GetCollection<RestFormPropertyObject>("Properties");
            }
        }

        /// <summary>
        /// Returns a new list copied from Properties on each read, so adding to or removing from it
        /// leaves the form unchanged; use AddEditor and RemoveEditor instead.
        /// </summary>
        IList<IPropertyEditor> IForm.Properties
        {
            get
            {
                return this.Properties.ToList<IPropertyEditor>();
            }
        }

        /// <summary>
        /// This overload passes the id on and creates any new editor in this form's session.
        /// </summary>
        public IPropertyEditor GetNewEditor(string id = "") =>
            this.GetNewEditor(base.Session, id);

        /// <summary>
        /// With a non-empty id, parses it as a Guid (a malformed id throws FormatException) and
        /// looks up the RestFormPropertyObject with that Oid in this form's own session, returning
        /// null when none matches; the session argument is used only when id is empty, where a new
        /// editor is created. A new editor belongs to no form until AddEditor is called.
        /// </summary>
        public IPropertyEditor GetNewEditor(Session session, string id = "")
        {
            if (!string.IsNullOrEmpty(id))
            {
                return base.Session.FindObject<RestFormPropertyObject>(new BinaryOperator("Oid", new Guid(id), BinaryOperatorType.Equal));
            }
            return new RestFormPropertyObject(session);
        }

        /// <summary>
        /// Only a RestFormPropertyObject is added; any other IPropertyEditor is ignored without
        /// error and raises no event. The event fires after the add, so handlers already see the
        /// editor in Properties.
        /// </summary>
        public void AddEditor(IPropertyEditor editor)
        {
            if (editor is RestFormPropertyObject)
            {
                this.Properties.Add((RestFormPropertyObject)editor);
                if (this.EditorAddedEvent != null)
                {
                    this.EditorAddedEvent(this, new PropertyEditorEventArgs(editor));
                }
            }
        }

        /// <summary>
        /// Mirror of AddEditor: removes a RestFormPropertyObject and then raises
        /// EditorRemovedEvent; other implementations are ignored. The event is raised even when the
        /// editor was not in the collection.
        /// </summary>
        public void RemoveEditor(IPropertyEditor editor)
        {
            if (editor is RestFormPropertyObject)
            {
                this.Properties.Remove((RestFormPropertyObject)editor);
                if (this.EditorRemovedEvent != null)
                {
                    this.EditorRemovedEvent(this, new PropertyEditorEventArgs(editor));
                }
            }
        }

        /// <summary>
        /// Aggregated, so the form's relationship rows are deleted with it.
        /// </summary>
        [Association("RestForm-RestRelationships"), Aggregated]
        public XPCollection<RestFormRelationshipObject> Relationships
        {
            get
            {
                return base.GetCollection<RestFormRelationshipObject>("Relationships");
            }
        }

        /// <summary>
        /// Unlike Properties, ActionScripts and Relationships, this and the image, text and browser
        /// collections are not Aggregated, so XPO does not delete their objects together with the
        /// form.
        /// </summary>
        [Association("RestForm-Hyperlinks")]
        public XPCollection<StaticHyperlinkObject> Hyperlinks
        {
            get
            {
                return base.GetCollection<StaticHyperlinkObject>("Hyperlinks");
            }
        }

        /// <summary>
        /// A fresh list copy per read, like IForm.Properties; it does not write back to Hyperlinks.
        /// </summary>
        IList<IStaticHyperlinkObject> IStaticHyperlinks.Hyperlinks
        {
            get
            {
                return this.Hyperlinks.ToList<IStaticHyperlinkObject>();
            }
        }

        /// <summary>
        /// Creates the hyperlink in this form's session but does not attach it; pass it to
        /// AddHyperlink to link it.
        /// </summary>
        public IStaticHyperlinkObject GetNewHyperlink()
        {
            return new StaticHyperlinkObject(base.Session);
        }

        /// <summary>
        /// Accepts only StaticHyperlinkObject; other implementations are ignored. RemoveHyperlink
        /// works the same way.
        /// </summary>
        public void AddHyperlink(IStaticHyperlinkObject hyperlink)
        {
            if (hyperlink is StaticHyperlinkObject)
            {
                this.Hyperlinks.Add((StaticHyperlinkObject)hyperlink);
            }
        }

        public void RemoveHyperlink(IStaticHyperlinkObject hyperlink)
        {
            if (hyperlink is StaticHyperlinkObject)
            {
                this.Hyperlinks.Remove((StaticHyperlinkObject)hyperlink);
            }
        }

        [Association("RestForm-StaticImages")]
        public XPCollection<StaticImageObject> StaticImages
        {
            get
            {
                return base.GetCollection<StaticImageObject>("StaticImages");
            }
        }

        IList<IStaticImageObject> IStaticImages.StaticImages
        {
            get
            {
                return this.StaticImages.ToList<IStaticImageObject>();
            }
        }

        /// <summary>
        /// As with hyperlinks, the new image is created in this session and stays unattached until
        /// AddStaticImage; values that are not StaticImageObject are ignored by Add and Remove.
        /// </summary>
        public IStaticImageObject GetNewStaticImage()
        {
            return new StaticImageObject(base.Session);
        }

        public void AddStaticImage(IStaticImageObject image)
        {
            if (image is StaticImageObject)
            {
                this.StaticImages.Add((StaticImageObject)image);
            }
        }

        public void RemoveStaticImage(IStaticImageObject image)
        {
            if (image is StaticImageObject)
            {
                this.StaticImages.Remove((StaticImageObject)image);
            }
        }

        [Association("RestForm-StaticTexts")]
        public XPCollection<StaticTextObject> StaticTexts
        {
            get
            {
                return base.GetCollection<StaticTextObject>("StaticTexts");
            }
        }

        IList<IStaticTextObject> IStaticText.StaticTexts
        {
            get
            {
                return this.StaticTexts.ToList<IStaticTextObject>();
            }
        }

        /// <summary>
        /// Same pattern for static texts: created unattached in this session, and only
        /// StaticTextObject instances are added or removed.
        /// </summary>
        public IStaticTextObject GetNewStaticText()
        {
            return new StaticTextObject(base.Session);
        }

        public void AddStaticText(IStaticTextObject image)
        {
            if (image is StaticTextObject)
            {
                this.StaticTexts.Add((StaticTextObject)image);
            }
        }

        public void RemoveStaticText(IStaticTextObject image)
        {
            if (image is StaticTextObject)
            {
                this.StaticTexts.Remove((StaticTextObject)image);
            }
        }

        /// <summary>
        /// The collection name string WebBrowser must match the property name for GetCollection to
        /// find the association.
        /// </summary>
        [Association("RestForm-WebBrowsers")]
        public XPCollection<WebBrowserObject> WebBrowser
        {
            get
            {
                return base.GetCollection<WebBrowserObject>("WebBrowser");
            }
        }

        IList<IStaticBrowserObject> IStaticBrowsers.WebBrowser
        {
            get
            {
                return this.WebBrowser.ToList<IStaticBrowserObject>();
            }
        }

        /// <summary>
        /// Browsers follow the same pattern: created unattached in this session, added or removed
        /// only when they are WebBrowserObject.
        /// </summary>
        public IStaticBrowserObject GetNewBrowser()
        {
            return new WebBrowserObject(base.Session);
        }

        public void AddBrowser(IStaticBrowserObject browser)
        {
            if (browser is WebBrowserObject)
            {
                this.WebBrowser.Add((WebBrowserObject)browser);
            }
        }

        public void RemoveBrowser(IStaticBrowserObject browser)
        {
            if (browser is WebBrowserObject)
            {
                this.WebBrowser.Remove((WebBrowserObject)browser);
            }
        }

        /// <summary>
        /// Runs only for newly created forms, so a new form starts in the Home navigation category
        /// while stored forms keep their saved value.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.NavigationCategory = "Home";
        }

        /// <summary>
        /// Subscriptions made through IForm are attached directly to the base Changed event, so
        /// interface users receive the same change notifications as the persistent object.
        /// </summary>
        event ObjectChangeEventHandler IForm.Changed
        {
            add
            {
                base.Changed += value;
            }
            remove
            {
                base.Changed -= value;
            }
        }

        /// <summary>
        /// IDataObject calls forward to the base persistent Reload, IsDeleted and Delete.
        /// </summary>
        void IDataObject.Reload()
        {
            base.Reload();
        }

        bool IDataObject.IsDeleted =>
            base.IsDeleted;

        void IDataObject.Delete()
        {
            base.Delete();
        }
    }
}
