// Stand-in for DevExpress, which no registry serves: the summaries of a column; each covers the column's field unless it names another.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        private readonly GridColumn _column;

        public GridColumnSummaryItemCollection(GridColumn column)
        {
            _column = column;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        public GridColumnSummaryItem Add(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, GridSummaryItem item)
        {
            if (string.IsNullOrEmpty(item.FieldName)) item.FieldName = _column.FieldName;
            item.Column = _column;
            base.InsertItem(index, item);
        }
    }
}
