// Stand-in for DevExpress, which no registry serves: how a progress bar fills.
namespace DevExpress.XtraEditors.Controls
{
    public enum ProgressViewStyle
    {
        Solid,
        Broken
    }
}
