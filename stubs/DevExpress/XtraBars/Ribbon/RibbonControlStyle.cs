// Stand-in for DevExpress, which no registry serves: the look of a ribbon.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013
    }
}
