/*
 * Flag enum of plate-made components: tubesheets, covers, cylinder sections and cones, baffles,
 * pass partition plates, weir and impingement plates, and nozzle pads. The ten members use
 * consecutive bits 0 through 9, so OR-ing every member gives 1023, and zero means no component.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum PlateComponentTypes
    {
        [System.ComponentModel.Description("Plate Tubesheet")]
        PlateTubesheet = 1 << 0,

        [System.ComponentModel.Description("Plate Flat Cover")]
        PlateFlatChannelCover = 1 << 1,

        [System.ComponentModel.Description("Plate Cylinder Section")]
        PlateCylinderSection = 1 << 2,

        [System.ComponentModel.Description("Plate Cone")]
        PlateCone = 1 << 3,

        [System.ComponentModel.Description("Transverse Baffle")]
        TransverseBaffle = 1 << 4,

        [System.ComponentModel.Description("Longitudinal Baffle")]
        LongitudinalBaffle = 1 << 5,

        [System.ComponentModel.Description("Pass Partition Plate Set")]
        PassParitionPlates = 1 << 6,

        [System.ComponentModel.Description("Kettle Weir Plate")]
        KettleWeirPlate = 1 << 7,

        [System.ComponentModel.Description("Impingement Plate")]
        ImpingementPlate = 1 << 8,

        /// <summary>
        /// NozzleReinforcingPad is 512; the next free bit is 1 &lt;&lt; 10, which is 1024.
        /// </summary>
        [System.ComponentModel.Description("Nozzle Reinforcing Pad")]
        NozzleReinforcingPad = 1 << 9
    }
}
