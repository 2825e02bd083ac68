// Stand-in for DevExpress, which no registry serves: what the user may customize; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public FilterPanelVisible FilterPanelVisible { get; set; }
        public AllowHideFieldsType AllowHideFields { get; set; }
    }
}
