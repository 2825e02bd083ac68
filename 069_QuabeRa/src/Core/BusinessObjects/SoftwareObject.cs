/*
 * Defines SoftwareObject, a persistent software project, and SoftwareAddonObject, which records
 * whether one SoftwareComponent is switched on for a project. A project holds display settings, an
 * installation identifier, a version counter, addon rows, and aggregated collections of forms and
 * form relations. As in FormObject, children are created through GetNew… calls, linked with Add…
 * calls, and exposed to interfaces as list copies. EnabledComponents derives its result from the
 * addon rows, and Clone hands the whole object to CloneHelper with a target session.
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
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Helper;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.BusinessObjects
{
    [DesignerObject]
    [MemberDesignTimeVisibility(true)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    public class SoftwareObject : CalneMex, IProject, IProjectInstallation, IProjectRelationships, ModuleBase.Interfaces.IModuleViewModelObject, ModuleBase.Interfaces.IModuleCloneable, IMainObject
    {
        private string _ProjectName;
        private string _ProjectDescription;
        private string _SoftwareTitle;
        private string _SoftwareVersion;
        /// <summary>
        /// Counter that GetVersionInterval raises by one on each call.
        /// </summary>
        private int _VersionInterval;

        private string _Category;
        private string _SoftwareSkin;
        private string _IconPath;
        private Image _ImageSplashScreen;
        private string _CreatedBy;
        private string _FontName;
        private int _FontSize;
        private string _HelpFilePath;
        private bool _Brandable;
        private DocumentInterface _SoftwareInterface;
        private string _Model;
        private Guid _InstallationGUID;
        private bool _Customizable;

        public SoftwareObject() : base() { }

        public SoftwareObject(Session session) : base(session) { }

        /// <summary>
        /// Runs only when a project is first created, so these are defaults for new projects. Each
        /// new project gets its own random InstallationGUID, while loaded projects keep their
        /// stored value.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            this.SoftwareSkin = "Black";
            this.Brandable = false;
            this.FontName = "Tahoma";
            this.FontSize = 8;
            this.InstallationGUID = Guid.NewGuid();
        }

        /// <summary>
        /// Read-only alias of Oid, the object's persisted key.
        /// </summary>
        public Guid SoftwareOid
        {
            get
            {
                return this.Oid;
            }
        }

        [Size(150)]
        public string ProjectName
        {
            get { return _ProjectName; }
            set { SetPropertyValue<string>("ProjectName", ref _ProjectName, value); }
        }

        /// <summary>
        /// Alias of ProjectName, so both names share one column and its 150-character limit.
        /// </summary>
        public string Name
        {
            get => this.ProjectName;
            set => this.ProjectName = value;
        }

        [Size(SizeAttribute.Unlimited)]
        public string ProjectDescription
        {
            get { return _ProjectDescription; }
            set { SetPropertyValue<string>("ProjectDescription", ref _ProjectDescription, value); }
        }

        /// <summary>
        /// Alias of ProjectDescription, stored in the same unlimited column.
        /// </summary>
        public string Description
        {
            get => this.ProjectDescription;
            set => this.ProjectDescription = value;
        }

        [Size(150)]
        public string SoftwareTitle
        {
            get { return _SoftwareTitle; }
            set { SetPropertyValue<string>("SoftwareTitle", ref _SoftwareTitle, value); }
        }

        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { SetPropertyValue<string>("SoftwareVersion", ref _SoftwareVersion, value); }
        }

        public int VersionInterval
        {
            get { return _VersionInterval; }
            set { SetPropertyValue("VersionInterval", ref _VersionInterval, value); }
        }

        /// <summary>
        /// Increments, calls SaveChanges, then returns the new value. With a stored value of 4, the
        /// call sets 5, saves and returns 5. Every call advances the counter, even if the caller
        /// discards the result.
        /// </summary>
        public int GetVersionInterval()
        {
            //get initial value and increment    
            this.VersionInterval += 1;
            this.SaveChanges();
            return this.VersionInterval;
        }

        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue<string>("Category", ref _Category, value); }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Size(100)]
        public string SoftwareSkin
        {
            get { return _SoftwareSkin; }
            set { SetPropertyValue<string>("SoftwareSkin", ref _SoftwareSkin, value); }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Size(SizeAttribute.Unlimited)]
        public string IconPath
        {
            get { return _IconPath; }
            set { SetPropertyValue<string>("IconPath", ref _IconPath, value); }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [ValueConverter(typeof(ImageValueConverter))]
        public Image ImageSplashScreen
        {
            get { return _ImageSplashScreen; }
            set { SetPropertyValue<Image>("ImageSplashScreen", ref _ImageSplashScreen, value); }
        }

        [Browsable(false)]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { SetPropertyValue<string>("CreatedBy", ref _CreatedBy, value); }
        }

        public string FontName
        {
            get { return _FontName; }
            set { SetPropertyValue<string>("FontName", ref _FontName, value); }
        }

        public int FontSize
        {
            get { return _FontSize; }
            set { SetPropertyValue<int>("FontSize", ref _FontSize, value); }
        }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        [Size(SizeAttribute.Unlimited)]
        public string HelpFilePath
        {
            get { return _HelpFilePath; }
            set { SetPropertyValue<string>("HelpFilePath", ref _HelpFilePath, value); }
        }

        public bool Brandable
        {
            get { return _Brandable; }
            set { SetPropertyValue<bool>("Brandable", ref _Brandable, value); }
        }

        public DocumentInterface SoftwareInterface
        {
            get { return _SoftwareInterface; }
            set { SetPropertyValue<DocumentInterface>("SoftwareInterface", ref _SoftwareInterface, value); }
        }

        [Browsable(false)]
        [Size(SizeAttribute.Unlimited)]
        public string Model
        {
            get { return _Model; }
            set { SetPropertyValue<string>("Model", ref _Model, value); }
        }

        [Browsable(false)]
        public Guid InstallationGUID
        {
            get { return _InstallationGUID; }
            set { SetPropertyValue<Guid>("InstallationGUID", ref _InstallationGUID, value); }
        }

        public bool Customizable
        {
            get { return _Customizable; }
            set { SetPropertyValue<bool>("Customizable", ref _Customizable, value); }
        }

        /// <summary>
        /// Built fresh on each read by walking Addons in collection order and keeping the Addon of
        /// each row whose IsEnabled is true. With no addon rows, or none enabled, the result is an
        /// empty list. Two enabled rows with the same component put it in the list twice.
        /// </summary>
        public IList<SoftwareComponent> EnabledComponents
        {
            get
            {
                var list = new List<SoftwareComponent>();
                foreach (var addon in this.Addons)
                    if (addon.IsEnabled)
                        list.Add(addon.Addon);

                return list;
            }
        }

        /// <summary>
        /// Other end of SoftwareAddonObject.Software. Unlike Forms and FormRelations, this
        /// association is not marked Aggregated.
        /// </summary>
        [Association("Software-Addons")]
        public XPCollection<SoftwareAddonObject> Addons
        {
            get
            {
                return GetCollection<SoftwareAddonObject>("Addons");
            }
        }

        /// <summary>
        /// Aggregated means deleting the project also deletes its form relations.
        /// </summary>
        [Association("Software-FormRelations"), Aggregated]
        public XPCollection<FormRelationObject> FormRelations
        {
            get
            {
                if (this != null) return GetCollection<FormRelationObject>("FormRelations");
                else return new XPCollection<FormRelationObject>();
            }
        }

        /// <summary>
        /// A new list on each read; changes to it do not reach the association.
        /// </summary>
        IList<IRelationship> IProjectRelationships.FormRelations => this.FormRelations.ToList<IRelationship>();

        /// <summary>
        /// The relation is created in the given session and is not linked to any project until
        /// AddRelationship.
        /// </summary>
        public IRelationship GetNewRelationship(Session session)
        {
            return new FormRelationObject(session);
        }

        /// <summary>
        /// Only FormRelationObject instances are added; other IRelationship types are ignored, and
        /// so are they in RemoveRelationship.
        /// </summary>
        public void AddRelationship(IRelationship relationship)
        {
            if (relationship is FormRelationObject formRelationship)
                this.FormRelations.Add(formRelationship);
        }

        public void RemoveRelationship(IRelationship relationship)
        {
            if (relationship is FormRelationObject formRelationship)
                this.FormRelations.Remove(formRelationship);
        }

        [Association("Software-Forms"), Aggregated]
        public XPCollection<FormObject> Forms
        {
            get
            {
                if (this != null) return GetCollection<FormObject>("Forms");
                else return new XPCollection<FormObject>();
            }
        }

        /// <summary>
        /// A new list on each read; use AddForm to link forms.
        /// </summary>
        IList<IForm> IProject.Forms => this.Forms.ToList<IForm>();

        public IForm GetNewForm()
        {
            return this.GetNewForm(this.Session);
        }

        /// <summary>
        /// The new form has no owning project until AddForm places it in Forms, which also sets its
        /// Software property through the association.
        /// </summary>
        public IForm GetNewForm(Session session)
        {
            return new FormObject(session);
        }

        public void AddForm(IForm form)
        {
            // Only FormObject instances are added; other IForm implementations are ignored.
            if (form is FormObject formObject)
                this.Forms.Add(formObject);
        }

        /// <summary>
        /// Any failure during base deletion is rethrown as a plain Exception carrying only the
        /// message. Callers therefore see neither the original exception type nor its stack trace.
        /// </summary>
        protected override void OnDeleting()
        {
            try
            {
                base.OnDeleting();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A CloneHelper is bound to targetSession. The sync flag is passed through unchanged and
        /// the third argument is always true.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            CloneHelper cloneHelper = new CloneHelper(targetSession);

            return cloneHelper.Clone(this, sync, true);
        }

        /// <summary>
        /// Explicit interface members that forward to the base Save, Reload, IsDeleted and Delete.
        /// </summary>
        void ModuleBase.Interfaces.IModuleViewModelObject.Save()
        {
            base.Save();
        }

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
        /// The Description attributes supply display text. XPO stores enum properties as their
        /// integer values by default, so reordering or inserting members changes how existing
        /// SoftwareInterface values are read.
        /// </summary>
        public enum DocumentInterface
        {
            [System.ComponentModel.Description("Multiple Document Interface")]
            MultipleDocumentSDI,
            [System.ComponentModel.Description("Single Document Interface")]
            SingleDocumentSDI,
            [System.ComponentModel.Description("Tabbed Multi Document")]
            TabbedMDI,
            [System.ComponentModel.Description("Outlook Simple")]
            OutlookSimple,
            [System.ComponentModel.Description("Outlook Animated")]
            OutlookAnimated
        }
    }

    /// <summary>
    /// One row per component per project, with MemberDesignTimeVisibility(false) and
    /// Browsable(false) on the class.
    /// </summary>
    [DesignerObject]
    [MemberDesignTimeVisibility(false)]
    [Browsable(false)]
    public class SoftwareAddonObject : CalneMex
    {
        private SoftwareComponent _Addon;
        private bool _IsEnabled;
        private SoftwareObject _Software;

        public SoftwareAddonObject() : base() { }

        public SoftwareAddonObject(Session session) : base(session) { }

        [VisibleInListView(false)]
        [VisibleInLookupListView(false)]
        public SoftwareComponent Addon
        {
            get { return _Addon; }
            set { SetPropertyValue<SoftwareComponent>("Addon", ref _Addon, value); }
        }

        /// <summary>
        /// Computed on each read from the GetDescription extension applied to Addon, with no
        /// backing field.
        /// </summary>
        public string AddonName
        {
            get { return this.Addon.GetDescription(); }
        }

        public bool IsEnabled
        {
            get { return _IsEnabled; }
            set { SetPropertyValue<bool>("IsEnabled", ref _IsEnabled, value); }
        }

        /// <summary>
        /// Setting this property puts the row in that project's Addons collection, and
        /// EnabledComponents reads only from there.
        /// </summary>
        [Association("Software-Addons")]
        public SoftwareObject Software
        {
            get { return _Software; }
            set { SetPropertyValue<SoftwareObject>("Software", ref _Software, value); }
        }
    }
}
