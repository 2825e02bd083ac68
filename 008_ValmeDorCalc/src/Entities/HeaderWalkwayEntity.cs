/*
 * Exposes a header walkway to formulas as a single length in inches derived from the part's length
 * in feet.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class HeaderWalkwayEntity : AirCoolerPartEntity<HeaderWalkway>
    {
        public override string TypeID
        {
            get
            {
                return "header_walkway";
            }
        }

        public override string ToString()
        {
            return "Header Walkway";
        }

        [Length]
        [Display(Description = "The length of one walkway.")]
        internal double? walkway_length
        {
            // LengthFeet of 15 reads as 180; a missing Part gives null.
            get { return Part?.LengthFeet * 12; }
        }
    }
}
