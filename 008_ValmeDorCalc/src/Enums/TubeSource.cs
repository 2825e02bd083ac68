/*
 * Where tubes come from, with Program at zero; no member carries a Description attribute.
 */
namespace ValmeDor.Calc.Enums
{
    public enum TubeSource
    {
        Program,
        Stock,
        Mill
    }
}
