/*
 * Flat list of radial nozzle positions mixing several schemes, top and bottom, compass points,
 * left and right, clock positions, inner and outer, and sides B and C, with Program at zero.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum NozzleRadialPosition
    {
        [Description("Program")]
        Program,
        [Description("Top")]
        Top,
        [Description("Bottom")]
        Bottom,
        [Description("Front side")]
        FrontSide,
        [Description("Back side")]
        BackSide,
        [Description("West")]
        West,
        [Description("Right")]
        Right,
        [Description("Left")]
        Left,
        [Description("East")]
        East,
        [Description("Front")]
        Front,
        /// <summary>
        /// TANGENTIAL is a position member here, separate from the Tangential member of
        /// NozzleOrientation.
        /// </summary>
        [Description("TANGENTIAL")]
        TANGENTIAL,
        [Description("Radial Side B")]
        RadialSideB,
        [Description("Radial Side C")]
        RadialSideC,
        [Description("Inner")]
        Inner,
        [Description("Outer")]
        Outer,
        [Description("Nine OClock")]
        NineOClock,
        [Description("Saddle")]
        Saddle,
        [Description("Six OClock")]
        SixOClock,
        [Description("External")]
        External
    }
}
