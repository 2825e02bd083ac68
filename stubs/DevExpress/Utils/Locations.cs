// Stand-in for DevExpress, which no registry serves: a side of a control (where a group caption stands).
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Left,
        Top,
        Right
    }
}
