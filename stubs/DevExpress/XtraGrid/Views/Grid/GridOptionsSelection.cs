// Stand-in for DevExpress, which no registry serves: how a grid view shows its focus and selection.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;
        public bool UseIndicatorForSelection { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool MultiSelect { get; set; }

        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
}
