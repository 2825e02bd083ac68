/*
 * Winterization measures, None at zero, then louver variants at 1 to 4 that add actuator and
 * heating coil options.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum WinterizationType
    {
        [Description("None")]
        None,
        [Description("Louvers")]
        Louvers,
        [Description("Louvers with actuator")]
        LouversWithActuator,
        [Description("Louvers and heating coil")]
        LouversAndHeatingCoil,
        [Description("Louvers with actuator and heating coil")]
        LouversWithActuatorAndHeatingCoil,
        [Description("External hot air recirculation system")]
        ExternalHotAirRecirculation,
        [Description("Insulated With Steam Coils")]
        InsulatedWithSteamCoils,
        /// <summary>
        /// Unknown is the last member, 7, so an unset value holds None rather than Unknown.
        /// </summary>
        [Description("Unknown")]
        Unknown
    }
}
