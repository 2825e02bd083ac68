/*
 * Persists one lesson step: its text in several formats, a published flag, an Index within its
 * lesson, a library link and a group of image fields. Four image-related columns are delayed.
 * Reading any of them loads all four through GetDelayedProperties, and a shared flag limits that
 * load to once per instance. Setting non-empty HtmlImageMarkup clears the bitmap, background and
 * diagram, so the markup replaces any stored picture. Clone copies the step and sets LibraryId
 * with the same library rules used for sections.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Xpo.Extensions;
using QuabeRa.Office.Steps.Helper;
using QuabeRa.Office.Steps.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuabeRa.Office.Steps
{
    /// <summary>
    /// DeferredDeletion(false) removes a deleted step's row at once. The class implements
    /// IManualImage as well as IManualLessonStep.
    /// </summary>
    [DeferredDeletion(false)]
    public class ManualStepObject : CalneMex, IManualLessonStep, IManualImage
    {
        #region Constructors
        public ManualStepObject()
            : base()
        {
        }

        public ManualStepObject(Session session)
            : base(session)
        {
        }
        #endregion

        #region Declarations
        #region General Tab

        private string name;
        private string description;

        private string title;
        private string libraryId;

        private string tokens;

        private string rtfContent;
        private string htmlContent;

        private string wordpressContent;
        private bool isPublished;
        private int index;
        private string _Url;

        #endregion

        #region Images Tab

        private string imageName;
        private string fileType;
        private string htmlImageMarkup;
        private byte[] image;
        private int imageWidth;
        private int imageHeight;
        private byte[] backgroundImage;
        private string diagramMarkup;
        #endregion

        #region Others

        /// <summary>
        /// Shared by all four delayed properties; once it is true, none of them reads its column
        /// again.
        /// </summary>
        private bool delayedRetrieved;

        #endregion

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

        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value, "Title"); }
        }

        [Browsable(false)]
        public string LibraryId
        {
            get { return libraryId; }
            set { SetProperty(ref libraryId, value, "LibraryId"); }
        }

        /// <summary>
        /// True when the step was loaded through a session on the library database; LibraryId plays
        /// no part in the result.
        /// </summary>
        public bool IsLibraryStep
        {
            get
            {
                return DbSession.DatabaseName == LibraryHelper.DatabaseName;
            }
        }

        [Size(-1)]
        public string Tokens
        {
            get { return tokens; }
            set { SetProperty(ref tokens, value, "Tokens"); }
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
        public string WordpressContent
        {
            get { return wordpressContent; }
            set { SetProperty(ref wordpressContent, value, "WordpressContent"); }
        }

        public bool IsPublished
        {
            get => isPublished;
            set => SetProperty(ref isPublished, value, "IsPublished");
        }

        public int Index
        {
            get { return index; }
            set { SetProperty(ref index, value, "Index"); }
        }

        [Size(500)]
        public string Url
        {
            get { return _Url; }
            set { SetProperty(ref _Url, value, "Url"); }
        }

        /// <summary>
        /// Every Image assignment sets this to true, including the null assigned by ClearImage or
        /// by a non-empty HtmlImageMarkup. Nothing in this class sets it back to false.
        /// </summary>
        public bool ImageChanged { get; private set; }

        IManualLesson IManualLessonStep.Lesson { get { return Lesson; } }

        /// <summary>
        /// This is the step end of "Lesson-Steps". The value lives in XPO's own property storage
        /// through GetPropertyValue and SetPropertyValue rather than in a backing field.
        /// </summary>
        [Browsable(false)]
        [Association("Lesson-Steps")]
        public ManualLessonObject Lesson
        {
            get { return GetPropertyValue<ManualLessonObject>("Lesson"); }
            set { SetPropertyValue("Lesson", value); }
        }
        #endregion

        public string ImageName
        {
            get { return imageName; }
            set { SetProperty(ref imageName, value, "ImageName"); }
        }

        public string FileType
        {
            get { return fileType; }
            set { SetProperty(ref fileType, value, "FileType"); }
        }

        [Size(-1)]
        [DelayedAttribute(true)]
        public string HtmlImageMarkup
        {
            // The first read here triggers the shared load of all four delayed columns.
            get
            {
                if (!delayedRetrieved)
                {
                    GetDelayedProperties();
                }
                return htmlImageMarkup;
            }
            // When the value passes IsNotNullOrEmpty, BackgroundImage, DiagramMarkup and Image are
            // cleared first; otherwise only the markup itself changes. Clearing Image through its
            // setter also sets ImageChanged.
            set
            {
                if (value.IsNotNullOrEmpty())
                {
                    BackgroundImage = null;
                    DiagramMarkup = string.Empty;
                    Image = null;
                    RaisePropertyChangedEvent("Image");
                }

                htmlImageMarkup = value;

                SetDelayedPropertyValue("HtmlImageMarkup", value);
                RaisePropertyChangedEvent("HtmlImageMarkup");
            }
        }

        [Size(-1)]
        [Delayed(true)]
        public byte[] Image
        {
            get
            {
                if (!delayedRetrieved)
                {
                    GetDelayedProperties();
                }
                return image;
            }
            // Stores the bytes in both the field and XPO's delayed value, raises the notification,
            // then flags ImageChanged.
            set
            {
                image = value;

                SetDelayedPropertyValue("Image", value);
                RaisePropertyChangedEvent("Image");

                ImageChanged = true;
            }
        }

        public int ImageWidth
        {
            get => imageWidth;
            set => SetProperty(ref imageWidth, value, "ImageWidth");
        }

        public int ImageHeight
        {
            get => imageHeight;
            set => SetProperty(ref imageHeight, value, "ImageHeight");
        }

        [Delayed(true)]
        public byte[] BackgroundImage
        {
            get
            {
                // Unlike the other delayed getters, this one skips the load when the field already
                // holds data. A background set before any read is therefore returned without
                // fetching the other three columns.
                if (backgroundImage == null && !delayedRetrieved)
                {
                    GetDelayedProperties();
                }
                return backgroundImage;
            }
            set
            {
                backgroundImage = value;

                SetDelayedPropertyValue("BackgroundImage", value);
                RaisePropertyChangedEvent("BackgroundImage");
            }
        }

        [Size(-1)]
        [Delayed(true)]
        public string DiagramMarkup
        {
            get
            {
                if (!delayedRetrieved)
                {
                    GetDelayedProperties();
                }
                return diagramMarkup;
            }
            set
            {
                diagramMarkup = value;

                SetDelayedPropertyValue("DiagramMarkup", value);
                RaisePropertyChangedEvent("DiagramMarkup");
            }
        }

        /// <summary>
        /// Reads BackgroundImage, Image, HtmlImageMarkup and DiagramMarkup in one pass, then sets
        /// the flag, so the first read of any of them pays for all four.
        /// </summary>
        private void GetDelayedProperties()
        {
            if (!delayedRetrieved)
            {
                backgroundImage = GetDelayedPropertyValue<byte[]>("BackgroundImage");
                image = GetDelayedPropertyValue<byte[]>("Image");
                htmlImageMarkup = GetDelayedPropertyValue<string>("HtmlImageMarkup");
                diagramMarkup = GetDelayedPropertyValue<string>("DiagramMarkup");

                delayedRetrieved = true;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Clears the bitmap, the background and the diagram but leaves HtmlImageMarkup untouched.
        /// Because it goes through the Image setter, ImageChanged becomes true.
        /// </summary>
        public void ClearImage()
        {
            Image = null;
            BackgroundImage = null;
            DiagramMarkup = string.Empty;
        }

        public override void AfterConstruction()
        {
            // New steps are published by default; the flag is set before base.AfterConstruction
            // runs.
            IsPublished = true;

            base.AfterConstruction();
        }

        /// <summary>
        /// Copies the step through the base Clone, which receives no includeReferences value. When
        /// the target is outside the library, a copy made from the library gets LibraryId set to
        /// this ObjectId, and a copy from any other database gets an empty string. When the library
        /// is the target, this original step's LibraryId becomes the copy's ObjectId.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            ManualStepObject clone = base.Clone(session, sync) as ManualStepObject;

            if (session.DatabaseName != LibraryHelper.DatabaseName)
            {
                clone.LibraryId = DbSession.DatabaseName == LibraryHelper.DatabaseName ? ObjectId : string.Empty;
            }
            else
            {
                LibraryId = clone.ObjectId;
            }

            return clone;
        }
        #endregion

    }
}
