/*
 * Persists a manual with its name, category, title, RTF and HTML content, a delayed-loaded image,
 * default fonts for lessons and steps, version data, a location and serialized FTP actions. Root
 * sections come from an XPCollection that selects sections without a parent and sorts them by
 * Index. The IManual interface reads the same collection through a cached XpoList wrapper built
 * over it. Clone copies the manual through CloneHelper, then clones each root section into the
 * copy, and each section clone recurses into its own children.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Interfaces;
using QuabeRa.Utils.Converters;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Office.Steps
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO remove a deleted manual's row at once instead of flagging
    /// it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    public class ManualObject : CalneMex, IManual
    {
        #region Constructors

        public ManualObject()
            : base()
        {
        }

        public ManualObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Declarations

        /// <summary>
        /// Starts as an empty collection, and the FtpActions getter also replaces a null with a new
        /// one, so reads do not return null.
        /// </summary>
        private FtpActionsCollection ftpActions = new FtpActionsCollection();

        #region General Tab

        private string name;
        private string description;
       
        private string _Category;

        #endregion

        #region Others

        private string title;
        private string rtfContent;
        private string htmlContent;

        /// <summary>
        /// Stays false until GetDelayedProperties has run, which limits the read of the delayed
        /// Image column to once per instance.
        /// </summary>
        private bool delayedRetrieved;
        private byte[] image;

        private string lessonDefaultFontName;
        private float lessonDefaultFontSize;
        private string stepDefaultFontName;
        private float stepDefaultFontSize;

        private string _SoftwareVersion;
        private string viewerInstallId;
        private int _VersionInterval;
        private string _Location;

        #endregion Others

        /// <summary>
        /// Both are created on first access and then cached; listSections is built over the same
        /// ManualSections collection, not a copy of it.
        /// </summary>
        private XpoList<IManualSection> listSections;
        private XPCollection<ManualSectionObject> sections;

        #endregion

        #region Properties

        #region General Tab

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, "Name"); }
        }

        [Size(-1)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value, "Description"); }
        }

        /// <summary>
        /// Like the other properties, the setter raises a change notification and marks the object
        /// modified.
        /// </summary>
        public string Category
        {
            get { return _Category; }
            set
            {
                SetProperty(ref _Category, value, "Category");
            }
        }

        #endregion

        #region Others

        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value, "Title"); }
        }

        [Size(-1)]
        public string RtfContent
        {
            get { return rtfContent; }
            set { SetProperty(ref rtfContent, value, "RtfContent"); }
        }

        [Size(-1)]
        public string HtmlContent
        {
            get { return htmlContent; }
            set { SetProperty(ref htmlContent, value, "HtmlContent"); }
        }

        [Size(-1)]
        [DelayedAttribute(true)]
        public byte[] Image
        {
            // Image is a delayed column, so it is fetched on its first read rather than when the
            // manual itself is loaded.
            get
            {
                if (!delayedRetrieved)
                {
                    GetDelayedProperties();
                }

                return image;
            }
            // Writes the cached field and XPO's delayed value, then raises the change notification
            // itself, since this setter does not go through SetProperty.
            set
            {
                image = value;

                SetDelayedPropertyValue("Image", value);
                RaisePropertyChangedEvent("Image");
            }
        }

        void GetDelayedProperties()
        {
            if (!delayedRetrieved)
            {
                image = GetDelayedPropertyValue<byte[]>("Image");
                delayedRetrieved = true;
            }
        }

        public string LessonDefaultFontName
        {
            get => lessonDefaultFontName;
            set => SetProperty(ref lessonDefaultFontName, value, "LessonDefaultFontName");
        }

        public float LessonDefaultFontSize
        {
            get => lessonDefaultFontSize;
            set => SetProperty(ref lessonDefaultFontSize, value, "LessonDefaultFontSize");
        }

        public string StepDefaultFontName
        {
            get => stepDefaultFontName;
            set => SetProperty(ref stepDefaultFontName, value, "StepDefaultFontName");
        }

        public float StepDefaultFontSize
        {
            get => stepDefaultFontSize;
            set => SetProperty(ref stepDefaultFontSize, value, "StepDefaultFontSize");
        }

        public string SoftwareVersion
        {
            get => _SoftwareVersion;
            set => SetProperty(ref _SoftwareVersion, value, "SoftwareVersion");
        }

        public string ViewerInstallId
        {
            get => viewerInstallId;
            set => SetProperty(ref viewerInstallId, value, "ViewerInstallId");
        }

        public int VersionInterval
        {
            get => _VersionInterval;
            set => SetProperty(ref _VersionInterval, value, "VersionInterval");
        }

        /// <summary>
        /// Increments VersionInterval, calls SaveChanges(true), then returns the incremented value.
        /// For example, a stored 4 becomes 5 and 5 is returned, and a second call returns 6.
        /// </summary>
        public int GetVersionInterval()
        {
            VersionInterval++;
            SaveChanges(true);

            return VersionInterval;
        }

        [Size(-1)]
        public string Location
        {
            get => _Location;
            set => SetProperty(ref _Location, value, "Location");
        }

        #endregion

        /// <summary>
        /// Created on first access over ManualSections and kept in listSections for later calls.
        /// </summary>
        ISyncList<IManualSection> IManual.Sections
        {
            get
            {
                if (listSections == null)
                {
                    listSections = new XpoList<IManualSection>(ManualSections);
                }

                return listSections;
            }
        }

        public XPCollection<ManualSectionObject> ManualSections
        {
            get
            {
                // The criteria select ManualSectionObject rows in this Session whose Parent is
                // null, which are the root sections. Nested sections are reached through each
                // root's Sections collection, and the ascending Index sort gives the display
                // order.
                if (sections == null)
                {
                    CriteriaOperator criteria = CriteriaOperator.Parse("[Parent] is null");
                    sections = new XPCollection<ManualSectionObject>(Session, criteria);
                    sections.Sorting.Add(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                return sections;
            }
        }

        /// <summary>
        /// Stored in one column of unlimited size; ObjectSerializeConverter turns the whole
        /// collection into the stored value and back.
        /// </summary>
        [Size(-1)]
        [ValueConverter(typeof(ObjectSerializeConverter<FtpActionsCollection>))]
        public FtpActionsCollection FtpActions
        {
            get
            {
                if (ftpActions == null)
                {
                    ftpActions = new FtpActionsCollection();
                }

                return ftpActions;
            }
            set
            {
                // If null is assigned here, the next read of the getter returns a new empty
                // collection.
                SetPropertyValue("FtpActions", ref ftpActions, value);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The includeReferences flag is handed to every root section clone. Each clone is added to
        /// clone.ManualSections, which belongs to the copy rather than to this manual.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            ManualObject clone = new QuabeRa.Data.Helper.CloneHelper(session).Clone(this, sync) as ManualObject;
            foreach (ManualSectionObject section in ManualSections)
            {
                ManualSectionObject child = section.Clone(session, sync, includeReferences) as ManualSectionObject;
                clone.ManualSections.Add(child);
            }
            return clone;
        }

        #endregion
    }
}
