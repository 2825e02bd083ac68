// Stand-in for DevExpress, which no registry serves: what a printed pivot grid holds; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsPrint
    {
        public bool PrintColumnAreaOnEveryPage { get; set; }
        public bool PrintColumnHeaders { get; set; } = true;
        public bool PrintDataHeaders { get; set; } = true;
        public bool PrintFilterHeaders { get; set; } = true;
        public bool PrintRowHeaders { get; set; } = true;
        public bool UsePrintAppearance { get; set; }
    }
}
