// Stand-in for DevExpress, which no registry serves: where a ribbon's quick access toolbar sits.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }
}
