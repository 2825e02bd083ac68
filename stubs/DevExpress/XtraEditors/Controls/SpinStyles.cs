// Stand-in for DevExpress, which no registry serves: which way a spin editor's buttons point; kept as set.
namespace DevExpress.XtraEditors.Controls
{
    public enum SpinStyles
    {
        Vertical,
        Horizontal
    }
}
