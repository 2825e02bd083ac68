/*
 * Gives the external hot air recirculation structure part a type id and display name. It adds no
 * formula values of its own.
 */
using ValmeDor.Calc.AirCoolerParts;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class ExternalHotAirRecirculationStructureEntity : AirCoolerPartEntity<ExternalHotAirRecirculationStructure>
    {
        public override string ToString()
        {
            return "External Hot Air Recirculation Structure";
        }

        public override string TypeID => "external_hot_air_recirculation_structure";
    }
}
