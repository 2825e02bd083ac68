// Stand-in for DevExpress, which no registry serves: a summary of a field shown in each group row, formatted with DisplayFormat.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem()
        {
        }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, DevExpress.XtraGrid.Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        public DevExpress.XtraGrid.Columns.GridColumn ShowInGroupColumnFooter { get; set; }

        /// <summary>The summary of the values, as its type combines them, formatted.</summary>
        public string GetDisplayText(IEnumerable<object> values)
        {
            var numbers = values.Where(v => v != null).Select(Convert.ToDouble).ToList();
            double result;
            switch (SummaryType)
            {
                case SummaryItemType.Sum: result = numbers.Sum(); break;
                case SummaryItemType.Min: result = numbers.Count > 0 ? numbers.Min() : 0; break;
                case SummaryItemType.Max: result = numbers.Count > 0 ? numbers.Max() : 0; break;
                case SummaryItemType.Average: result = numbers.Count > 0 ? numbers.Average() : 0; break;
                case SummaryItemType.Count: result = numbers.Count; break;
                default: return "";
            }
            return string.Format(DisplayFormat ?? "{0}", result);
        }
    }

    public class GridGroupSummaryItemCollection : System.Collections.ObjectModel.Collection<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName)
        {
            var item = new GridGroupSummaryItem { SummaryType = summaryType, FieldName = fieldName };
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items) if (item is GridGroupSummaryItem groupItem) Add(groupItem);
        }
    }
}
