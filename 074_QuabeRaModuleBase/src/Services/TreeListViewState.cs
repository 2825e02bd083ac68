using System.Collections.Generic;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace QuabeRa.ModuleBase.Services
{
    /// <summary>
    /// Keeps which nodes of a TreeList are expanded and which one has the focus across a reload of its
    /// data source; nodes are told apart by their key field's value.
    /// </summary>
    public class TreeListViewState
    {
        private readonly TreeList treeList;
        private readonly List<object> expanded = new List<object>();
        private object focused;

        public TreeListViewState(TreeList treeList)
        {
            this.treeList = treeList;
        }

        public void SaveState()
        {
            expanded.Clear();
            SaveExpanded(treeList.Nodes);
            focused = treeList.FocusedNode?.GetValue(treeList.KeyFieldName);
        }

        public void LoadState()
        {
            foreach (var key in expanded)
            {
                var node = treeList.FindNodeByFieldValue(treeList.KeyFieldName, key);
                if (node != null)
                {
                    node.Expanded = true;
                }
            }
            if (focused != null)
            {
                treeList.FocusedNode = treeList.FindNodeByFieldValue(treeList.KeyFieldName, focused);
            }
        }

        private void SaveExpanded(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Expanded)
                {
                    expanded.Add(node.GetValue(treeList.KeyFieldName));
                }
                SaveExpanded(node.Nodes);
            }
        }
    }
}
