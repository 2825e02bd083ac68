// Stand-in for DevExpress, which no registry serves: the direction of a label's line (kept as set).
namespace DevExpress.XtraEditors
{
    public enum LabelLineOrientation
    {
        Default,
        Horizontal
    }
}
