// Stand-in for DevExpress, which no registry serves: a node of a tree list.
using System.Linq;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        public TreeListNode()
        {
        }

        internal TreeListNode(object data, object key, object parentKey)
        {
            Data = data;
            Key = key;
            ParentKey = parentKey;
        }

        /// <summary>The data source row the node shows.</summary>
        public object Data { get; }
        internal object Key { get; }
        internal object ParentKey { get; }
        public TreeListNode ParentNode { get; internal set; }
        public bool Visible { get; set; } = true;
        public bool Expanded { get; set; }

        /// <summary>The node's place among the data source's rows.</summary>
        public int Id { get; internal set; } = -1;
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public TreeList TreeList { get; internal set; }
        /// <summary>The nodes whose parent is this one, in the data source's order.</summary>
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        /// <summary>The node's value in the column (a TreeListColumn, or a field name).</summary>
        public object GetValue(object column)
        {
            if (Values != null)
            {
                int index = column is int i ? i : column is DevExpress.XtraTreeList.Columns.TreeListColumn tc ? TreeList?.Columns.IndexOf(tc) ?? -1
                    : TreeList?.Columns.IndexOf(TreeList.Columns.FirstOrDefault(c => c.FieldName == (string)column || c.Name == (string)column)) ?? -1;
                return index >= 0 && index < Values.Length ? Values[index] : null;
            }
            string field = column is DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.FieldName : column as string;
            return Data == null || string.IsNullOrEmpty(field) ? null : System.ComponentModel.TypeDescriptor.GetProperties(Data).Find(field, true)?.GetValue(Data);
        }
        public string GetDisplayText(object column) => System.Convert.ToString(GetValue(column));

        /// <summary>The sibling after / before this node under the same parent; null at either end.</summary>
        public TreeListNode NextNode => Sibling(1);
        public TreeListNode PrevNode => Sibling(-1);

        TreeListNode Sibling(int step)
        {
            var siblings = ParentNode != null ? ParentNode.Nodes : TreeList?.Nodes;
            int index = siblings == null ? -1 : siblings.IndexOf(this);
            return index < 0 || index + step < 0 || index + step >= siblings.Count ? null : siblings[index + step];
        }

        /// <summary>Sets the node's value in the column: a bound node's row field, an unbound node's value.</summary>
        public void SetValue(object column, object value)
        {
            if (Values != null) { this[column] = value; return; }
            string field = column is DevExpress.XtraTreeList.Columns.TreeListColumn c ? c.FieldName : column as string;
            var property = Data == null || string.IsNullOrEmpty(field) ? null : System.ComponentModel.TypeDescriptor.GetProperties(Data).Find(field, true);
            if (property != null && !property.IsReadOnly)
                property.SetValue(Data, value == null || property.PropertyType.IsInstanceOfType(value) ? value : System.Convert.ChangeType(value, System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
        }


        /// <summary>An unbound node's values, one per column of its tree, in the columns' order.</summary>
        internal object[] Values { get; set; }

        /// <summary>The node's value in the column (a TreeListColumn, its index or field name); an unbound node's value may be set.</summary>
        public object this[object column]
        {
            get { return GetValue(column); }
            set
            {
                if (Values == null) return;
                int index = column is int i ? i : column is DevExpress.XtraTreeList.Columns.TreeListColumn tc ? TreeList?.Columns.IndexOf(tc) ?? -1 : -1;
                if (index >= Values.Length) { var values = Values; System.Array.Resize(ref values, index + 1); Values = values; }
                if (index >= 0) Values[index] = value;
            }
        }
    }
}
