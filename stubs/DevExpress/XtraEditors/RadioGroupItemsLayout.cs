// Stand-in for DevExpress, which no registry serves: whether a radio group lays its items out in columns or a flow.
namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout
    {
        Default,
        Column
    }
}
