/*
 * Base for a view model that shows ITreeObject items in a DevExpress TreeList through a
 * TreeNodeService, which owns the object list, the drop rules, the hierarchy levels and the
 * move-up and move-down logic. InitializeControl must run before any member that uses the service
 * or the tree, either through the tree-taking constructor or a later call. With the parameterless
 * constructor and no such call, those members throw NullReferenceException. The view model itself
 * tracks only the selected object, which it takes from the tree's focused node on mouse-up.
 */
using QuabeRa.ModuleBase.Services;
using QuabeRa.Data.Interfaces;
using QuabeRa.Core.Interfaces;
using System;
using DevExpress.Mvvm;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuabeRa.ModuleBase.ViewModels {
    public abstract class TreeViewModelBase<T> : ViewModelBase, IDisposable where T : ITreeObject {
        private TreeNodeService<T> treeService;
        private T selectedObject;

        public TreeViewModelBase() { }

        public TreeViewModelBase(TreeList tree) {
            InitializeControl(tree);
        }

        public virtual void InitializeControl(TreeList tree) {
            // Subclasses can override GetService to supply their own TreeNodeService.
            treeService = GetService(tree);
            // Subscribes only after the service exists, because Tree reads the service's TreeList.
            Tree.MouseUp += Tree_MouseUp;
        }

        protected virtual TreeNodeService<T> GetService(TreeList tree) {
            return new TreeNodeService<T>(tree);
        }

        protected TreeList Tree => treeService.TreeList;

        public ISyncList<T> Items {
            get { return treeService.TreeObjects; }
            set { treeService.TreeObjects = value; }
        }

        /// <summary>
        /// Gets or sets if any objects from outside the tree or from another tree can be accepted into this tree
        /// </summary>
        public bool AcceptDropFromOutside {
            get => treeService.AcceptDropFromOutside;
            set => treeService.AcceptDropFromOutside = value;
        }

        public T SelectedObject {
            get => selectedObject;
            set {
                selectedObject = value;
                RaisePropertyChanged("SelectedObject");
            }
        }

        public void UpdateIndexes(T item) {
            treeService.UpdateIndexes(item);
        }

        public void SetHierachyLevel(int level) {
            treeService.Levels = (level);
        }

        public void RemoveItem(T item) {
            Items.Remove(item, true);
        }

        public void RefreshTreeList() {
            treeService.RefreshTreeList();
        }

        public virtual void OpenNode(TreeListNode node) { }

        public void SetOrder(string id, int value) {
            // Matches by Guid text; an unknown id changes nothing. Only Index is set, and the tree
            // is not refreshed.
            var item = Items.Cast<T>().FirstOrDefault(c => c.Guid.ToString() == id);
            if(item != null) {
                item.Index = value;
            }
        }

        public void MoveDown() {
            treeService.MoveDown();
        }

        public void MoveUp() {
            treeService.MoveUp();
        }

        public void SelectAllNodes() {
            this.Tree.SelectAll();
        }

        public void UnselectAllNodes() {
            this.Tree.ClearSelection();
        }

        private void Tree_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            if(Tree.FocusedNode != null) {
                // Assigns the field directly, so selecting with the mouse raises no SelectedObject
                // change notification.
                selectedObject = (T)this.Tree.GetDataRecordByNode(Tree.FocusedNode);
            }
        }

        protected T GetRow(TreeListNode node) {
            return (T)Tree.GetRow(node.Id);
        }

        public virtual void Dispose() {
        }
    }
}
