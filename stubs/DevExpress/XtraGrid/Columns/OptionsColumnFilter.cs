// Stand-in for DevExpress, which no registry serves: filter options of a grid column, kept as set.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.Utils.Filtering.ExcelFilterDefaultTab PopupExcelFilterDefaultTab { get; set; }
        public DevExpress.Utils.Filtering.ExcelFilterNumericValuesTabFilterType PopupExcelFilterNumericValuesTabFilterType { get; set; }

        /// <summary>Back to the default filter options.</summary>
        public void Reset()
        {
            AllowFilter = true;
            AllowAutoFilter = true;
            AutoFilterCondition = AutoFilterCondition.Default;
            PopupExcelFilterDefaultTab = DevExpress.Utils.Filtering.ExcelFilterDefaultTab.Default;
            PopupExcelFilterNumericValuesTabFilterType = DevExpress.Utils.Filtering.ExcelFilterNumericValuesTabFilterType.Default;
        }

        public FilterPopupMode FilterPopupMode { get; set; }
    }
}
