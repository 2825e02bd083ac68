// Stand-in for DevExpress, which no registry serves: the report band edges a control is anchored to.
namespace DevExpress.XtraReports.UI
{
    public enum HorizontalAnchorStyles
    {
        None,
        Left,
        Right,
        Both
    }
}
