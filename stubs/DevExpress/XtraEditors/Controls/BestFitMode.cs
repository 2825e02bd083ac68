// Stand-in for DevExpress, which no registry serves: how a look-up editor's drop-down fits its columns.
namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode
    {
        Default,
        BestFit,
        BestFitResizePopup
    }
}
