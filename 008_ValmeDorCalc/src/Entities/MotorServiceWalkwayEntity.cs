/*
 * Exposes a motor service walkway to formulas as a single length in inches derived from the part's
 * length in feet.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class MotorServiceWalkwayEntity : AirCoolerPartEntity<MotorServiceWalkway>
    {
        public override string ToString()
        {
            return "Motor Service Walkway";
        }

        public override string TypeID
        {
            get
            {
                return "motor_service_walkway";
            }
        }

        [Length]
        [Display(Description = "The length of one walkway.")]
        internal double? walkway_length
        {
            // Feet times 12 gives inches, so 6 feet reads as 72; a missing Part gives null.
            get { return Part?.LengthFeet * 12; }
        }
    }
}
