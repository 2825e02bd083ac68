// Stand-in for DevExpress, which no registry serves: what the user may do with a field; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldOptionsEx
    {
        public bool AllowFilter { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowSort { get; set; }
        public FieldFilterPopupMode FieldFilterPopupMode { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInFilter { get; set; } = true;
        public bool ShowInPrefilter { get; set; } = true;
    }
}
