/*
 * Gives the horizontal mounting beams part a type id and display name for formulas.
 */
using ValmeDor.Calc.AirCoolerParts;

namespace ValmeDor.Calc.Entities
{
    public class HorizontalMountingBeamsEntity : AirCoolerPartEntity<HorizontalMountingBeams>
    {
        public override string ToString()
        {
            return "Horizontal Mounting Beams";
        }


        public override string TypeID => "horizontal_mounting_beams";
    }
}
