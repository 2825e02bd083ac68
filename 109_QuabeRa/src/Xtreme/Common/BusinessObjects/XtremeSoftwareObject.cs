/*
 * Persistent record of an installable product's settings, keyed by a GUID: branding (title, skin,
 * icon, splash, footer, help link), installation options, licence and version data, trial settings
 * and sharing flags. GetBrand opens a database file and returns its record, GetVersionInterval
 * increments and commits a counter, and Clone copies the record into another session. It carries
 * the same branding members as ViewerObject plus installation and trial fields. Its explicit
 * IViewerBrand Save also saves without committing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{ 
    public class XtremeSoftwareObject : XPCustomObject, IViewerBrand, IModuleCloneable
    {
        #region Constructors
        public XtremeSoftwareObject() : base() { }
        public XtremeSoftwareObject(Session session) : base(session) { }
        /// <summary>
        /// Runs only for objects created in code, not for ones loaded from the database. Each new
        /// record gets a fresh InstallationGUID from Guid.NewGuid, a desktop shortcut but no quick
        /// launch, a help link and a title, with sharing and read-only switched off.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            //default data
            InstallationGUID = Guid.NewGuid();
            InstallationDesktop = true;
            InstallationQuickLaunch = false;
            HelpURL = "http://help.example/docs/xtreme";
            SoftwareTitle = "MindmapXtremeViewer";
            AllowShare = false;
            ReadOnly = false;
            SharingType = SharingType.None;
        }
        #endregion

        #region Software Properties

        private Guid _Oid;
        /// <summary>
        /// Key(true) makes XPO generate this key value; it is separate from InstallationGUID, which
        /// AfterConstruction sets.
        /// </summary>
        [Key(true)]
        public Guid Oid
        {
            get { return _Oid; }
            set { SetPropertyValue(nameof(Oid), ref _Oid, value); }
        }

        private string _SoftwareTitle;
        [Size(150)]
        public string SoftwareTitle
        {
            get { return _SoftwareTitle; }
            set { SetPropertyValue(nameof(SoftwareTitle), ref _SoftwareTitle, value); }
        }

        private string _SoftwareSkin;
        [Size(100)]
        public string SoftwareSkin
        {
            get { return _SoftwareSkin; }
            set { SetPropertyValue(nameof(SoftwareSkin), ref _SoftwareSkin, value); }
        }

        private string _HelpURL;
        /// <summary>
        /// Size(-1) gives an unlimited-length column; the help link is stored under this name here,
        /// not through an alias as in ViewerObject.
        /// </summary>
        [Size(-1)]
        public string HelpURL
        {
            get { return _HelpURL; }
            set { SetPropertyValue(nameof(HelpURL), ref _HelpURL, value); }
        }

        private string _InstallationPassword;
        [Size(100)]
        public string InstallationPassword
        {
            get { return _InstallationPassword; }
            set { SetPropertyValue(nameof(InstallationPassword), ref _InstallationPassword, value); }
        }

        private Guid _InstallationGUID;
        /// <summary>
        /// Browsable(false) hides the GUID from property grids and similar editors; it is still
        /// stored.
        /// </summary>
        [Browsable(false)]
        public Guid InstallationGUID
        {
            get { return _InstallationGUID; }
            set { SetPropertyValue(nameof(InstallationGUID), ref _InstallationGUID, value); }
        }

        private string _SoftwareLicense;
        [Size(-1)]
        public string SoftwareLicense
        {
            get { return _SoftwareLicense; }
            set { SetPropertyValue(nameof(SoftwareLicense), ref _SoftwareLicense, value); }
        }

        private string _SoftwareVersion;
        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { SetPropertyValue(nameof(SoftwareVersion), ref _SoftwareVersion, value); }
        }

        private int _VersionInterval;
        public int VersionInterval
        {
            get { return _VersionInterval; }
            set { SetPropertyValue(nameof(VersionInterval), ref _VersionInterval, value); }
        }

        /// <summary>
        /// Increments VersionInterval, saves, commits the session and returns the new value, so a
        /// record holding 4 stores and returns 5. Each call writes to the database and commits
        /// every other pending change in the same session along with it.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval++;
            Save();
            Session.CommitTransaction();

            return VersionInterval;
        }

        private bool _InstallationQuickLaunch;
        public bool InstallationQuickLaunch
        {
            get { return _InstallationQuickLaunch; }
            set { SetPropertyValue(nameof(InstallationQuickLaunch), ref _InstallationQuickLaunch, value); }
        }

        private bool _InstallationDesktop;
        public bool InstallationDesktop
        {
            get { return _InstallationDesktop; }
            set { SetPropertyValue(nameof(InstallationDesktop), ref _InstallationDesktop, value); }
        }

        private string _IconPath;
        [Size(-1)]
        public string IconPath
        {
            get { return _IconPath; }
            set { SetPropertyValue(nameof(IconPath), ref _IconPath, value); }
        }

        private Image _ImageSplashScreen;
        [ValueConverter(typeof(ImageValueConverter))]
        public Image ImageSplashScreen
        {
            get { return _ImageSplashScreen; }
            set { SetPropertyValue(nameof(ImageSplashScreen), ref _ImageSplashScreen, value); }
        }

        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { SetPropertyValue(nameof(Message), ref _Message, value); }
        }

        private string _FooterUrl;
        public string FooterUrl
        {
            get { return _FooterUrl; }
            set { SetPropertyValue(nameof(FooterUrl), ref _FooterUrl, value); }
        }

        private string _FooterCaption;
        public string FooterCaption
        {
            get { return _FooterCaption; }
            set { SetPropertyValue(nameof(FooterCaption), ref _FooterCaption, value); }
        }

        private string _Announcement;
        public string Announcement
        {
            get { return _Announcement; }
            set { SetPropertyValue(nameof(Announcement), ref _Announcement, value); }
        }
        private bool _ReadOnly;
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { SetPropertyValue(nameof(ReadOnly), ref _ReadOnly, value); }
        }

        #endregion

        #region Trial Properties

        /// <summary>
        /// Trial and sharing properties have no backing field. XPO keeps their values in its own
        /// property store and still persists them; TrialHtml has an unlimited-length column.
        /// </summary>
        [Size(-1)]
        public string TrialHtml
        {
            get { return GetPropertyValue<string>(nameof(TrialHtml)); }
            set { SetPropertyValue(nameof(TrialHtml), value); }
        }
        public int TrialPeriod
        {
            get { return GetPropertyValue<int>(nameof(TrialPeriod)); }
            set { SetPropertyValue(nameof(TrialPeriod), value); }
        }

        public string ActivationSerial
        {
            get { return GetPropertyValue<string>(nameof(ActivationSerial)); }
            set { SetPropertyValue(nameof(ActivationSerial), value); }
        }

        public bool AllowShare
        {
            get { return GetPropertyValue<bool>(nameof(AllowShare)); }
            set { SetPropertyValue(nameof(AllowShare), value); }
        }

        public SharingType SharingType
        {
            get { return GetPropertyValue<SharingType>(nameof(SharingType)); }
            set { SetPropertyValue(nameof(SharingType), value); }
        }
        #endregion
        #region Static Methods

        /// <summary>
        /// Opens a session for the database at path through ConnectionHelper and returns the first
        /// XtremeSoftwareObject found with no criteria, or null if the database holds none.
        /// </summary>
        public static XtremeSoftwareObject GetBrand(string path)
        {
            return Data.Helper.ConnectionHelper.GetSession(path).FindObject<XtremeSoftwareObject>(null);
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Delegates copying to a CloneHelper created for targetSession, passing sync along; unlike
        /// ViewerObject, this type supports cloning.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            return new Data.Helper.CloneHelper(targetSession).Clone(this, sync);
        }
        #endregion

        #region IViewerBrand Implementation
        /// <summary>
        /// Explicit IViewerBrand member that saves without committing, unlike GetVersionInterval.
        /// </summary>
        void IViewerBrand.Save()
        {
            Save();
        }
        #endregion
    }
}
