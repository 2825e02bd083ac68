/*
 * Flag enum of nozzle welds: neck groove and fillet welds, repad welds, and neck welds to flanges
 * and caps. One value can hold several weld kinds by OR-ing members, which are then tested with
 * HasFlag or a bitwise AND.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum NozzleWeldEntityTypes
    {
        [System.ComponentModel.Description("Neck Groove Weld")]
        NeckGroove = 1 << 0,

        /// <summary>
        /// NeckFillet is 4 because 1 &lt;&lt; 2 skips the value 2; the highest member, NeckToCap,
        /// is 256.
        /// </summary>
        [System.ComponentModel.Description("Neck Fillet Weld")]
        NeckFillet = 1 << 2,

        [System.ComponentModel.Description("Repad to Vessel Weld")]
        RepadToVessel = 1 << 3,

        [System.ComponentModel.Description("Repad Groove Weld")]
        RepadGroove = 1 << 4,

        [System.ComponentModel.Description("Neck to Weld Neck Flange Weld")]
        NeckToWeldNeckFlange = 1 << 5,

        [System.ComponentModel.Description("Neck to Ring Flange Hub Weld")]
        NeckToRingFlangeHub = 1 << 6,

        [System.ComponentModel.Description("Neck to Ring Flange Inside Diameter Weld")]
        NeckToRingFlangInsideDiameter = 1 << 7,

        [System.ComponentModel.Description("Neck to Cap Weld")]
        NeckToCap = 1 << 8
    }
}
