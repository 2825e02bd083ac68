// Stand-in for DevExpress, which no registry serves: the kind of input mask of a text editor.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Simple,
        Regular,
        RegEx,
        Numeric,
        DateTime,
        DateTimeAdvancingCaret
    }
}
