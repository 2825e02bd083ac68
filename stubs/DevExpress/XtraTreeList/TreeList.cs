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
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomRowFilterEventHandler CustomRowFilter;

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
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>Builds the nodes again from the data source's rows.</summary>
        public void RefreshDataSource()
        {
            nodes.Clear();
            IEnumerable rows = dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
            if (rows == null) return;
            foreach (var row in rows)
            {
                var node = new TreeListNode(row, Value(row, KeyFieldName), Value(row, ParentFieldName));
                nodes.Add(node);
                if (CustomRowFilter != null)
                {
                    var filter = new CustomRowFilterEventArgs(row);
                    CustomRowFilter(this, filter);
                    if (filter.Handled) node.Visible = filter.Visible;
                }
            }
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
                node.ParentNode = node.ParentKey == null ? null : nodes.FirstOrDefault(n => Equals(n.Key, node.ParentKey));
                (node.ParentNode == null ? roots : node.ParentNode.Nodes).Add(node);
            }
            Invalidate();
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

        public void BeginUnboundLoad() => BeginUpdate();

        public void EndUnboundLoad() => EndUpdate();

        /// <summary>The nodes are made when the data source is set, so there is nothing left to build.</summary>
        public void ForceInitialize()
        {
        }
    }
}
