/*
 * Lists the line styles; SOLID is an alias of Solid.
 */
using WW.Cad.Model.Entities;

namespace ValmeDor.Drawings
{
    public enum LineTypes
    {
        Solid,
        Dashed,
        Dotted,
        SOLID = Solid,
        DOT_DASHED,
        PercentCustomDash
    }
}
