// Stand-in for DevExpress, which no registry serves: the menus of a pivot grid; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsMenu
    {
        public bool EnableFormatRulesMenu { get; set; }
    }
}
