/*
 * Material product forms for parts, with Unspecified at zero so a form never assigned holds
 * Unspecified; values run from 0 to 18 in declaration order.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum ProductForm
    {
        [Description("Unspecified")]
        Unspecified,
        [Description("Welded Tube")]
        WeldedTube,
        [Description("Seamless Tube")]
        SeamlessTube,
        [Description("Plate")]
        Plate,
        [Description("Forging")]
        Forging,
        [Description("Pipe")]
        Pipe,
        [Description("Bolting")]
        Bolting,
        [Description("Rod")]
        Rod,
        [Description("Pipe Fitting")]
        PipeFitting,
        [Description("Nozzle Forging")]
        NozzleForging,
        [Description("Plate Ring")]
        PlateRing,
        /// <summary>
        /// Tube, value 11, is a general form separate from WeldedTube and SeamlessTube, values 1
        /// and 2.
        /// </summary>
        [Description("Tube")]
        Tube,
        [Description("Tube Sheet")]
        TubeSheet,
        [Description("Shell")]
        Shell,
        [Description("Cylinder")]
        Cylinder,
        [Description("Lapweld Canistlaw6")]
        LapweldCanistlaw6,
        [Description("Ring")]
        Ring,
        [Description("Bar")]
        Bar,
        [Description("Coil")]
        Coil
    }
}
