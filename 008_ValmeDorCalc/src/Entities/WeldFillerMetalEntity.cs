/*
 * Gives the weld filler metal part a type id and display name for formulas.
 */
using ValmeDor.Calc.Entities;

namespace ValmeDor.Calc.Entities
{
    public class WeldFillerMetalEntity : AirCoolerPartEntity<WeldFillerMetal>
    {
        public override string ToString()
        {
            return "Weld Filler Metal";
        }

        public override string TypeID => "weld_filler_metal";
    }
}
