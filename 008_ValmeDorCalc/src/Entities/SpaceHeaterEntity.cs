/*
 * Exposes a startup space heater's single-heater duty in two units, plus flags for the air
 * cooler's heater service.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class SpaceHeaterEntity : AirCoolerPartEntity<StartupSpaceHeater>
    {
        public override string ToString()
        {
            return "Space Heater";
        }

        public override string TypeID => "space_heater";

        [Dimensionless]
        [Display(Description = "The duty for one heater in Btu/hr.")]
        public double? duty_Btu => Part?.DutyBtuPerHour_SingleHeater;

        [Dimensionless]
        [Display(Description = "The duty for one heater in kW.")]
        public double? duty_kW => Part?.DutyBtuPerHour_SingleHeater * 0.000293071;

        /// <summary>
        /// The three service flags read the air cooler, not the part, and give false when AirCooler
        /// is missing.
        /// </summary>
        public bool? is_service_electric => AirCooler?.StartupHeaterService == AirCoolerStartupHeaterService.Electric;

        public bool? is_service_propylene_glyocol => AirCooler?.StartupHeaterService == AirCoolerStartupHeaterService.PropyleneGlycol;

        public bool? is_service__steam => AirCooler?.StartupHeaterService == AirCoolerStartupHeaterService.Steam;
    }
}
