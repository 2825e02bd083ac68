/*
 * Persistent XPO business object for one software project in the builder. It holds project
 * details, installer settings, trial settings, feature switches and child collections.
 * AfterConstruction fills in defaults and two fresh GUIDs only when a new object is created, not
 * when one is loaded. Every persisted property except ViralBrander writes through
 * SetPropertyValue, so the session sees the change and the UI is notified. Attributes on each
 * property pick the column size, the UI visibility and, for some, a custom XAF property editor
 * given by type name. Deleting a project also removes a folder named after its Oid under the
 * application's startup path.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.SetupBuilder;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Core.Builder;
using QuabeRa.Core.Enums;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    /// <summary>
    /// Sets the image XAF uses for this type in navigation and views.
    /// </summary>
    [ImageName("QuabeRa")]
    public class Software : CalneMex
    {
        /// <summary>
        /// Main window layouts a generated application can use; new projects start as RibbonStyle.
        /// </summary>
        public enum WindowType
        {
            NormalStyle,
            RibbonStyle,
            MultipleDocumentInterface          
        }

        /// <summary>
        /// Binds the object to an XPO session, which loads, tracks and saves it.
        /// </summary>
        public Software(Session session) : base(session) { }
        
        /// <summary>
        /// Runs once when a new object is created, so these values never overwrite data loaded from
        /// the database.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.SoftwareSkin = "Black";
            this.InstallationBuildMode = Project.BuildModes.LocalUnCompressed;
            this.InstallationCompressionType = Project.CompressionTypes.Max;
            this.SoftwareWindowType = WindowType.RibbonStyle;
            // Each new project gets its own installation and update GUIDs, so two projects never
            // start with the same identifiers.
            this.InstallationGUID = Guid.NewGuid();
            this.InstallationUpdateGUID = Guid.NewGuid();
            this.Brandable = false;
            // Records the description text of the builder's own software name as the creator.
            this.CreatedBy = EnumHelper.Description (SoftwareSingleton.SoftwareName);
        }

        /// <summary>
        /// Read-only copy of the XPO key Oid. It has no setter and is only a view of the same
        /// value.
        /// </summary>
        public Guid SoftwareOid
        {
            get
            {
                return this.Oid;
            }
        }

        private string _ProjectName;
        /// <summary>
        /// Limits the database column to 150 characters.
        /// </summary>
        [Size(150)]
        public string ProjectName
        {
            get { return _ProjectName; }
            set { SetPropertyValue("ProjectName", ref _ProjectName, value); }
        }

        private string _ProjectDescription;
        /// <summary>
        /// Unlimited maps to an unbounded text column, so long descriptions are not cut off.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string ProjectDescription
        {
            get { return _ProjectDescription; }
            set { SetPropertyValue("ProjectDescription", ref _ProjectDescription, value); }
        }

        private string _SoftwareTitle;
        [Size(150)]
        public string SoftwareTitle
        {
            get { return _SoftwareTitle; }
            set { SetPropertyValue("SoftwareTitle", ref _SoftwareTitle, value); }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue("Category", ref _Category, value); }
        }

        private string _SoftwareSkin;
        /// <summary>
        /// XAF creates the named editor type for this property instead of a plain text box; new
        /// projects hold the skin name "Black".
        /// </summary>
        [CustomAttribute("PropertyEditorType", "QuabeRa.Core.PropertyEditor.SkinTextButtonEditor")]
        [Size(100)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string SoftwareSkin
        {
            get { return _SoftwareSkin; }
            set { SetPropertyValue("SoftwareSkin", ref _SoftwareSkin, value); }
        }

        private string _InstallationCompanyName;
        [Size(150)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string InstallationCompanyName
        {
            get { return _InstallationCompanyName; }
            set { SetPropertyValue("InstallationCompanyName", ref _InstallationCompanyName, value); }
        }

        private string _InstallationCompanyContact;
        [Size(150)]
        [VisibleInLookupListView(false), VisibleInListView(false)]        
        public string InstallationCompanyContact
        {
            get { return _InstallationCompanyContact; }
            set { SetPropertyValue("InstallationCompanyContact", ref _InstallationCompanyContact, value); }
        }

        private string _InstallationHelpURL;
        [Size(200)]
        [VisibleInLookupListView(false), VisibleInListView(false)]        
        public string InstallationHelpURL
        {
            get { return _InstallationHelpURL; }
            set { SetPropertyValue("InstallationHelpURL", ref _InstallationHelpURL, value); }
        }

        private string _InstallationUpdateURL;
        [Size(200)]
        [VisibleInLookupListView(false), VisibleInListView(false)]        
        public string InstallationUpdateURL
        {
            get { return _InstallationUpdateURL; }
            set { SetPropertyValue("InstallationUpdateURL", ref _InstallationUpdateURL, value); }
        }

        private string _InstallationComments;
        [Size(200)]
        [VisibleInLookupListView(false), VisibleInListView(false)]        
        public string InstallationComments
        {
            get { return _InstallationComments; }
            set { SetPropertyValue("InstallationComments", ref _InstallationComments, value); }
        }

        private string _InstallationPassword;
        [Size(100)]
        [VisibleInLookupListView(false), VisibleInListView(false)]        
        public string InstallationPassword
        {
            get { return _InstallationPassword; }
            set { SetPropertyValue("InstallationPassword", ref _InstallationPassword, value); }
        }

        private Guid _InstallationGUID;
        /// <summary>
        /// Browsable(false) hides the value from editors, but it is still persisted and set in
        /// AfterConstruction.
        /// </summary>
        [Browsable(false)]
        public Guid InstallationGUID
        {
            get { return _InstallationGUID; }
            set { SetPropertyValue("InstallationGUID", ref _InstallationGUID, value); }
        }

        private string _SoftwareLicense;
        [Size(SizeAttribute.Unlimited)]
        [CustomAttribute("PropertyEditorType", "QuabeRa.Core.PropertyEditor.WordPropertyEditor")]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string SoftwareLicense
        {
            get { return _SoftwareLicense; }
            set { SetPropertyValue("SoftwareLicense", ref _SoftwareLicense, value); }
        }

        private Guid _InstallationUpdateGUID;
        [Browsable(false)]
        public Guid InstallationUpdateGUID
        {
            get { return _InstallationUpdateGUID; }
            set { SetPropertyValue("InstallationUpdateGUID", ref _InstallationUpdateGUID, value); }
        }

        private bool _TSMakerData;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public bool TSMakerData
        {
            get { return _TSMakerData; }
            set { SetPropertyValue("TSMakerData", ref _TSMakerData, value); }
        }

        private string _SoftwareVersion;
        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { SetPropertyValue("SoftwareVersion", ref _SoftwareVersion, value); }
        }

        /// <summary>
        /// Not set by the user at first: AfterConstruction sets it to Max.
        /// </summary>
        private Project.CompressionTypes _InstallationCompressionType;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public Project.CompressionTypes InstallationCompressionType
        {
            get { return _InstallationCompressionType; }
            set { SetPropertyValue("CompressionType", ref _InstallationCompressionType, value); }
        }

        /// <summary>
        /// New projects start in LocalUnCompressed mode.
        /// </summary>
        private Project.BuildModes _InstallationBuildMode;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public Project.BuildModes InstallationBuildMode
        {
            get { return _InstallationBuildMode; }
            set { SetPropertyValue("BuildMode", ref _InstallationBuildMode, value); }
        }
        
        private bool _InstallationQuickLaunch;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public bool InstallationQuickLaunch
        {
            get { return _InstallationQuickLaunch; }
            set { SetPropertyValue("InstallationQuickLaunch", ref _InstallationQuickLaunch, value); }
        }
        
        private bool _InstallationDesktop;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public bool InstallationDesktop
        {
            get { return _InstallationDesktop; }
            set { SetPropertyValue("InstallationDesktop", ref _InstallationDesktop, value); }
        }

        private string _IconPath;
        [CustomAttribute("PropertyEditorType", "QuabeRa.Core.PropertyEditor.IconPictureEditor")]
        [VisibleInListView(false), VisibleInLookupListView(false)]
        [Size(SizeAttribute.Unlimited)]
        public string IconPath
        {
            get { return _IconPath; }
            set { SetPropertyValue("IconPath", ref _IconPath, value); }
        }

        private Image _ImageSplashScreen;
        [VisibleInLookupListView(false), VisibleInListView(false)]
        [ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        [CustomAttribute("PropertyEditorType", "QuabeRa.Core.PropertyEditor.PictureEditor")]
        public Image ImageSplashScreen
        {
            get { return _ImageSplashScreen; }
            set { SetPropertyValue("ImageSplashScreen", ref _ImageSplashScreen, value); }
        }

        private string _TrialActivationSerial;
        [Size(100)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string TrialActivationSerial
        {
            get { return _TrialActivationSerial; }
            set { SetPropertyValue("TrialActivationSerial", ref _TrialActivationSerial, value); }
        }

        private string _TrialHTML;
        [Size(SizeAttribute.Unlimited)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string TrialHTML
        {
            get { return _TrialHTML; }
            set { SetPropertyValue("TrialHTML", ref _TrialHTML, value); }
        }

        /// <summary>
        /// Not set in AfterConstruction, so new projects start at 0 days.
        /// </summary>
        private int _TrialPeriodDays;
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public int TrialPeriodDays
        {
            get { return _TrialPeriodDays; }
            set { SetPropertyValue("TrialPeriodDays", ref _TrialPeriodDays, value); }
        }

        private bool _SoftwareAddOn;
        [Browsable(false)]
        public bool SoftwareAddOn
        {
            get { return _SoftwareAddOn; }
            set { SetPropertyValue("SoftwareAddOn", ref _SoftwareAddOn, value); }
        }

        private string _CreatedBy;
        [Browsable(false)]
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { SetPropertyValue("CreatedBy", ref _CreatedBy, value); }
        }

        private bool _Charts;
        public bool Charts
        {
            get { return _Charts; }
            set { SetPropertyValue("Charts", ref _Charts, value); }
        }

        private bool _Security;
        public bool Security
        {
            get { return _Security; }
            set { SetPropertyValue("Security", ref _Security, value); }
        }

        private bool _AuditTrail;
        public bool AuditTrail
        {
            get { return _AuditTrail; }
            set { SetPropertyValue("AuditTrail", ref _AuditTrail, value); }
        }

        private bool _Customizable;
        public bool Customizable
        {
            get { return _Customizable; }
            set { SetPropertyValue("Customizable", ref _Customizable, value); }
        }

        private string _HelpFilePath;
        [CustomAttribute("PropertyEditorType", "QuabeRa.Core.PropertyEditor.WebsiteEditor")]
        [Size(SizeAttribute.Unlimited)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string HelpFilePath
        {
            get { return _HelpFilePath; }
            set { SetPropertyValue("HelpFilePath", ref _HelpFilePath, value); }
        }

        /// <summary>
        /// Stored with no size limit, so long paths fit.
        /// </summary>
        private string _LicenseFilePath;
        /// <summary>
        /// The licence text file that Client copies into a software's client folder as license.txt.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [VisibleInLookupListView(false), VisibleInListView(false)]
        public string LicenseFilePath
        {
            get { return _LicenseFilePath; }
            set { SetPropertyValue("LicenseFilePath", ref _LicenseFilePath, value); }
        }

        private bool _Reports;
        public bool Reports
        {
            get { return _Reports; }
            set { SetPropertyValue("Reports", ref _Reports, value); }
        }

        private WindowType _SoftwareWindowType;
         [Size(100)]
        public WindowType SoftwareWindowType
        {
            get { return _SoftwareWindowType; }
            set { SetPropertyValue("SoftwareWindowType", ref _SoftwareWindowType, value); }
        }

        private bool _Brandable;
        public bool Brandable
        {
            get { return _Brandable; }
            set { SetPropertyValue("Brandable", ref _Brandable, value); }
        }

        /// <summary>
        /// Aggregated makes the BORelation objects part of this Software: XPO deletes them together
        /// with it.
        /// </summary>
        [Association("Software-BORelations"), Aggregated]
        public XPCollection<BORelation> ObjectRelations
        {
            get
            {
                // The name passed to GetCollection must match this property name, or XPO cannot
                // find the association.
                if (this != null)
                    return GetCollection<BORelation>("ObjectRelations");
                else
                    return new XPCollection<BORelation>();
            }
        }

        /// <summary>
        /// Not marked Aggregated, so deleting the Software does not delete the BO objects
        /// themselves.
        /// </summary>
        [Association("Software-SoftwareObjects")]
        public XPCollection<BO> CustomObjects
        {
            get
            {
                if (this != null)
                    return GetCollection<BO>("CustomObjects");
                else
                    return new XPCollection<BO>();
            }
        }

        /// <summary>
        /// Runs before XPO deletes the object and first removes the project's working folder.
        /// </summary>
        protected override void OnDeleting()
        {
            try
            {
                // The folder path is the startup folder, a backslash and the Oid as text; a
                // project with no folder skips the delete.
                if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\" + this.Oid))
                {
                    // The true argument deletes the folder together with all files and subfolders
                    // in it.
                    System.IO.Directory.Delete(System.Windows.Forms.Application.StartupPath + "\\" + this.Oid, true);
                }
                // Called only after the folder is gone; if the folder delete throws, this call is
                // skipped and the message box below is shown in place of the exception.
                base.OnDeleting();
            }
            catch (Exception OE)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Delete was unable to complete.", "Delete Error");
            }
        }

        /// <summary>
        /// Aggregated: the scheduled tasks are deleted together with the project.
        /// </summary>
        [Association("Software-SoftwareTask"), Aggregated]
        public XPCollection<SoftwareTask> Schedule
        {
            get
            {
                if (this != null)
                    return GetCollection<SoftwareTask>("Schedule");
                else
                    return new XPCollection<SoftwareTask>();
            }
        }

        /// <summary>
        /// Not aggregated: the notes are linked to the project but are not deleted with it.
        /// </summary>
        [Association("Software-SoftwareNotes")]
        public XPCollection<SoftwareNote> SoftwareNotes { get { return GetCollection<SoftwareNote>("SoftwareNotes"); } }
        private string _TigerAffiliateID;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public string TigerAffiliateID
        {
            get { return _TigerAffiliateID; }
            set { SetPropertyValue("TigerAffiliateID", ref _TigerAffiliateID, value); }
        }
        /// <summary>
        /// Hidden both from runtime editors and from design-time member lists.
        /// </summary>
        private bool _ViralBrander;
        [Browsable(false),DevExpress.Xpo.MemberDesignTimeVisibility(false)]
            public bool ViralBrander
            {
            get { return _ViralBrander; }
            // Writes the field directly, without SetPropertyValue, so assigning it raises no
            // property-changed notification.
            set { _ViralBrander = value; }
        }

        private bool _MultiUser;
        [VisibleInListView(false), VisibleInLookupListView(false)]
        public bool MultiUser
        {
            get { return _MultiUser; }
            set { SetPropertyValue("MultiUser", ref _MultiUser, value); }
        }
    }
}
