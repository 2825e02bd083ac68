/*
 * Totals are grouped either by day or by week.
 */
namespace CydeRex
{
    public enum TotalStyle
    {
        Daily,
        Weekly
    }
}
