/*
 * Abstract persistent tree node with a sort Index, a Name, an optional CloneId and a Parent. The
 * Parent-Children association pairs Parent with ChildObjects, so setting one side updates the
 * other. Children are aggregated, so XPO deletes them with their parent, and they are read in
 * ascending Index order. Optimistic locking is turned off for these objects.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using System.ComponentModel;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Extensions;

namespace QuabeRa.Core.BusinessObjects
{
    [DefaultClassOptions]
    [OptimisticLocking(false)]
    [NoNavigation]
    [Browsable(false)]
    public abstract class TreeObjectBase : CalneMex
    {
        public TreeObjectBase() { }
        public TreeObjectBase(Session session) : base(session) { }

        private int index;
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                SetProperty(ref index, value);
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetProperty(ref name, value);
            }
        }

        private string cloneId;
        /// <summary>
        /// The key of the object this one was copied from.
        /// </summary>
        public string CloneId
        {
            get
            {
                return cloneId;
            }
            set
            {
                SetProperty(ref cloneId, value);
            }
        }

        private TreeObjectBase parent;
        [Association("Parent-Children")]
        [Browsable(false)]
        public TreeObjectBase Parent
        {
            get
            {
                return parent;
            }
            set
            {
                SetProperty(ref parent, value);
            }
        }

        /// <summary>
        /// Accepts an untyped parent: null clears the parent, and any value that is not a
        /// TreeObjectBase is ignored and leaves Parent unchanged.
        /// </summary>
        public void SetParent(object parent)
        {
            if(parent == null || parent is TreeObjectBase)
            {
                Parent = (TreeObjectBase)parent;
            }
        }

        /// <summary>
        /// Loaded lazily on first access. The Index sort is added once, when the collection is
        /// first fetched, so later reads reuse the same sorted collection.
        /// </summary>
        private XPCollection<TreeObjectBase> childObjects;
        [Association("Parent-Children")]
        [Aggregated]
        public XPCollection<TreeObjectBase> ChildObjects
        {
            get
            {
                if (childObjects == null)
                {
                    childObjects = GetCollection<TreeObjectBase>(nameof(ChildObjects));
                    childObjects.Sorting.Add(new SortProperty("Index", DevExpress.Xpo.DB.SortingDirection.Ascending));
                }
                return childObjects;
            }
        }
    }
}
