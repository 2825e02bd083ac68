// Stand-in for DevExpress, which no registry serves: the rows of a vertical grid or the children of a row; each row knows the collection it is in.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRows : Collection<BaseRow>
    {
        readonly BaseRow parent;

        internal VGridRows(VGridControl grid, BaseRow parent)
        {
            Grid = grid;
            this.parent = parent;
        }

        internal VGridControl Grid { get; }

        public void AddRange(BaseRow[] rows)
        {
            foreach (var row in rows) Add(row);
        }

        /// <summary>The first row, at any depth, bound to the field.</summary>
        public BaseRow GetRowByFieldName(string fieldName)
        {
            foreach (var row in this)
            {
                if (row.Properties.FieldName == fieldName) return row;
                var child = row.ChildRows.GetRowByFieldName(fieldName);
                if (child != null) return child;
            }
            return null;
        }

        protected override void InsertItem(int index, BaseRow item)
        {
            base.InsertItem(index, item);
            item.ParentRows = this;
        }

        protected override void RemoveItem(int index)
        {
            this[index].ParentRows = null;
            base.RemoveItem(index);
        }
    }
}
