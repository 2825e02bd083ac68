// Stand-in for DevExpress, which no registry serves: where a label draws its line (kept as set).
namespace DevExpress.XtraEditors
{
    public enum LineLocation
    {
        Default,
        Center
    }
}
