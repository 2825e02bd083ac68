/*
 * Defines the persistent branding and licensing records of the application. BrandObjectBase holds
 * the shared settings (titles, skins, links, messages, sharing, trial and license data, a version
 * counter and an installation id) and owns a collection of name/value options. BrandSoftwareObject
 * adds a name, category and description, and BrandViewerObject adds nothing. GetNewOption creates
 * an option in the owner's session, and the option joins the owner's collection only through
 * AddOption, with a two-way association linking it back to its owner.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using QuabeRa.Api.Serializers;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// Own-table mapping gives this type its own table for its own fields, separate from its base's
    /// fields.
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class BrandSoftwareObject : BrandObjectBase, IBrandSoftwareObject
    {
        private string name;
        private string category;
        private string description;

        public BrandSoftwareObject() : base() { }
        public BrandSoftwareObject(Session session) : base(session) { }


        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, nameof(Name)); }
        }

        public string Category
        {
            get { return category; }
            set { SetProperty(ref category, value, nameof(Category)); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value, nameof(Description)); }
        }
    }

    [MapInheritance(MapInheritanceType.OwnTable)]
    public class BrandViewerObject : BrandObjectBase, IBrandViewerObject
    {
        public BrandViewerObject() : base() { }
        public BrandViewerObject(Session session) : base(session) { }
    }

    /// <summary>
    /// Abstract base of both brand records; it carries every shared setting and the option
    /// collection, so consumers can work through IBrandObject whatever the concrete type.
    /// </summary>
    public abstract class BrandObjectBase : CalneMex, IBrandObject
    {

        private string softwareTitle;
        private string softwareSkinPalette;
        private string softwareSkin;
        private string iconPath;
        private Image imageSplashScreen;
        private string _HelpUrl;
        private string footerCaption;
        private string footerUrl;
        private string messageUrl;
        private BrandMessageCollection brandMessages;
        private string announcement;
        private bool allowShare;
        private SharingTypeEnum sharingType;
        private bool readOnly;
        private string licenseSoftwareName;
        private string licenseUrl;
        private string activationSerial;
        private int trialPeriod;
        private DateTime? trialStartDate;
        private string trialHtml;
        private string purchaseUrl;
        private string viewerInstallId;
        private int versionInterval;
        private string _SoftwareVersion;
        private Guid installationGUID;

        public BrandObjectBase() : base() { }
        public BrandObjectBase(Session session) : base(session) { }


        /// <summary>
        /// Explicit sizes cap the column lengths: 150 characters for the title and 100 each for the
        /// skin palette and skin names.
        /// </summary>
        [DevExpress.Xpo.Size(150)]
        public string SoftwareTitle
        {
            get { return softwareTitle; }
            set { SetProperty(ref softwareTitle, value, nameof(SoftwareTitle)); }
        }
        [DevExpress.Xpo.Size(100)]
        public string SoftwareSkinPalette
        {
            get { return softwareSkinPalette; }
            set { SetProperty(ref softwareSkinPalette, value, nameof(SoftwareSkinPalette)); }
        }
        [DevExpress.Xpo.Size(100)]
        public string SoftwareSkin
        {
            get { return softwareSkin; }
            set { SetProperty(ref softwareSkin, value, nameof(SoftwareSkin)); }
        }
        [DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
        public string IconPath
        {
            get { return iconPath; }
            set { SetProperty(ref iconPath, value, nameof(IconPath)); }
        }


        /// <summary>
        /// An Image is not a plain column type, so ImageValueConverter converts it to and from a
        /// storable value.
        /// </summary>
        [ValueConverter(typeof(ImageValueConverter))]
        public Image ImageSplashScreen
        {
            get { return imageSplashScreen; }
            set { SetProperty(ref imageSplashScreen, value, nameof(ImageSplashScreen)); }
        }

        /// <summary>
        /// HelpUrl is an unpersisted alias of HelpURL. Both read and write the same field, only
        /// HelpURL maps to a column, and a change made through either name raises its notification
        /// under HelpURL.
        /// </summary>
        [NonPersistent]
        public string HelpUrl { get => HelpURL; set => HelpURL = value; }
        public string HelpURL
        {
            get { return _HelpUrl; }
            set { SetProperty(ref _HelpUrl, value, nameof(HelpURL)); }
        }

        public string FooterCaption
        {
            get { return footerCaption; }
            set { SetProperty(ref footerCaption, value, nameof(FooterCaption)); }
        }
        public string FooterUrl
        {
            get { return footerUrl; }
            set { SetProperty(ref footerUrl, value, nameof(FooterUrl)); }
        }
        public string Message
        {
            get { return messageUrl; }
            set { SetProperty(ref messageUrl, value, nameof(Message)); }
        }


        /// <summary>
        /// The converter stores the whole collection as a single unlimited-size value rather than
        /// as related rows.
        /// </summary>
        [DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
        [ValueConverter(typeof(JsonObjectSerializeConverter<BrandMessageCollection>))]
        public BrandMessageCollection BrandMessages
        {
            // The collection is created lazily, so the getter does not return null and callers can
            // add messages without a null check.
            get => brandMessages ?? (brandMessages = new BrandMessageCollection());
            set
            {
                // SetPropertyValue records the change for saving, and the explicit
                // OnPropertyChanged then raises a change notification to listeners a second time.
                SetPropertyValue(nameof(BrandMessages), ref brandMessages, value);
                OnPropertyChanged(nameof(BrandMessages));
            }
        }


        public string Announcement
        {
            get { return announcement; }
            set { SetProperty(ref announcement, value, nameof(Announcement)); }
        }

        public bool AllowShare
        {
            get { return allowShare; }
            set { SetProperty(ref allowShare, value, nameof(AllowShare)); }
        }
        public SharingTypeEnum SharingType
        {
            get { return sharingType; }
            set { SetProperty(ref sharingType, value, nameof(SharingType)); }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { SetProperty(ref readOnly, value, nameof(ReadOnly)); }
        }



        public string LicenseSoftwareName
        {
            get { return licenseSoftwareName; }
            set { SetProperty(ref licenseSoftwareName, value, nameof(LicenseSoftwareName)); }
        }

        [Size(500)]
        public string LicenseUrl
        {
            get { return licenseUrl; }
            set { SetProperty(ref licenseUrl, value, nameof(LicenseUrl)); }
        }
        public string ActivationSerial
        {
            get { return activationSerial; }
            set { SetProperty(ref activationSerial, value, nameof(ActivationSerial)); }
        }
        public int TrialPeriodDays
        {
            get { return trialPeriod; }
            set { SetProperty(ref trialPeriod, value, nameof(TrialPeriodDays)); }
        }
        public DateTime? TrialStartDate
        {
            get { return trialStartDate; }
            set { SetProperty(ref trialStartDate, value, nameof(TrialStartDate)); }
        }
        [Size(SizeAttribute.Unlimited)]
        public string TrialHTML
        {
            get { return trialHtml; }
            set { SetProperty(ref trialHtml, value, nameof(TrialHTML)); }
        }

        [Size(500)]
        public string PurchaseUrl
        {
            get { return purchaseUrl; }
            set { SetProperty(ref purchaseUrl, value, nameof(PurchaseUrl)); }
        }


        public string ViewerInstallId
        {
            get => viewerInstallId;
            set => SetPropertyValue(nameof(ViewerInstallId), ref viewerInstallId, value);
        }

        public int VersionInterval
        {
            get { return versionInterval; }
            set { SetProperty(ref versionInterval, value, nameof(VersionInterval)); }
        }
        /// <summary>
        /// Increments VersionInterval, saves this object and commits the session transaction before
        /// returning the new value, so each call persists one step. For example, a stored value of
        /// 4 is returned and saved as 5. Any other uncommitted changes in the same session are
        /// committed along with it.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval++;
            Save();
            Session.CommitTransaction();
            return VersionInterval;
        }
        public string SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set { SetProperty(ref _SoftwareVersion, value, nameof(SoftwareVersion)); }
        }


        /// <summary>
        /// This is the string form of InstallationGUID in the default hyphenated format, and it
        /// changes only when InstallationGUID changes.
        /// </summary>
        public string InstallId => InstallationGUID.ToString();
        /// <summary>
        /// Browsable(false) hides this property from property grids; AfterConstruction gives each
        /// new object its value.
        /// </summary>
        [Browsable(false)]
        public Guid InstallationGUID
        {
            get { return installationGUID; }
            set { SetProperty(ref installationGUID, value, nameof(InstallationGUID)); }
        }

        /// <summary>
        /// The explicit interface member returns a new list copy, so adding to or removing from
        /// that list leaves the persisted Options untouched. Use AddOption and RemoveOption
        /// instead.
        /// </summary>
        IList<IBrandOptionObject> IBrandObject.Options => Options.ToList<IBrandOptionObject>();

        /// <summary>
        /// This is paired with BrandOptionObject.BrandObject under the same association name.
        /// Aggregated makes the options part of the owner, so they are deleted along with it.
        /// </summary>
        [Association("BrandObject-Options")]
        [Aggregated]
        public XPCollection<BrandOptionObject> Options
        {
            get
            {
                return GetCollection<BrandOptionObject>(nameof(Options));
            }
        }


        /// <summary>
        /// Creates the option in this object's session but does not attach it; pass it to AddOption
        /// to link it to this owner.
        /// </summary>
        public IBrandOptionObject GetNewOption()
        {
            return new BrandOptionObject(Session);
        }
        public void AddOption(IBrandOptionObject option)
        {
            // Null, and options of any other IBrandOptionObject implementation, fail the type test
            // and are ignored without error.
            if (option is BrandOptionObject optionObject)
            {
                Options.Add(optionObject);
            }
        }
        public void RemoveOption(IBrandOptionObject option)
        {
            // Uses the same type filter as AddOption, so null and other implementations are
            // ignored.
            if (option is BrandOptionObject optionObject)
            {
                Options.Remove(optionObject);
            }
        }


        /// <summary>
        /// XPO calls this only for newly created objects, not for ones loaded from the database, so
        /// the installation GUID is generated once and then persisted.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            InstallationGUID = Guid.NewGuid();
            SharingType = SharingTypeEnum.None;
            ReadOnly = false;
        }
    }

    /// <summary>
    /// Holds one name/value pair that belongs to a brand object. XPO keeps BrandObject and the
    /// owner's Options in step through the shared association, so setting one side updates the
    /// other.
    /// </summary>
    public class BrandOptionObject : CalneMex, IBrandOptionObject
    {
        private string optionName;
        private string optionValue;
        private BrandObjectBase brandObject;

        public BrandOptionObject() : base() { }
        public BrandOptionObject(Session session) : base(session) { }


        public string OptionName
        {
            get { return optionName; }
            set { SetProperty(ref optionName, value, nameof(OptionName)); }
        }
        public string OptionValue
        {
            get { return optionValue; }
            set { SetProperty(ref optionValue, value, nameof(OptionValue)); }
        }


        [Association("BrandObject-Options")]
        public BrandObjectBase BrandObject
        {
            get { return brandObject; }
            set { SetProperty(ref brandObject, value, nameof(BrandObject)); }
        }
    }

    /// <summary>
    /// BindingList raises ListChanged on additions and removals, so editors bound to the messages
    /// see edits. Serializable marks the type for serializers.
    /// </summary>
    [Serializable]
    public class BrandMessageCollection : BindingList<NotificationDTO>
    {
    }
}
