// Stand-in for DevExpress, which no registry serves: a summary of a column's field over the view's rows (sum, count, average ...), formatted with DisplayFormat.
using System;
using System.Collections.Generic;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>The column the summary stands under; set when the item is added to its summaries.</summary>
        internal DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }

        /// <summary>The view whose rows the summary covers: its column's.</summary>
        private DevExpress.XtraGrid.Views.Grid.GridView View => Column?.View;

        /// <summary>The summary of the field over the view's rows; null for a custom or no summary.</summary>
        public object SummaryValue
        {
            get
            {
                if (View == null || SummaryType == SummaryItemType.None || SummaryType == SummaryItemType.Custom)
                    return null;
                var values = new List<object>();
                for (int i = 0; i < View.RowCount; i++)
                {
                    var value = View.GetRowCellValue(i, FieldName);
                    if (value != null && value != DBNull.Value) values.Add(value);
                }
                if (SummaryType == SummaryItemType.Count) return values.Count;
                decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue;
                foreach (var value in values)
                {
                    decimal d = Convert.ToDecimal(value);
                    sum += d;
                    if (d < min) min = d;
                    if (d > max) max = d;
                }
                switch (SummaryType)
                {
                    case SummaryItemType.Sum: return sum;
                    case SummaryItemType.Min: return values.Count > 0 ? (object)min : null;
                    case SummaryItemType.Max: return values.Count > 0 ? (object)max : null;
                    case SummaryItemType.Average: return values.Count > 0 ? (object)(sum / values.Count) : null;
                    default: return null;
                }
            }
        }

        /// <summary>The summary value in the display format.</summary>
        public string GetDisplayText(object value, bool useDefaultFormat) => string.Format(string.IsNullOrEmpty(DisplayFormat) || useDefaultFormat ? "{0}" : DisplayFormat, value);
    }
}
