/*
 * Exposes a fan ring to formulas through one value: the rated power of the cooler's structure
 * motor.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class FanRingEntity : AirCoolerPartEntity<FanRing>
    {
        public override string ToString()
        {
            return "Fan Ring";
        }

        public override string TypeID
        {
            get
            {
                return "fan_ring";
            }
        }

        [Dimensionless]
        [Display(Description = "The rated power of the motor that is shown on the motor nameplate.")]
        internal double? motor_rated_power_hp
        {
            // Does not read Part at all; any missing link among AirCooler, Structure and Motor
            // gives null.
            get { return AirCooler?.Structure?.Motor?.RatedHorsePower; }
        }
    }
}
