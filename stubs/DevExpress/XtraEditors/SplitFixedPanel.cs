// Stand-in for DevExpress, which no registry serves: the panel of a split container that keeps its size.
namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel
    {
        None,
        Panel1,
        Panel2
    }
}
