// Stand-in for DevExpress, which no registry serves: the frame style of a group control.
namespace DevExpress.Utils
{
    public enum GroupStyle
    {
        Default,
        Standard,
        Light,
        Title,
        Card
    }
}
