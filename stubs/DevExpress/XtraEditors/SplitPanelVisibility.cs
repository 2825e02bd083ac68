// Stand-in for DevExpress, which no registry serves: which panels of a split container show.
namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility
    {
        Both,
        Panel1,
        Panel2
    }
}
