/*
 * Exposes a central motor service walkway to formulas through a single length value converted from
 * feet.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class CentralMotorServiceWalkwayEntity : AirCoolerPartEntity<CentralMotorServiceWalkway>
    {
        public override string TypeID
        {
            get
            {
                return "central_motor_walkway";
            }
        }

        public override string ToString()
        {
            return "Central Motor Service Walkway";
        }

        [Length]
        [Display(Description = "The length of one walkway.")]
        internal double? walkway_length
        {
            // LengthFeet times 12 gives inches, so 10 feet reads as 120; a missing Part gives
            // null.
            get { return Part?.LengthFeet * 12; }
        }
    }
}
