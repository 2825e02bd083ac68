/*
 * Exposes a fan guard to formulas through one value: the rated power of the cooler's structure
 * motor.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class FanGuardEntity : AirCoolerPartEntity<FanGuard>
    {
        public override string ToString()
        {
            return "Fan Guard";
        }

        public override string TypeID
        {
            get
            {
                return "fan_guard";
            }
        }

        [Dimensionless]
        [Display(Description = "The rated power of the motor that is shown on the motor nameplate.")]
        internal double? motor_rated_power_hp
        {
            // Independent of Part; null when AirCooler, Structure or Motor is absent.
            get { return AirCooler?.Structure?.Motor?.RatedHorsePower; }
        }
    }
}
