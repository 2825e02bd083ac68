// Stand-in for DevExpress, which no registry serves: a tree with columns, on a WinForms Control (the stand-in draws no nodes); a data source's rows become nodes, linked by their key and parent fields.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        TreeListNode focusedNode;
        object dataSource;
        readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) return;
                var old = focusedNode;
                focusedNode = value;
                Selection.Clear();
                if (value != null) Selection.Add(value);
                SelectionChanged?.Invoke(this, System.EventArgs.Empty);
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomRowFilterEventHandler CustomRowFilter;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event AfterDragNodeEventHandler AfterDragNode;
        public event NodeEventHandler AfterCheckNode;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;

        public DevExpress.XtraTreeList.Columns.TreeListColumnCollection Columns { get; } = new DevExpress.XtraTreeList.Columns.TreeListColumnCollection();
        public DevExpress.XtraTreeList.Columns.TreeListColumn TreeViewColumn { get; set; }
        public object SelectImageList { get; set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        /// <summary>The rows (a list or binding source); each becomes a node.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= OnDataSourceListChanged;
                dataSource = value;
                if (dataSource is IBindingList newList) newList.ListChanged += OnDataSourceListChanged;
                RefreshDataSource();
            }
        }

        /// <summary>A binding list tells the tree of rows added, removed or moved: the nodes are made again; a changed row is painted again.</summary>
        void OnDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                Invalidate();
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                     && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted
                     && e.ListChangedType != ListChangedType.PropertyDescriptorChanged)
                RefreshDataSource();
        }

        /// <summary>Builds the nodes again from the data source's rows.</summary>
        public void RefreshDataSource()
        {
            nodes.Clear();
            IEnumerable rows = dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
            if (rows == null) return;
            var childOf = new Dictionary<TreeListNode, TreeListNode>();
            AddRows(rows, null, childOf);
            roots.Clear();
            for (int i = 0; i < nodes.Count; i++)
            {
                var node = nodes[i];
                node.Id = i;
                node.TreeList = this;
                node.Nodes.Clear();
            }
            foreach (var node in nodes)
            {
                node.ParentNode = childOf.TryGetValue(node, out var parent) ? parent
                    : node.ParentKey == null ? null : nodes.FirstOrDefault(n => Equals(n.Key, node.ParentKey));
                (node.ParentNode == null ? roots : node.ParentNode.Nodes).Add(node);
            }
            Invalidate();
        }

        /// <summary>Makes a node of each row, and of the rows in its ChildListFieldName list under it.</summary>
        void AddRows(IEnumerable rows, TreeListNode parent, Dictionary<TreeListNode, TreeListNode> childOf)
        {
            foreach (var row in rows)
            {
                var node = new TreeListNode(row, Value(row, KeyFieldName), Value(row, ParentFieldName));
                nodes.Add(node);
                if (parent != null) childOf[node] = parent;
                if (CustomRowFilter != null)
                {
                    var filter = new CustomRowFilterEventArgs(row);
                    CustomRowFilter(this, filter);
                    if (filter.Handled) node.Visible = filter.Visible;
                }
                if (!string.IsNullOrEmpty(ChildListFieldName) && Value(row, ChildListFieldName) is IEnumerable children && !(children is string))
                    AddRows(children, node, childOf);
            }
        }

        public void ClearNodes()
        {
            nodes.Clear();
            roots.Clear();
        }

        readonly TreeListNodes roots = new TreeListNodes();

        /// <summary>The top-level nodes.</summary>
        public TreeListNodes Nodes => roots;

        /// <summary>The first node whose row holds the value in the field; null when none does.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue) => nodes.FirstOrDefault(n => Equals(n.GetValue(fieldName), cellValue));

        /// <summary>The data source row the node shows.</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Data;

        public void CollapseAll()
        {
            foreach (var node in nodes) node.Expanded = false;
        }

        int updateCount;

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) Invalidate();
        }

        /// <summary>Asks GetStateImage which state image a node shows; -1 for none.</summary>
        public int GetNodeStateImageIndex(TreeListNode node)
        {
            var e = new GetStateImageEventArgs(node);
            GetStateImage?.Invoke(this, e);
            return e.NodeImageIndex;
        }

        public event GetStateImageEventHandler GetStateImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public object StateImageList { get; set; }

        public TreeListNode FindNodeByKeyID(object keyId) => nodes.FirstOrDefault(n => Equals(n.Key, keyId));

        public object GetFocusedRow() => FocusedNode?.Data;

        public void ExpandAll()
        {
            foreach (var node in nodes) node.Expanded = true;
        }

        /// <summary>Writes the visible nodes' rows as tab-separated text of the columns.</summary>
        public void ExportToXls(string filePath) => ExportToText(filePath);
        public void ExportToXlsx(string filePath) => ExportToText(filePath);

        void ExportToText(string filePath)
        {
            using (var writer = new System.IO.StreamWriter(filePath))
            {
                writer.WriteLine(string.Join("\t", Columns.Select(c => c.Caption ?? c.FieldName)));
                foreach (var node in nodes.Where(n => n.Visible))
                    writer.WriteLine(string.Join("\t", Columns.Select(c => System.Convert.ToString(Value(node.Data, c.FieldName)))));
            }
        }

        /// <summary>A row's field, found by name whatever its case.</summary>
        static object Value(object row, string field) =>
            row == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        public Control ActiveEditor { get; private set; }

        public event CustomDrawRowEventHandler CustomDrawRow;

        public TreeListHitInfo CalcHitInfo(Point point) => new TreeListHitInfo();

        public void PostEditor()
        {
        }

        public void RefreshNode(TreeListNode node) => Invalidate();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string TreeViewFieldName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int RowHeight { get; set; }
        public int TreeLevelWidth { get; set; }
        public DevExpress.XtraTreeList.TreeListViewStyle ViewStyle { get; set; }
        public string Caption { get; set; }
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();


        /// <summary>Adds an unbound node holding the values (one per column) under the parent, or at the top for none.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode { Values = nodeData as object[] ?? new[] { nodeData }, TreeList = this, ParentNode = parentNode, Id = nodes.Count };
            nodes.Add(node);
            (parentNode == null ? roots : parentNode.Nodes).Add(node);
            if (updateCount == 0) Invalidate();
            return node;
        }

        /// <summary>Adds an unbound node as AppendNode(nodeData, parentNode) does, holding the tag.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        /// <summary>Adds an unbound node under the node with that id, or at the top for -1.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId) =>
            AppendNode(nodeData, parentNodeId >= 0 && parentNodeId < nodes.Count ? nodes[parentNodeId] : null);

        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListAppearancePrintCollection AppearancePrint { get; } = new TreeListAppearancePrintCollection();
        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(this);

        /// <summary>The find panel shows only where OptionsFind allows it.</summary>
        public bool IsFindPanelVisible { get; private set; }

        public void ShowFindPanel() => IsFindPanelVisible = OptionsFind.AllowFindPanel;

        public void HideFindPanel() => IsFindPanelVisible = false;

        public void BeginUnboundLoad() => BeginUpdate();

        public void EndUnboundLoad() => EndUpdate();

        /// <summary>The nodes are made when the data source is set, so there is nothing left to build.</summary>
        public void ForceInitialize()
        {
        }

        /// <summary>The field of a row that lists its child rows (read when the data source is set).</summary>
        public string ChildListFieldName { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        /// <summary>The selected nodes; focusing a node selects it alone.</summary>
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public event System.EventHandler SelectionChanged;
        public event System.EventHandler<RowCellClickEventArgs> RowCellClick;
        public event System.EventHandler Load;
        public event System.EventHandler<CustomizeNewNodeFromOuterDataEventArgs> CustomizeNewNodeFromOuterData;

        public int AllNodesCount => nodes.Count;

        /// <summary>The node at this place in the order the rows are shown (parents before their children); null when out of range.</summary>
        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            var shown = new List<TreeListNode>();
            void Walk(TreeListNodes level) { foreach (var n in level) { shown.Add(n); Walk(n.Nodes); } }
            Walk(roots);
            return index >= 0 && index < shown.Count ? shown[index] : null;
        }

        /// <summary>The node's place among its siblings.</summary>
        public int GetNodeIndex(TreeListNode node)
        {
            if (node == null) return -1;
            return (node.ParentNode != null ? node.ParentNode.Nodes : roots).IndexOf(node);
        }

        /// <summary>Moves the node to that place among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            var siblings = node.ParentNode != null ? node.ParentNode.Nodes : roots;
            if (!siblings.Remove(node)) return;
            siblings.Insert(System.Math.Max(0, System.Math.Min(index, siblings.Count)), node);
        }

        /// <summary>The row of the node with this id.</summary>
        public object GetRow(int nodeId) => nodeId >= 0 && nodeId < nodes.Count ? nodes[nodeId].Data : null;

        /// <summary>The WinForms drag with the place it would insert at: before the node under the point (the stand-in tells no finer place).</summary>
        public DXDragEventArgs GetDXDragEventArgs(DragEventArgs e)
        {
            var node = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            return new DXDragEventArgs(e, node == null ? DragInsertPosition.None : DragInsertPosition.Before);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Load?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>Column layouts (visible, width, order) are kept under the path in the user's settings folder.</summary>
        public void SaveLayoutToRegistry(string path)
        {
            var file = LayoutFile(path);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllLines(file, Columns.Select(c => string.Join("\t", c.Name, c.Visible, c.Width, c.VisibleIndex)));
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            var file = LayoutFile(path);
            if (!System.IO.File.Exists(file)) return;
            foreach (var parts in System.IO.File.ReadAllLines(file).Select(l => l.Split('\t')).Where(p => p.Length == 4))
            {
                var column = Columns.FirstOrDefault(c => c.Name == parts[0]);
                if (column == null) continue;
                column.Visible = bool.Parse(parts[1]);
                column.Width = int.Parse(parts[2]);
                column.VisibleIndex = int.Parse(parts[3]);
            }
        }

        static string LayoutFile(string path) =>
            System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "DevExpressLayouts",
                string.Join("_", (path ?? "").Split(System.IO.Path.GetInvalidFileNameChars(), System.StringSplitOptions.RemoveEmptyEntries)) + ".txt");
    }
}
