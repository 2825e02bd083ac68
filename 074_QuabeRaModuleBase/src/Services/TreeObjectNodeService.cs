/*
 * Specializes the tree node service for TreeListObject items. It can be created without a control
 * or bound to a given TreeList through the base constructor.
 */
using DevExpress.XtraTreeList;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.ModuleBase.Services
{
    public class TreeObjectNodeService : TreeNodeService<TreeListObject>
    {
        #region Constructor

        public TreeObjectNodeService()
        {
        }

        public TreeObjectNodeService(TreeList treeListControl) : base(treeListControl)
        {
        }

        #endregion
    }
}
