/*
 * Flange design choices numbered 0 to 15 by position. Program is 0 and the default, Custom is 1,
 * and the pressure classes 150 to 2500 take 2 to 7.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum FlangeDesign
    {
        [Description("Program")]
        Program,

        [Description("Custom")]
        Custom,

        [Description("Class 150")]
        Class150,

        [Description("Class 300")]
        Class300,

        [Description("Class 600")]
        Class600,

        [Description("Class 900")]
        Class900,

        [Description("Class 1500")]
        Class1500,

        [Description("Class 2500")]
        Class2500,
        /// <summary>
        /// Construction styles follow the classes, from Weld at 8 to CanAssembly at 15. Without the
        /// Flags attribute, each value names just one class or one style, never both.
        /// </summary>
        [Description("Weld")]
        Weld,
        [Description("Weld Neck Type Flange")]
        WeldNeckTypeFlange,
        [Description("Slip On Type Flange")]
        SlipOnTypeFlange,
        [Description("Lap Joint Flange")]
        LapJointFlange,
        [Description("Lap Joint Flange With Backing Ring Ansi")]
        LapJointFlangeWithBackingRingAnsi,
        [Description("Vanstone Lap Joint Flange")]
        VanstoneLapJointFlange,
        [Description("Rev Miller Lap Joint Flange")]
        RevMillerLapJointFlange,
        [Description("Can Assembly")]
        CanAssembly
    }
}
