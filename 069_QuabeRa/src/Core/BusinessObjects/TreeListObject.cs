/*
 * Concrete tree node that adapts TreeObjectBase to the ITreeNode-based ITreeObject contract.
 * Explicit interface members expose its name, parent and children, and IDatabaseObject exposes its
 * reload and deletion state.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using DevExpress.Persistent.Base.General;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Collections;

namespace QuabeRa.Core.BusinessObjects
{
    [DefaultClassOptions]
    [NoNavigation]
    public class TreeListObject : TreeObjectBase, ITreeObject
    {
        public TreeListObject() { }
        public TreeListObject(Session session) : base(session) { }

        string ITreeNode.Name {
            get { return Name; }
        }
        ITreeNode ITreeNode.Parent {
            get { return (ITreeNode)Parent; }
        }
        IBindingList ITreeNode.Children {
            get { return (IBindingList)Children; }
        }

        /// <summary>
        /// Created on first read as an XpoList over ChildObjects typed to TreeListObject, so adds
        /// and removes on this list are passed through to the persistent association.
        /// </summary>
        private ISyncList<TreeListObject> children;
        public ISyncList<TreeListObject> Children {
            get
            {
                if(children == null)
                {
                    children = new XpoList<TreeListObject>(ChildObjects, typeof(TreeListObject));
                }
                return children;
            }
        }

        void IDatabaseObject.Reload()
        {
            base.Reload();
        }

        bool IDatabaseObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }

    }
}
