// Stand-in for DevExpress, which no registry serves: when an editor raises EditValueChanged.
namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }
}
