/*
 * Binds a DevExpress TreeList to a synchronized list of tree objects and keeps the order of the
 * objects' Index values and the order of the visible nodes in step. The constructor taking a
 * TreeList sets up the control as a read-only, multi-select tree keyed on ObjectId, Parent and
 * Children, and wires its drag-and-drop events. Assigning TreeObjects afterwards binds the data
 * and adds hidden ObjectId and Index columns once. MoveUp and MoveDown swap Index values with a
 * neighbouring sibling and then reorder the nodes from the Index column. A drop whose dragged node
 * this tree cannot resolve is treated as coming from another tree, and its record is cloned into
 * this list's session and saved. Otherwise the object is moved between parent Children collections
 * and the top-level list. After a node drag, each sibling's position is written back into its
 * Index value.
 */
using DevExpress.Data;
using DevExpress.Persistent.Base.General;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.Services
{
    public class TreeNodeService<T> : IDisposable where T : ITreeObject
    {
        #region Properties

        public TreeList TreeList { get; protected set; }

        public int Levels { get; set; }

        public bool AcceptDropFromOutside { get; set; }

        /// <summary>
        /// Captures expansion and focus in RefreshTreeList so the rebind does not collapse the
        /// tree.
        /// </summary>
        protected TreeListViewState TreeViewState = null;

        private ISyncList<T> treeObjects = null;
        public ISyncList<T> TreeObjects
        {
            get { return treeObjects; }
            set
            {
                treeObjects = value;
                // Every assignment rebinds the control, so TreeList must already be set through
                // InitializeControl.
                InitTreeList();
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Leaves TreeList null; a derived class must call InitializeControl before TreeObjects is
        /// assigned or any method is used.
        /// </summary>
        public TreeNodeService()
        {
        }

        public TreeNodeService(TreeList treelist)
        {
            InitializeControl(treelist);
        }

        protected virtual void InitializeControl(TreeList treelistControl)
        {
            TreeList = treelistControl;

            TreeList.OptionsBehavior.Editable = false;
            TreeList.OptionsBehavior.AllowExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            TreeList.OptionsBehavior.PopulateServiceColumns = true;
            TreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            TreeList.OptionsSelection.MultiSelect = true;
            TreeList.OptionsSelection.UseIndicatorForSelection = true;
            TreeList.OptionsView.ShowFirstLines = false;
            TreeList.OptionsView.ShowIndentAsRowStyle = true;
            TreeList.OptionsView.ShowHorzLines = false;
            TreeList.OptionsView.ShowHierarchyIndentationLines = DevExpress.Utils.DefaultBoolean.True;
            // These field names bind the hierarchy to the ObjectId, Parent and Children members
            // that T is expected to expose.
            TreeList.KeyFieldName = "ObjectId";
            TreeList.ParentFieldName = "Parent";
            TreeList.ChildListFieldName = "Children";

            TreeList.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            TreeList.OptionsDragAndDrop.DropNodesMode = DropNodesMode.Standard;
            // Accepting outer nodes lets rows from other TreeLists be dropped here; those drops
            // reach DragDropFromOutsideControl.
            TreeList.OptionsDragAndDrop.AcceptOuterNodes = true;

            // Handlers are added on each InitializeControl call, so calling it twice on one
            // control subscribes them twice.
            TreeList.DragDrop += TreeList_DragDrop;
            TreeList.AfterDragNode += TreeList_AfterDragNode;
            TreeList.DragEnter += TreeList_DragEnter;

            TreeViewState = new TreeListViewState(TreeList);
            AcceptDropFromOutside = false;
            Levels = 0;
        }

        #endregion Constructors

        #region Methods

        public void UpdateIndexes(T item)
        {
            // A null item reorders the whole tree from the root level down.
            if (item == null)
            {
                UpdateNodesPositions(TreeList.Nodes);
                return;
            }

            // GetNodeFromObject returns null when no node carries the item's ObjectId, and reading
            // Nodes from that null result then throws.
            UpdateNodesPositions(GetNodeFromObject(item).Nodes);
        }

        public virtual void MoveDown()
        {
            var node = TreeList.FocusedNode;
            if (node != null)
            {
                // NextNode and PrevNode are siblings, so at the first or last child the sibling is
                // null and MoveNode does nothing.
                MoveNode(node.NextNode);
            }
        }

        public virtual void MoveUp()
        {
            var node = TreeList.FocusedNode;
            if (node != null)
            {
                MoveNode(node.PrevNode);
            }
        }

        private void MoveNode(TreeListNode sibling)
        {
            if (sibling == null)
            {
                return;
            }

            var object1 = GetObjectFromNode(TreeList.FocusedNode);
            var object2 = GetObjectFromNode(sibling);

            int index1 = object1.Index;
            int index2 = object2.Index;

            // Swaps the two Index values, for example 2 and 3 become 3 and 2; UpdateNodesPositions
            // then moves the nodes to match.
            object1.Index = index2;
            object2.Index = index1;

            // Only the focused node's sibling set, together with their descendants, is reordered.
            if (TreeList.FocusedNode.ParentNode != null)
            {
                UpdateNodesPositions(TreeList.FocusedNode.ParentNode.Nodes);
            }
            else
            {
                UpdateNodesPositions(TreeList.Nodes);
            }
        }

        public void RefreshTreeList()
        {
            TreeViewState.SaveState();
            TreeList.RefreshDataSource();
            TreeViewState.LoadState();
        }

        #endregion Methods

        protected virtual void TreeList_DragEnter(object sender, DragEventArgs e)
        {
        }

        protected virtual void TreeList_DragDrop(object sender, DragEventArgs e)
        {
            DXDragEventArgs dragEventArgs = TreeList.GetDXDragEventArgs(e);
            TreeListNode nodeDestination = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            // A dragged node whose record this tree cannot resolve is handled as a drop from
            // another control.
            if (GetObjectFromNode(nodeDestination) == null)
            {
                this.DragDropFromOutsideControl(sender, e);
            }else
            {
                this.DragDropWithinControl(sender, e);
            }
        }

        protected virtual void DragDropWithinControl(object sender, DragEventArgs e)
        {
            DXDragEventArgs dragEventArgs = TreeList.GetDXDragEventArgs(e);

            TreeListNode nodeDestination;
            TreeListNode nodeOrigin;
            Point tlPt = TreeList.PointToClient(new Point(e.X, e.Y));
            nodeOrigin = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            nodeDestination = TreeList.CalcHitInfo(tlPt).Node;
            var nodePrent = GetObjectFromNode(nodeDestination);
            var nodeOri = GetObjectFromNode(nodeOrigin);

            var target = TreeList.GetNodeIndex(nodeOrigin);
            var dest = TreeList.GetNodeIndex(nodeDestination);

            if (dragEventArgs.DragInsertPosition == DragInsertPosition.Before || dragEventArgs.DragInsertPosition == DragInsertPosition.After)
            {
                // The target's position among its siblings, one further for After, used as the data
                // insert position.
                var nextindex = TreeList.GetNodeIndex(nodeDestination);
                if (dragEventArgs.DragInsertPosition == DragInsertPosition.After)
                {
                    nextindex++;
                }
                //instert into treeObjects
                if (nodeDestination.ParentNode != nodeOrigin.ParentNode)
                {
                    if (nodeOrigin.ParentNode != null)
                    {
                        var parent = GetObjectFromNode(nodeOrigin.ParentNode);
                        parent.Children.Remove(nodeOri);
                    }

                    if (nodeDestination.ParentNode != null)
                    {
                        var parent = GetObjectFromNode(nodeDestination.ParentNode);
                        parent.Children.Insert(nextindex, nodeOri);
                        if (treeObjects.Contains(nodeOri))
                        {
                            treeObjects.Remove(nodeOri);
                        }
                    }
                    else
                    {
                        treeObjects.Insert(nextindex, nodeOri);
                    }
                }

                //update sortOrder 
                var childrenNodes = nodeDestination.ParentNode != null ? nodeDestination.ParentNode.Nodes : TreeList.Nodes;
                // Rebuilds the sibling order without the moved record and reinserts it beside the
                // target. For example, with A,B,C,D and D dropped before B (nextindex 1), the
                // order becomes A,D,B,C.
                List<T> updatedChildren = new List<T>();
                for (int i = 0; i < childrenNodes.Count; i++)
                {
                    // The dragged object is matched by ObjectId, not by reference, when it is left
                    // out of the rebuilt list.
                    var ImageItem1 = GetObjectFromNode(childrenNodes[i]);
                    if (ImageItem1.ObjectId != nodeOri.ObjectId)
                        updatedChildren.Add(ImageItem1);
                }
                // Uses the drop target's position in the list that no longer contains the dragged
                // object, so the item lands directly before or after the target.
                var insertIndex = updatedChildren.IndexOf(nodePrent);
                if (dragEventArgs.DragInsertPosition == DragInsertPosition.After)
                {
                    insertIndex++;
                }
                updatedChildren.Insert(insertIndex, nodeOri);
                for (var n = 0; n < updatedChildren.Count; n++)
                {
                    // Applies the rebuilt order to the visible nodes, giving positions 0, 1, 2 and
                    // so on.
                    TreeList.SetNodeIndex(GetNodeFromObject(updatedChildren[n]), n);
                }
            }
            else if (dragEventArgs.DragInsertPosition == DragInsertPosition.AsChild)
            {
                // A top-level origin is removed from treeObjects; a nested origin is removed from
                // its parent's Children.
                if (nodeOrigin.ParentNode != null)
                {
                    var parentnode = GetObjectFromNode(nodeOrigin.ParentNode);
                    parentnode.Children.Remove(nodeOri);
                }
                else if (treeObjects.Contains(nodeOri))
                {
                    treeObjects.Remove(nodeOri);
                }

                // Appends as the last child; for example, a target with three children gives the
                // dropped object Index 3.
                nodeOri.Index = nodePrent.Children.Count;
                nodePrent.Children.Add(nodeOri);
            }

            // Reports no drop effect back to the drag source, so the source does not treat the
            // data as moved.
            e.Effect = DragDropEffects.None;
        }

        protected virtual void DragDropFromOutsideControl(object sender, DragEventArgs e)
        {
            DXDragEventArgs dragEventArgs = TreeList.GetDXDragEventArgs(e);
            Point tlPt = TreeList.PointToClient(new Point(e.X, e.Y));
            TreeListNode nodeData = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            // The record is read through the source node's own TreeList and then cloned into this
            // list's session, so the source object stays with its own list.
            var data = (T)nodeData.TreeList.GetDataRecordByNode(nodeData);
            data = CloneData(data);
            if (dragEventArgs.DragInsertPosition == DragInsertPosition.Before || dragEventArgs.DragInsertPosition == DragInsertPosition.After)
            {
                //instert into treeObjects
                var nodeDestination = TreeList.CalcHitInfo(tlPt).Node;
                var nodePrent = GetObjectFromNode(nodeDestination);
                var target = TreeList.GetNodeIndex(nodeDestination);
                if (dragEventArgs.DragInsertPosition == DragInsertPosition.After)
                {
                    target++;
                }

                if (nodeDestination.ParentNode != null)
                {
                    // Inserts into the parent's Children at the target's sibling position, moved
                    // one further for After.
                    GetObjectFromNode(nodeDestination.ParentNode).Children.Insert(target, data);
                }
                else
                {
                    treeObjects.Insert(target, data);
                }

                //update sortOrder 
                var childrenNodes = nodeDestination.ParentNode != null ? nodeDestination.ParentNode.Nodes : TreeList.Nodes;
                List<T> updatedChildren = new List<T>();
                for (int i = 0; i < childrenNodes.Count; i++)
                {
                    T dataObject = GetObjectFromNode(childrenNodes[i]);
                    if (dataObject.ObjectId != data.ObjectId)
                        updatedChildren.Add(dataObject);
                }
                // The clone is excluded by ObjectId and then reinserted at the same target
                // position used for the data insert.
                updatedChildren.Insert(target, data);
                for (var n = 0; n < updatedChildren.Count; n++)
                {
                    TreeList.SetNodeIndex(GetNodeFromObject(updatedChildren[n]), n);
                }
            }
            else if (dragEventArgs.DragInsertPosition == DragInsertPosition.AsChild)
            {
                var nodeDestination = TreeList.CalcHitInfo(tlPt).Node;
                var nodePrent = GetObjectFromNode(nodeDestination);
                var dest = TreeList.GetNodeIndex(nodeDestination);

                data.Index = nodePrent.Children.Count;
                nodePrent.Children.Add(data);
            }
            else
            {
                // Any other drop position, such as empty space, appends at the top level with
                // Index equal to the current item count.
                data.Index = treeObjects.Count();
                treeObjects.Add(data);
            }
            // The session is saved before the cloned object's own SaveChanges call.
            treeObjects.Session.Save();
            data.SaveChanges();
            e.Effect = DragDropEffects.None;
        }

        protected virtual T CloneData(T data)
        {
            // The clone is created in this list's session rather than the source's.
            return (T)data.Clone(treeObjects.Session);
        }
       
        public virtual T GetObjectFromNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // A node's Tag, when set, takes precedence over the bound data record.
            if(node.Tag == null)
            {
                return (T)TreeList.GetDataRecordByNode(node);
            }
            return (T)node.Tag;
        }

        public virtual TreeListNode GetNodeFromObject(T treeObject)
        {
            // Searches the ObjectId field, which InitTreeList adds as a column when none named
            // colObjectId exists.
            return TreeList.FindNodeByFieldValue("ObjectId", treeObject.ObjectId);
        }

        public TreeListNode SetNodeIndex(T treeObject, string index)
        {
            return TreeList.FindNodeByFieldValue("ObjectId", treeObject.ObjectId);
        }

        #region Methods

        private void InitTreeList()
        {
            var colObjectId = "colObjectId";
            // The hidden columns and the outer-data handler are added only once, the first time no
            // column named colObjectId exists; later assignments only rebind the data.
            var colObj = TreeList.Columns.FirstOrDefault(c => c.Name == colObjectId);
            if (colObj == null)
            {
                var colCustId = TreeList.Columns.Add();
                colCustId.Name = colObjectId;
                colCustId.FieldName = "ObjectId";
                colCustId.OptionsColumn.AllowEdit = false;
                colCustId.OptionsColumn.AllowFocus = false;
                colCustId.OptionsColumn.AllowMove = false;
                colCustId.OptionsColumn.AllowMoveToCustomizationForm = false;
                colCustId.OptionsColumn.AllowSize = false;
                colCustId.OptionsColumn.AllowSort = false;
                colCustId.OptionsColumn.ReadOnly = true;
                colCustId.OptionsColumn.ShowInCustomizationForm = false;
                colCustId.OptionsColumn.ShowInExpressionEditor = false;

                // An Index column is added only when no column is already bound to the Index
                // field.
                var colIndex = TreeList.Columns.FirstOrDefault(c => c.FieldName == "Index");
                if (colIndex == null)
                {
                    var colRowIndx = TreeList.Columns.Add();
                    colRowIndx.Caption = "RowIndex";
                    colRowIndx.FieldName = "Index";
                    colRowIndx.Name = "colRowIndex";
                    colRowIndx.OptionsColumn.AllowEdit = false;
                    colRowIndx.OptionsColumn.AllowFocus = false;
                    colRowIndx.OptionsColumn.AllowMove = false;
                    colRowIndx.OptionsColumn.AllowMoveToCustomizationForm = false;
                    colRowIndx.OptionsColumn.AllowSize = false;
                    colRowIndx.OptionsColumn.AllowSort = false;
                    colRowIndx.OptionsColumn.ReadOnly = true;
                    colRowIndx.OptionsColumn.ShowInCustomizationForm = false;
                    colRowIndx.OptionsColumn.ShowInExpressionEditor = false;
                }

                TreeList.OptionsBehavior.PopulateServiceColumns = true;
                TreeList.CustomizeNewNodeFromOuterData += TreeList_CustomizeNewNodeFromOuterData;
            }

            // Forcing initialization before the refresh makes the nodes available right after
            // assignment, for the lookups by ObjectId.
            TreeList.DataSource = treeObjects;
            TreeList.ForceInitialize();
            TreeList.RefreshDataSource();
        }

        void TreeList_CustomizeNewNodeFromOuterData(object sender, CustomizeNewNodeFromOuterDataEventArgs e)
        {
        }

        #endregion Methods

        protected void TreeList_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            // Writes the new sibling order back into Index after DevExpress finishes moving the
            // node.
            SaveNewRecordPosition(e);
        }

        private void UpdateNodesPositions(TreeListNodes nodes)
        {
            var colIndex = TreeList.Columns["Index"];
            // Iterates over a copy because SetNodeIndex reorders the collection during the loop.
            foreach (var node in nodes.ToList())
            {
                // Children are ordered first, then each node is placed at the position held in its
                // Index value; for example, Index 0 moves it to the first sibling slot.
                UpdateNodesPositions(node.Nodes);
                var nodeDataIndex = Convert.ToInt32(node.GetValue(colIndex));
                var currentRow = TreeList.GetRow(node.Id);
                TreeList.SetNodeIndex(node, nodeDataIndex);
            }
        }

        private void SaveNewRecordPosition(NodeEventArgs e)
        {
            var colIndex = TreeList.Columns["Index"];
            var childrenNodes = e.Node.ParentNode == null ? TreeList.Nodes : e.Node.ParentNode.Nodes;
            // Renumbers the dragged node's siblings in their visible order, so three siblings
            // receive Index values 0, 1 and 2.
            for (var n = 0; n < childrenNodes.Count; n++)
            {
                var treeListNode = childrenNodes[n];
                var text = treeListNode.GetDisplayText("Name");
                treeListNode.SetValue(colIndex, n);
            }
        }

        /// <summary>
        /// Empty and virtual, so derived services can override it to release their own resources.
        /// </summary>
        public virtual void Dispose()
        {
          
        }
    }
}
