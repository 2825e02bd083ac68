/*
 * Exposes the louvers part to formulas with one flag for each location: outlet, inlet or hot air
 * recirculation duct.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class LouversEntity : AirCoolerPartEntity<Louvers>
    {
        public override string ToString()
        {
            return "Louvers";
        }

        public override string TypeID => "louvers";

        [Display(Description = "Specifies if the louvers are located at the air outlet.")]
        internal bool? is_outlet { get => Part?.AirCoolerLouverLocation == AirCoolerLouverLocation.Outlet; }

        [Display(Description = "Specifies if the louvers are located at the air inlet.")]
        internal bool? is_inlet { get => Part?.AirCoolerLouverLocation == AirCoolerLouverLocation.Inlet; }

        [Display(Description = "Specifies if the louvers are located at the hot air recirculation duct.")]
        internal bool? is_duct { get => Part?.AirCoolerLouverLocation == AirCoolerLouverLocation.Duct; }
    }
}
