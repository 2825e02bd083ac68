/*
 * Persistent branding record for the viewer, keyed by a GUID: title, skin, icon, splash image,
 * footer and help links, sharing settings and a read-only flag. It implements IViewerBrand, whose
 * Save is mapped explicitly to the XPO Save without a commit, while SaveChanges saves and commits.
 * New objects start with no sharing and not read-only.
 */
using System;
using DevExpress.Xpo;
using System.Drawing;
using DevExpress.Xpo.Metadata;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    public class ViewerObject : XPCustomObject, IViewerBrand, IModuleCloneable
    {
        #region Constructors
        public ViewerObject() : base() { }
        public ViewerObject(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the database, so these defaults never overwrite stored values.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            SharingType = SharingType.None;
            ReadOnly = false;
        }
        #endregion

        #region Software Properties

        private Guid _Oid;
        /// <summary>
        /// Key(true) lets XPO generate the GUID key itself, so callers need not set Oid.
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

        private string _IconPath;
        /// <summary>
        /// Size(-1) maps to a column of unlimited length, unlike the 150 and 100 character limits
        /// above.
        /// </summary>
        [Size(-1)]
        public string IconPath
        {
            get { return _IconPath; }
            set { SetPropertyValue(nameof(IconPath), ref _IconPath, value); }
        }

        private Image _ImageSplashScreen;
        /// <summary>
        /// ImageValueConverter turns the Image into a storable value when the object is saved, and
        /// back into an Image when it is loaded.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        public Image ImageSplashScreen
        {
            get { return _ImageSplashScreen; }
            set { SetPropertyValue(nameof(ImageSplashScreen), ref _ImageSplashScreen, value); }
        }

        private string _FooterUrl;
        public string FooterUrl
        {
            get { return _FooterUrl; }
            set { SetPropertyValue(nameof(FooterUrl), ref _FooterUrl, value); }
        }


        /// <summary>
        /// Alias with no column of its own. Reading or writing HelpURL goes through HelpUrl, so
        /// both names share one stored value.
        /// </summary>
        [NonPersistent]
        public string HelpURL
        {
            get { return HelpUrl; }
            set { HelpUrl = value; }
        }
        private string _HelpUrl;
        public string HelpUrl
        {
            get { return _HelpUrl; }
            set { SetPropertyValue(nameof(HelpUrl), ref _HelpUrl, value); }
        }
        private string _FooterCaption;
        public string FooterCaption
        {
            get { return _FooterCaption; }
            set { SetPropertyValue(nameof(FooterCaption), ref _FooterCaption, value); }
        }
        /// <summary>
        /// No backing field: GetPropertyValue and SetPropertyValue keep the value in XPO's own
        /// property store, and it is still persisted.
        /// </summary>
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

        private bool _ReadOnly;
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { SetPropertyValue(nameof(ReadOnly), ref _ReadOnly, value); }
        }

        #endregion

        #region Public Methods

        public void SaveChanges()
        {
            Save();
            Session.CommitTransaction();
        }

        /// <summary>
        /// Always throws NotSupportedException, whatever session or sync flag is given.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IViewerBrand Implementation
        /// <summary>
        /// Explicit IViewerBrand member. Calls through the interface only save the object and leave
        /// committing to the caller, unlike SaveChanges.
        /// </summary>
        void IViewerBrand.Save()
        {
            Save();
        }
        #endregion
    }
}
