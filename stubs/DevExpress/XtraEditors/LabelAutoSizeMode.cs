// Stand-in for DevExpress, which no registry serves: how a label sizes itself to its text.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }
}
