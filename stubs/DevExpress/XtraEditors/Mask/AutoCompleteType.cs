// Stand-in for DevExpress, which no registry serves: how a regular-expression mask completes what is typed.
namespace DevExpress.XtraEditors.Mask
{
    public enum AutoCompleteType
    {
        Default,
        None,
        Strong,
        Optimistic
    }
}
