/*
 * Builds a persistent tree in which each object points to at most one parent and owns its children
 * through one self-referencing association; the explicit ITreeNode members expose that same
 * structure to tree views.
 */
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;

namespace QuabeRa.Core.BusinessObjects
{
    [Browsable(false)]
    public abstract class TreeListBaseObject : CalneMex, ITreeNode
    {
        public TreeListBaseObject(Session session) : base(session) { }

        private string name;
        public string Name
        {
            get => name;
            set => SetPropertyValue(nameof(Name), ref name, value);
        }

        /// <summary>
        /// Setting ParentObject also updates the parent's NestedObjects, because both ends share
        /// the one association name.
        /// </summary>
        private TreeListBaseObject parentObject;

        [Browsable(false)]
        [Association(@"TreeListBaseObject-TreeListBaseObject")]
        public TreeListBaseObject ParentObject
        {
            get
            {
                return parentObject;
            }
            set
            {
                SetPropertyValue(nameof(ParentObject), ref parentObject, value);
            }
        }

        /// <summary>
        /// Aggregated makes the children part of the parent, so deleting a parent also deletes its
        /// nested objects.
        /// </summary>
        [Association(@"TreeListBaseObject-TreeListBaseObject"), Aggregated]
        public XPCollection<TreeListBaseObject> NestedObjects
        {
            get
            {
                return GetCollection<TreeListBaseObject>(nameof(NestedObjects));
            }
        }

        IBindingList ITreeNode.Children => NestedObjects;

        string ITreeNode.Name => name;

        ITreeNode ITreeNode.Parent => ParentObject;
    }
}
