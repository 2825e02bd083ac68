/*
 * Models one node in a manual's tree of sections. A section has an optional parent, child sections
 * and lessons, all joined by XPO associations, and both collections are sorted by Index. The child
 * and lesson collections are aggregated, so deleting a section deletes its subsections and lessons
 * as well. The ITreeNode members expose this data to DevExpress tree consumers, while cached
 * XpoList wrappers expose it through IManualSection. Clone copies a section together with its
 * lessons and subsections, and links library and non-library copies through LibraryId.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Collections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Office.Steps.Helper;

namespace QuabeRa.Office.Steps
{
    public class ManualSectionObject : CalneMex, IManualSection, ITreeObject
    {
        #region Constructors

        public ManualSectionObject()
            : base()
        {
        }

        public ManualSectionObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Declarations

        private int index;

        private string name;
        private string description;
        /// <summary>
        /// Links a section to its counterpart in the library database; depending on which side is
        /// the library, Clone fills it on either the copy or the original.
        /// </summary>
        private string libraryId;

        private string rtfContent;
        private string htmlContent;

        private ManualSectionObject parent;

        private XpoList<IManualSection> children;
        private XPCollection<ManualSectionObject> sections;

        private XpoList<IManualLesson> listLessons;
        private XPCollection<ManualLessonObject> lessons;

        #endregion

        #region Properties
        public int Index
        {
            get { return index; }
            set { SetProperty(ref index, value, "Index"); }
        }

        string DevExpress.Persistent.Base.General.ITreeNode.Name
        {
            get
            {
                return Name;
            }
        }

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

        [Browsable(false)]
        public string LibraryId
        {
            get { return libraryId; }
            set { SetProperty(ref libraryId, value, "LibraryId"); }
        }

        /// <summary>
        /// True when this object's session is connected to the database named by
        /// LibraryHelper.DatabaseName. The result depends on where the object was loaded, not on
        /// LibraryId.
        /// </summary>
        public bool IsLibrarySection
        {
            get
            {
                return DbSession.DatabaseName == LibraryHelper.DatabaseName;
            }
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

        /// <summary>
        /// Null for a root section, because its Parent is null.
        /// </summary>
        public string ParentId
        {
            get { return Parent?.ObjectId; }
        }

        DevExpress.Persistent.Base.General.ITreeNode DevExpress.Persistent.Base.General.ITreeNode.Parent
        {
            get
            {
                return Parent;
            }
        }

        /// <summary>
        /// This is the reference end of "Parent-Children", and Sections is the collection end. When
        /// Parent is set, XPO adds the section to that parent's Sections.
        /// </summary>
        [Association("Parent-Children")]
        public ManualSectionObject Parent
        {
            get { return parent; }
            set { SetProperty(ref parent, value, "Parent"); }
        }

        /// <summary>
        /// Assigns only when the argument is null or has exactly this object's runtime type. Any
        /// other argument is ignored without an error, and Parent stays unchanged.
        /// </summary>
        public void SetParent(object parent)
        {
            if (parent == null || parent.GetType() == GetType())
            {
                Parent = (ManualSectionObject)parent;
            }
        }

        /// <summary>
        /// Exposes the cached XpoList wrapper to the tree-node contract by casting it to
        /// IBindingList.
        /// </summary>
        IBindingList DevExpress.Persistent.Base.General.ITreeNode.Children
        {
            get
            {
                return (IBindingList)Children;
            }
        }

        /// <summary>
        /// Built once over Sections and cached, so repeated calls return the same wrapper.
        /// </summary>
        public ISyncList<IManualSection> Children
        {
            get
            {
                if (children == null)
                {
                    children = new XpoList<IManualSection>(Sections);
                }

                return children;
            }
        }

        [Association("Parent-Children"), Aggregated]
        public XPCollection<ManualSectionObject> Sections
        {
            get
            {
                if (sections == null)
                {
                    // GetCollection loads the children through the association, and the sort is
                    // added only when the collection is first created.
                    sections = GetCollection<ManualSectionObject>("Sections");
                    sections.Sorting.Add(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                return sections;
            }
        }

        ISyncList<IManualLesson> IManualSection.Lessons
        {
            get
            {
                if (listLessons == null)
                {
                    listLessons = new XpoList<IManualLesson>(Lessons);
                }

                return listLessons;
            }
        }

        [Association("Section-Lessons"), Aggregated]
        public XPCollection<ManualLessonObject> Lessons
        {
            get
            {
                if (lessons == null)
                {
                    // Lessons are loaded through "Section-Lessons" and kept in ascending Index
                    // order, just like the child sections.
                    lessons = GetCollection<ManualLessonObject>("Lessons");
                    lessons.Sorting.Add(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                return lessons;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies this section through CloneHelper and sets LibraryId; then it clones the lessons
        /// and the subsections into the copy. When the target is not the library, a copy made from
        /// the library gets this ObjectId, while a copy between two other databases gets an empty
        /// string. When the target is the library, this original section takes the copy's ObjectId.
        /// Lessons are cloned with includeReferences false, and subsections receive the caller's
        /// value.
        /// </summary>
        public override object Clone(IDbSession session, bool sync = false, bool includeReferences = false)
        {
            ManualSectionObject clone = new QuabeRa.Data.Helper.CloneHelper(session).Clone(this, sync) as ManualSectionObject;

            if (session.DatabaseName != LibraryHelper.DatabaseName)
            {
                clone.LibraryId = DbSession.DatabaseName == LibraryHelper.DatabaseName ? ObjectId : string.Empty;
            }
            else
            {
                LibraryId = clone.ObjectId;
            }

            foreach (ManualLessonObject lesson in Lessons)
            {
                ManualLessonObject child = lesson.Clone(session, sync, false) as ManualLessonObject;
                clone.Lessons.Add(child);
            }

            foreach (ManualSectionObject section in Sections)
            {
                ManualSectionObject child = section.Clone(session, sync, includeReferences) as ManualSectionObject;
                clone.Sections.Add(child);
            }
            return clone;
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

            // New sections start at Index 0. It is set after base.AfterConstruction, so the base
            // initialization cannot overwrite it.
            Index = 0;
        }

        #endregion
    }
}
