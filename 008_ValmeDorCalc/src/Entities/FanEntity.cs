/*
 * Exposes a fan to formulas through the structure motor's rated power and two blade material flags
 * derived from the part's FanBladeMaterial.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class FanEntity : AirCoolerPartEntity<Fan>
    {
        public override string ToString()
        {
            return "Fan";
        }

        public override string TypeID
        {
            get
            {
                return "fan";
            }
        }

        [Dimensionless]
        [Display(Description = "The rated power of the motor that is shown on the motor nameplate.")]
        internal double? motor_rated_power_hp
        {
            // Comes from the cooler's structure motor, not from the fan part.
            get { return AirCooler?.Structure?.Motor?.RatedHorsePower; }
        }

        [Display(Description = "Specifies if the fan blade is aluminum.")]
        internal bool? is_fan_blade_aluminum
        {
            // With no Part the comparison gives false, and any material other than these two makes
            // both flags false.
            get { return Part?.FanBladeMaterial == FanBladeMaterial.Aluminum; }
        }

        [Display(Description = "Specifies if the fan blade is fiberglass reinforced plastic.")]
        internal bool? is_fan_blade_frp
        {
            get { return Part?.FanBladeMaterial == FanBladeMaterial.FiberReinforcedPlastic; }
        }
    }
}
