/*
 * Persists a website database project together with the forms it owns and the databases it links
 * to, and defines the form type that holds a table name, its owning project and static hyperlinks,
 * images, texts and browsers. Both classes handle child objects the same way: a GetNew method
 * creates an unattached object in a session, Add and Remove change the association only when given
 * the concrete persistent type, and each interface-typed list is a fresh copy. Explicit interface
 * members forward Save, Reload, Delete and IsDeleted to the inherited members, so callers can work
 * through the interfaces alone.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.BusinessObjects
{
    [CustomAttribute(@"Caption", @"Website Api")]
    public class WebsiteDatabaseProject : CalneMex, IWebDatabaseProject, IModuleViewModelObject, IModuleCloneable
    {
        public WebsiteDatabaseProject(Session session) : base(session) { }

        private string projectName;
        /// <summary>
        /// Both rules run on save, so an empty or duplicate project name blocks saving rather than
        /// failing at assignment.
        /// </summary>
        [RuleUniqueValue(@"WebsiteApiProjectName is Unique", DefaultContexts.Save)]
        [RuleRequiredField(@"WebsiteApiProjectName Is Required", DefaultContexts.Save)]
        public string ProjectName
        {
            get => projectName;
            set => SetPropertyValue(nameof(ProjectName), ref projectName, value);
        }

        /// <summary>
        /// Name and Description are unstored aliases that write through ProjectName and
        /// ProjectDescription, so they get the same change tracking and validation.
        /// </summary>
        [NonPersistent]
        public string Name { get => ProjectName; set => ProjectName = value; }

        private string projectDescription;
        public string ProjectDescription
        {
            get => projectDescription;
            set => SetPropertyValue(nameof(ProjectDescription), ref projectDescription, value);
        }

        [NonPersistent]
        public string Description { get => ProjectDescription; set => ProjectDescription = value; }


        private string model;
        /// <summary>
        /// Unlimited size keeps Model and Schema from being cut to the default string column
        /// length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Model
        {
            get => model;
            set => SetPropertyValue(nameof(Model), ref model, value);
        }
        private string schema;
        [Size(SizeAttribute.Unlimited)]
        public string Schema
        {
            get => schema;
            set => SetPropertyValue(nameof(Schema), ref schema, value);
        }

        /// <summary>
        /// Aggregated ties the forms' lifetime to the project, so deleting the project deletes its
        /// forms; the other end is WebDatabaseFormObject.Api.
        /// </summary>
        [Association("Api-Forms"), Aggregated]
        public XPCollection<WebDatabaseFormObject> Forms => GetCollection<WebDatabaseFormObject>(nameof(Forms));

        /// <summary>
        /// ToList builds a new list on every read, so adding to the returned list does not change
        /// Forms; AddForm is the way to link a form.
        /// </summary>
        IList<IForm> IProject.Forms => Forms.ToList<IForm>();

        public IForm GetNewForm()
        {
            return GetNewForm(Session);
        }

        /// <summary>
        /// The form is only created in the given session and is not linked; AddForm or setting its
        /// Api links it to this project.
        /// </summary>
        public IForm GetNewForm(Session session)
        {
            return new WebDatabaseFormObject(session);
        }

        /// <summary>
        /// Any other IForm implementation is ignored without error.
        /// </summary>
        public void AddForm(IForm form)
        {
            if (form is WebDatabaseFormObject dataform)
            {
                Forms.Add(dataform);
            }
        }

        /// <summary>
        /// This side is not aggregated, so removing a database only unlinks it and does not delete
        /// the object.
        /// </summary>
        [Association("WebApi-Database")]
        public XPCollection<WebsiteDatabaseObject> Databases => GetCollection<WebsiteDatabaseObject>(nameof(Databases));

        IList<IWebsiteDatabase> IWebDatabaseProject.Databases => Databases.ToList<IWebsiteDatabase>();

        public IWebsiteDatabase GetNewDatabase()
        {
            return GetNewDatabase(Session);
        }

        public IWebsiteDatabase GetNewDatabase(Session session)
        {
            return new WebsiteDatabaseObject(session);
        }

        public void AddDatabase(IWebsiteDatabase data)
        {
            if (data is WebsiteDatabaseObject dataform)
            {
                Databases.Add(dataform);
            }
        }

        /// <summary>
        /// Skips an id that a linked database already has, then looks the object up by Oid in this
        /// project's session and links it only if found, so an unknown id does nothing.
        /// </summary>
        public void AddDatabase(string id)
        {
            if (Databases.Any(c => c.Id == id)) return;
            // Passing id as the value for "?" keeps it out of the criteria text itself.
            CriteriaOperator criteria = CriteriaOperator.Parse("[Oid] == ?", id);
            var data = Session.FindObject<WebsiteDatabaseObject>(criteria);
            if (data != null)
            {
                Databases.Add(data);
            }
        }

        public void RemoveDatabase(IWebsiteDatabase data)
        {
            if (data is WebsiteDatabaseObject dataform)
            {
                Databases.Remove(dataform);
            }
        }

        /// <summary>
        /// Only the first linked database with a matching Id is unlinked; the object itself stays
        /// in the session.
        /// </summary>
        public void RemoveDatabase(string id)
        {
            var data = Databases.FirstOrDefault(c => c.Id == id);
            if (data != null)
            {
                Databases.Remove(data);
            }
        }

        /// <summary>
        /// The copy is made by CloneHelper for the target session; sync is passed through
        /// unchanged.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            return new CloneHelper(targetSession).Clone(this, sync, true);
        }

        #region IModuleViewModelObject

        void IModuleViewModelObject.Save()
        {
            Save();
        }

        void IDataObject.Reload()
        {
            Reload();
        }

        bool IDataObject.IsDeleted => IsDeleted;

        void  IDataObject.Delete()
        {
            Delete();
        }

        #endregion
    }

    /// <summary>
    /// A form of a website database project that, besides its inherited properties, keeps a hidden
    /// table name, a form type and four collections of static elements, each handled by the same
    /// GetNew, Add and Remove trio.
    /// </summary>
    [CustomAttribute(@"Caption", @"WebApi Form")]
    public class WebDatabaseFormObject : ApiFormObjectBase, IForm, IFormType,
        IDatabaseApiForm, IStaticHyperlinks, IStaticImages, IStaticText, IStaticBrowsers
    {
        public WebDatabaseFormObject(Session session) : base(session) { }

        /// <summary>
        /// Copies the inherited Properties collection into a new list on every read.
        /// </summary>
        IList<IPropertyEditor> IForm.Properties => Properties.ToList<IPropertyEditor>();

        /// <summary>
        /// A website-database form has no form image.
        /// </summary>
        string IForm.FormImageName => null;

        [Browsable(false)]
        public string TableName
        {
            get
            {
                return tableName;
            }

            set
            {
                SetPropertyValue(nameof(TableName), ref tableName, value);
            }
        }

        private string tableName;
        /// <summary>
        /// Gives callers the owning project through its interface; it is null while the form
        /// belongs to no project.
        /// </summary>
        public IWebDatabaseProject WebApi => Api;

        private WebsiteDatabaseProject _Api;
        /// <summary>
        /// Setting Api also adds the form to that project's Forms, because both sides share the
        /// Api-Forms association.
        /// </summary>
        [Association("Api-Forms")]
        public WebsiteDatabaseProject Api
        {
            get => _Api;
            set => SetPropertyValue(nameof(Api), ref _Api, value);
        }

        private FormObjectType _FormType;
        public FormObjectType FormType
        {
            get => _FormType;
            set => SetPropertyValue(nameof(FormType), ref _FormType, value);
        }
        #region Hyperlink

        /// <summary>
        /// This side is not aggregated, so removing an element only unlinks it from this form.
        /// </summary>
        [Association("DataForm-Hyperlinks")]
        public XPCollection<StaticHyperlinkObject> Hyperlinks => GetCollection<StaticHyperlinkObject>(nameof(Hyperlinks));
        IList<IStaticHyperlinkObject> IStaticHyperlinks.Hyperlinks => Hyperlinks.ToList<IStaticHyperlinkObject>();

        /// <summary>
        /// Created in this form's session but not linked until passed to AddHyperlink.
        /// </summary>
        public IStaticHyperlinkObject GetNewHyperlink()
        {
            return new StaticHyperlinkObject(Session);
        }

        public void AddHyperlink(IStaticHyperlinkObject hyperlink)
        {
            if (hyperlink is StaticHyperlinkObject image)
            {
                Hyperlinks.Add(image);
            }
        }

        public void RemoveHyperlink(IStaticHyperlinkObject hyperlink)
        {
            if (hyperlink is StaticHyperlinkObject image)
            {
                Hyperlinks.Remove(image);
            }
        }
        #endregion

        #region StaticImages

        [Association("DataForm-StaticImages")]
        public XPCollection<StaticImageObject> StaticImages => GetCollection<StaticImageObject>(nameof(StaticImages));
        IList<IStaticImageObject> IStaticImages.StaticImages => StaticImages.ToList<IStaticImageObject>();


        public IStaticImageObject GetNewStaticImage()
        {
            return new StaticImageObject(Session);
        }

        public void AddStaticImage(IStaticImageObject image)
        {
            if (image is StaticImageObject image1)
            {
                StaticImages.Add(image1);
            }
        }

        public void RemoveStaticImage(IStaticImageObject image)
        {
            if (image is StaticImageObject image1)
            {
                StaticImages.Remove(image1);
            }
        }
        #endregion

        #region Text

        [Association("DataForm-StaticTexts")]
        public XPCollection<StaticTextObject> StaticTexts => GetCollection<StaticTextObject>(nameof(StaticTexts));
        IList<IStaticTextObject> IStaticText.StaticTexts => StaticTexts.ToList<IStaticTextObject>();


        public IStaticTextObject GetNewStaticText()
        {
            return new StaticTextObject(Session);
        }

        public void AddStaticText(IStaticTextObject image)
        {
            if (image is StaticTextObject image1)
            {
                StaticTexts.Add(image1);
            }
        }

        public void RemoveStaticText(IStaticTextObject image)
        {
            if (image is StaticTextObject image1)
            {
                StaticTexts.Remove(image1);
            }
        }
        #endregion

        #region WebBrowser

        [Association("DataForm-WebBrowsers")]
        public XPCollection<WebBrowserObject> WebBrowser => GetCollection<WebBrowserObject>(nameof(WebBrowser));
        IList<IStaticBrowserObject> IStaticBrowsers.WebBrowser => WebBrowser.ToList<IStaticBrowserObject>();


        public IStaticBrowserObject GetNewBrowser()
        {
            return new WebBrowserObject(Session);
        }

        public void AddBrowser(IStaticBrowserObject browser)
        {
            if (browser is WebBrowserObject browser1)
            {
                WebBrowser.Add(browser1);
            }
        }

        public void RemoveBrowser(IStaticBrowserObject browser)
        {
            if (browser is WebBrowserObject browser1)
            {
                WebBrowser.Remove(browser1);
            }
        }
        #endregion

        /// <summary>
        /// Handlers added through IForm are attached to the inherited Changed event, so they get
        /// the same change notifications as direct subscribers.
        /// </summary>
        event ObjectChangeEventHandler IForm.Changed
        {
            add => base.Changed += value;
            remove => base.Changed -= value;
        }

        void IDataObject.Reload()
        {
            Reload();
        }

        bool IDataObject.IsDeleted => IsDeleted;

        void IDataObject.Delete()
        {
            Delete();
        }
    }
}
