// Stand-in for DevExpress, which no registry serves: the filter tools a grid view offers.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public DevExpress.XtraGrid.Columns.ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }

        public bool ShowAllTableValuesInFilterPopup { get; set; }
    }
}
