/*
 * Gives the heating coil tubes and headers part a type id and display name for formulas.
 */
using ValmeDor.Calc.AirCoolerParts;

namespace ValmeDor.Calc.Entities
{
    public class HeatingCoilTubesAndHeadersEntity : AirCoolerPartEntity<HeatingCoilTubesAndHeaders>
    {
        public override string ToString()
        {
            return "Heating Coil Tubes and Header";
        }

        public override string TypeID => "heating_coil_tubes_and_header";
    }
}
