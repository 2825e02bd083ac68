// Stand-in for DevExpress, which no registry serves: what a printed pivot grid holds; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsPrint
    {
        public DevExpress.Utils.DefaultBoolean PrintHorzLines { get; set; }
        public DevExpress.Utils.DefaultBoolean PrintVertLines { get; set; }
        public PivotGridPageSettings PageSettings { get; } = new PivotGridPageSettings();
        public bool PrintColumnAreaOnEveryPage { get; set; }
        public DevExpress.Utils.DefaultBoolean PrintColumnHeaders { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean PrintDataHeaders { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean PrintFilterHeaders { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean PrintRowHeaders { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public bool UsePrintAppearance { get; set; }
    }
}
