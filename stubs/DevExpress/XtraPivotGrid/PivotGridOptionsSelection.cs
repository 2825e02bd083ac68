// Stand-in for DevExpress, which no registry serves: how cells are selected; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsSelection
    {
        public bool CellSelection { get; set; } = true;
        public bool MultiSelect { get; set; } = true;
    }
}
