// Stand-in for Gigasoft ProEssentials, which no registry serves: a chart setting, kept as set.
namespace Gigasoft.ProEssentials.Enums
{
    public enum GraphTALocation
    {
        InsideAxis,
        InsideAxis0,
        OutsideBottomCenter,
        ForceLowerLeft
    }
}
