/*
 * Bases an emissions factor can be tied to, from weight, area and volume to energy, duty and
 * per-unit measures. Values are positions 0 to 13, with Weight as 0 and the default, so reordering
 * members changes the integer each name stands for.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum EmissionsFactorType
    {
        [Description("Weight")]
        Weight,

        [Description("Area")]
        Area,

        [Description("Volume")]
        Volume,

        [Description("Freight Weight")]
        FreightWeight,

        [Description("Electricity")]
        Electricity,

        [Description("Energy")]
        Energy,

        [Description("Duty")]
        Duty,
        [Description("Stream Duty")]
        StreamDuty,
        [Description("Per Standard Volume")]
        PerStandardVolume,
        [Description("Per Liquid Volume")]
        PerLiquidVolume,
        [Description("Per Heat")]
        PerHeat,
        [Description("Initial Utils")]
        InitialUtils,
        [Description("Always")]
        Always,
        [Description("Motor Energy")]
        MotorEnergy
    }
}
