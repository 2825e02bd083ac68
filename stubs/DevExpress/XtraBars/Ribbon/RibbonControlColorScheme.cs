// Stand-in for DevExpress, which no registry serves: the colour scheme of a ribbon.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme
    {
        Default,
        Blue,
        DarkBlue,
        Green,
        Orange,
        Purple,
        Red,
        Teal,
        Yellow
    }
}
