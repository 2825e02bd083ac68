// Stand-in for DevExpress, which no registry serves: where a record navigator shows its "Record n of m" text; kept as set.
namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation
    {
        None,
        Begin,
        Center,
        End
    }
}
