// Stand-in for DevExpress, which no registry serves: what the user may customize; kept as set.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridOptionsCustomization
    {
        public DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle CustomizationFormStyle { get; set; }
        public bool AllowFilter { get; set; } = true;
        public FilterPanelVisible FilterPanelVisible { get; set; }
        public AllowHideFieldsType AllowHideFields { get; set; }

        public bool AllowDrag { get; set; } = true;

        public bool AllowEdit { get; set; } = true;

        public bool AllowSort { get; set; } = true;

        public bool AllowSortBySummary { get; set; } = true;
    }
}
