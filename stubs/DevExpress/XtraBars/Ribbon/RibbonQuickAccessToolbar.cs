// Stand-in for DevExpress, which no registry serves: the quick access toolbar of a ribbon, its settings kept as set.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }
}
