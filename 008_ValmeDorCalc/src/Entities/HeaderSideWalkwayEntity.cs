/*
 * Exposes a header side walkway to formulas as a single length in inches derived from the part's
 * length in feet.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class HeaderSideWalkwayEntity : AirCoolerPartEntity<HeaderSideWalkway>
    {
        public override string ToString()
        {
            return "Header Side Walkway";
        }

        public override string TypeID
        {
            get
            {
                return "header_side_walkway";
            }
        }

        [Length]
        [Display(Description = "The length of one walkway.")]
        internal double? walkway_length
        {
            // Multiplying by 12 turns feet into inches, so 8 feet reads as 96; a missing Part
            // gives null.
            get { return Part?.LengthFeet * 12; }
        }
    }
}
