// Stand-in for DevExpress, which no registry serves: whether a layout item's size is bounded by its own minimum and maximum.
namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }
}
