/*
 * Exposes a ladder to formulas as a length in inches derived from the part's length in feet.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class LadderEntity : AirCoolerPartEntity<Ladder>
    {
        public override string ToString()
        {
            return "Ladder";
        }

        public override string TypeID
        {
            get
            {
                return "ladder";
            }
        }

        /// <summary>
        /// The value is LengthFeet times 12, so a 12 foot ladder reads as 144.
        /// </summary>
        [Display(Description = "The length of the ladder in inches.")]
        [Length]
        internal double? ladder_length
        {
            // Like the walkways, a missing Part returns null.
            get { return Part?.LengthFeet * 12; }
        }
    }
}
