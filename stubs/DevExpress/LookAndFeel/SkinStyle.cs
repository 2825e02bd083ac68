// Stand-in for DevExpress, which no registry serves: the names of the skins a look and feel may take.
namespace DevExpress.LookAndFeel
{
    public enum SkinStyle
    {
        DevExpress,
        Office2016Colorful,
        Office2019Colorful,
        Bezier
    }
}
