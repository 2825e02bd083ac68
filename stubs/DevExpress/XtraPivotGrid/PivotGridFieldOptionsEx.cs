// Stand-in for DevExpress, which no registry serves: what the user may do with a field; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldOptionsEx
    {
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
        public bool ShowCustomTotals { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowDrag { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFilter { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public FieldFilterPopupMode FieldFilterPopupMode { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInFilter { get; set; } = true;
        public bool ShowInPrefilter { get; set; } = true;
    }
}
