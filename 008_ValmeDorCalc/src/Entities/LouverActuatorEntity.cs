/*
 * Exposes the louver actuator part to formulas with flags that say where its louvers sit: outlet,
 * inlet or recirculation duct.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class LouverActuatorEntity : AirCoolerPartEntity<LouverActuator>
    {
        public override string ToString()
        {
            return "Louver Actuator";
        }

        public override string TypeID => "louver_actuator";

        [Display(Description = "Specifies if the louvers are located at the air outlet.")]
        internal bool? is_outlet { get => Part?.AirCoolerLouverLocation == AirCoolerLouverLocation.Outlet; }

        [Display(Description = "Specifies if the louvers are located at the air inlet.")]
        internal bool? is_inlet { get => Part?.AirCoolerLouverLocation == AirCoolerLouverLocation.Inlet; }

        [Display(Description = "Specifies if the louvers are located at the hot air recirculation duct.")]
        internal bool? is_duct { get => Part?.AirCoolerLouverLocation == AirCoolerLouverLocation.Duct; }
    }
}
