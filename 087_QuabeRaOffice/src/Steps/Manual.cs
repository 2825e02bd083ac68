/*
 * Holds the persisted parts of a step manual: a text template with separate parts for the title
 * page, sections, lessons and steps; an HTML template with title, logo, footer and colour
 * settings; and the lesson object, which belongs to a section and owns an ordered list of steps.
 * Lessons can sit in a shared library database as well as in an ordinary one. IsLibraryLesson and
 * Clone compare database names to tell the two apart, and Clone uses LibraryId to link a copy with
 * its library counterpart. Cloning a lesson also clones its steps one by one into the target
 * session.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using QuabeRa.Core;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.ViewObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Interfaces;
using QuabeRa.Office.Steps.ViewObjects;

namespace QuabeRa.Office.Steps
{
    #region Manual Items

    /// <summary>
    /// Text template for a manual, with one unlimited-length part each for the title page,
    /// sections, lessons and steps; Browsable(false) hides those parts from generated views,
    /// leaving only Name and Description visible.
    /// </summary>
    public class StepManualTemplate : CalneMex, IManualTemplate, IDatabaseObject
    {
        public StepManualTemplate() { }

        public StepManualTemplate(Session session)
            : base(session)
        { }

        private string name;
        private string description;
        private string titlePage;
        private string sectionContent;
        private string lessonContent;
        private string stepContent;

        #region public properties

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }
        [Size(SizeAttribute.Unlimited), Browsable(false)]
        public string TitlePage
        {
            get { return titlePage; }
            set { SetProperty(ref titlePage, value); }
        }

        [Size(SizeAttribute.Unlimited), Browsable(false)]
        public string SectionContent
        {
            get { return sectionContent; }
            set { SetProperty(ref sectionContent, value); }
        }

        [Size(SizeAttribute.Unlimited), Browsable(false)]
        public string LessonContent
        {
            get { return lessonContent; }
            set { SetProperty(ref lessonContent, value); }
        }

        [Size(SizeAttribute.Unlimited), Browsable(false)]
        public string StepContent
        {
            get { return stepContent; }
            set { SetProperty(ref stepContent, value); }
        }
        #endregion public properties
    }
    /// <summary>
    /// Settings for rendering a manual as HTML: target directory, document title, a logo given as
    /// bytes with a file type or as a URL, footer text and link, and a background and a text colour
    /// string for each page area.
    /// </summary>
    public class StepManualHtmlTemplate : CalneMex, IManualHtmlTemplate, IDatabaseObject
    {
        #region Constructors

        public StepManualHtmlTemplate()
        {
        }

        public StepManualHtmlTemplate(Session session)
            : base(session)
        {
        }
        #endregion
        #region Fields

        private string name;
        private string description;

        private string localDirectory;
        private string docTitle;
        private byte[] logo;
        private string logoFileType;
        private string logoUrl;
        private string footer;
        private string footerUrl;
        private string mainHeaderColor;
        private string mainHeaderTextColor;
        private string lessonHeadlineColor;
        private string lessonHeadlineTextColor;
        private string subHeaderColor;
        /// <summary>
        /// Backs SubHeaderTextColor even though the capitalisation of its name differs.
        /// </summary>
        private string subHeadertextColor;
        private string footerColor;
        private string footerTextColor;

        #endregion Fields
        #region Public Properties

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value); }
        }

        public string LocalDirectory
        {
            get { return localDirectory; }
            set { SetProperty(ref localDirectory, value); }
        }

        public string DocTitle
        {
            get { return docTitle; }
            set { SetProperty(ref docTitle, value); }
        }

        public byte[] Logo
        {
            get { return logo; }
            set { SetProperty(ref logo, value); }
        }
        public string LogoFileType
        {
            get { return logoFileType; }
            set { SetProperty(ref logoFileType, value); }
        }
        public string LogoUrl
        {
            get { return logoUrl; }
            set { SetProperty(ref logoUrl, value); }
        }

        public string Footer
        {
            get { return footer; }
            set { SetProperty(ref footer, value); }
        }

        public string FooterUrl
        {
            get { return footerUrl; }
            set { SetProperty(ref footerUrl, value); }
        }
        public string MainHeaderColor
        {
            get { return mainHeaderColor; }
            set { SetProperty(ref mainHeaderColor, value); }
        }

        public string MainHeaderTextColor
        {
            get { return mainHeaderTextColor; }
            set { SetProperty(ref mainHeaderTextColor, value); }
        }

        public string LessonHeadlineColor
        {
            get { return lessonHeadlineColor; }
            set { SetProperty(ref lessonHeadlineColor, value); }
        }

        public string LessonHeadlineTextColor
        {
            get { return lessonHeadlineTextColor; }
            set { SetProperty(ref lessonHeadlineTextColor, value); }
        }

        public string SubHeaderColor
        {
            get { return subHeaderColor; }
            set { SetProperty(ref subHeaderColor, value); }
        }

        public string SubHeaderTextColor
        {
            get { return subHeadertextColor; }
            set { SetProperty(ref subHeadertextColor, value); }
        }

        public string FooterColor
        {
            get { return footerColor; }
            set { SetProperty(ref footerColor, value); }
        }

        public string FooterTextColor
        {
            get { return footerTextColor; }
            set { SetProperty(ref footerTextColor, value); }
        }

        /// <summary>
        /// XPO calls this only when an object is first created, not when one is loaded, so these
        /// starting colours fill new templates and never overwrite saved ones. Main header and
        /// lesson headline get the same value, and so do sub header and footer; of the text colours
        /// only FooterTextColor is set, and the others stay null until someone fills them in.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            MainHeaderColor = "#185886";
            SubHeaderColor = "#2a3e5e";
            LessonHeadlineColor = "#185886";
            FooterColor = "#2a3e5e";
            FooterTextColor = "#FFFFFF";
        }
        #endregion
    }

    #endregion Manual Items

    #region Manual Step Items

    /// <summary>
    /// DeferredDeletion(false) makes deleting a lesson remove its row at once instead of only
    /// marking it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    public class ManualLessonObject : CalneMex, IModuleObject, IDatabaseObject, IManualLesson
    {

        public ManualLessonObject()
        { }

        public ManualLessonObject(Session session)
            : base(session)
        { }

        private String title;
        private String description;
        private String libraryId;
        private int index;
        private String note;
        private String rtfContent;
        private String htmlContent;

        private ManualSectionObject section;

        /// <summary>
        /// Cached interface wrapper over LessonSteps, built on first use by IManualLesson.Steps.
        /// </summary>
        private XpoList<IManualLessonStep> listSteps;
        /// <summary>
        /// Cached XPO collection, so the Index sort is attached only on the first read of
        /// LessonSteps.
        /// </summary>
        private XPCollection<ManualStepObject> steps;

        /// <summary>
        /// Name is an alias for Title: reading or writing either one touches the same stored value.
        /// </summary>
        public String Name { get => Title; set => Title = value; }
        public String Title { get => title; set => SetProperty(ref title, value); }

        [Size(SizeAttribute.Unlimited)]
        public String Description { get => description; set => SetProperty(ref description, value); }
        [Browsable(false)]
        public String LibraryId { get => libraryId; set => SetProperty(ref libraryId, value); }

        /// <summary>
        /// True when the session this lesson belongs to points at the library database, judged only
        /// by comparing database names.
        /// </summary>
        public Boolean IsLibraryLesson { get => base.DbSession.DatabaseName == Helper.LibraryHelper.DatabaseName; }

        public int Index { get => index; set => SetProperty(ref index, value); }

        [Size(SizeAttribute.Unlimited)]
        public String Note { get => note; set => SetProperty(ref note, value); }
        [Size(SizeAttribute.Unlimited)]
        public String RtfContent { get => rtfContent; set => SetProperty(ref rtfContent, value); }
        [Size(SizeAttribute.Unlimited)]
        public String HtmlContent { get => htmlContent; set => SetProperty(ref htmlContent, value); }

        [Association("Section-Lessons")]
        public ManualSectionObject Section { get => section; set => SetProperty(ref section, value); }

        IManualSection IManualLesson.Section => Section;

        /// <summary>
        /// Wraps LessonSteps once and reuses that wrapper, so callers using the interface see the
        /// same Index-sorted steps as the collection.
        /// </summary>
        ISyncList<IManualLessonStep> IManualLesson.Steps { get => listSteps != null ? listSteps : listSteps = new QuabeRa.Core.Collections.XpoList<IManualLessonStep>(LessonSteps); }

        [Association("Lesson-Steps"), Aggregated]
        public XPCollection<ManualStepObject> LessonSteps
        {
            get
            {
                // The collection is fetched once per lesson; adding the sort on every read would
                // pile duplicate Index sort entries onto the same collection.
                if (steps == null)
                {
                    steps = GetCollection<ManualStepObject>("LessonSteps");
                    steps.Sorting.Add(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                return steps;
            }
        }

        /// <summary>
        /// Copies the lesson into the target session and keeps the library links consistent.
        /// Copying a library lesson into another database gives the copy a LibraryId equal to the
        /// library lesson's ObjectId. Copying between two non-library databases leaves LibraryId
        /// empty. Copying into the library stores the new library copy's ObjectId on this source
        /// lesson instead. The steps are cloned afterwards, in their sorted order.
        /// </summary>
        public override object Clone(IDbSession session, bool sync = true, bool includeReferences = false)
        {
            var instance = new Data.Helper.CloneHelper(session).Clone(this, sync) as ManualLessonObject;
            if (session.DatabaseName != Helper.LibraryHelper.DatabaseName)
            {
                instance.LibraryId = base.DbSession.DatabaseName == Helper.LibraryHelper.DatabaseName ? ObjectId : string.Empty;
            }
            else
            {
                this.LibraryId = instance.ObjectId;
            }

            // Each step is cloned into the same session with the same sync and includeReferences
            // flags, and adding it to the copy's collection makes the copy its owner through the
            // Lesson-Steps association.
            foreach (var item in this.LessonSteps)
            {
                var step = item.Clone(session, sync, includeReferences) as ManualStepObject;
                instance.LessonSteps.Add(step);
            }

            return instance;
        }
    }

    #endregion
}
