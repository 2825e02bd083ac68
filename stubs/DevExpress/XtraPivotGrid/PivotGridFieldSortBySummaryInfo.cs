// Stand-in for DevExpress, which no registry serves: the data field a field sorts its values by.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldSortBySummaryInfo
    {
        public PivotGridField Field { get; set; }
        public string FieldName { get; set; }
    }
}
