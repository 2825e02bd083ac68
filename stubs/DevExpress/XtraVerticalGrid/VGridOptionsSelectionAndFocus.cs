// Stand-in for DevExpress, which no registry serves: focus options of a vertical grid; they keep what is set.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsSelectionAndFocus
    {
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
}
