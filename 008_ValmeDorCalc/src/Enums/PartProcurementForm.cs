/*
 * Forms in which a part is bought, from tube and forgings to flanges, piping, bolting and finished
 * pieces, each with display text; explicit numbers interleave with implicit ones, and values 0 to
 * 22 are each used once.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PartProcurementForm
    {
        [Description("Unspecified")]
        Unspecified,
        [Description("Tube")]
        Tube,
        [Description("Forged Ring")]
        ForgedRing,
        [Description("Forged Disk")]
        ForgedDisk,
        [Description("Head")]
        Head,
        [Description("Rectangular Plate")]
        RectangularPlate,
        [Description("Plate Disk")]
        PlateDisk,
        /// <summary>
        /// PlateRing is pinned at 21, so RolledCylinder restarts at 7 and ANSIFlange implicitly
        /// becomes 8.
        /// </summary>
        [Description("Plate Ring")]
        PlateRing = 21,
        [Description("Rolled Cylinder")]
        RolledCylinder = 7,
        [Description("ANSI Flange - Weld Neck, Slip On")]
        ANSIFlange,
        /// <summary>
        /// ANSIBlind is 22; ForgedNozzleLongWeldNeck then restarts at 9 and the members after it
        /// run on to SwagedNozzle at 20.
        /// </summary>
        [Description("ANSI Blind - Weld Neck, Slip On")]
        ANSIBlind = 22,
        [Description("Forged Nozzle - Long Weld Neck")]
        ForgedNozzleLongWeldNeck = 9,
        [Description("Forged Nozzle - Heavy Barrel or Equal Barrel")]
        ForgedNozzleHeavyEqualBarrel,
        [Description("Finished Custom Flange")]
        FinishedCustomFlange,
        [Description("Pipe")]
        Pipe,
        [Description("Flanged and Flued Element")]
        FlangedAndFluedElement,
        [Description("Bellows Expansion Joint")]
        BellowsExpansionJoint,
        [Description("Bolting")]
        Bolting,
        [Description("Gasket")]
        Gasket,
        [Description("Rod")]
        Rod,
        [Description("Finished Tubesheet")]
        FinishedTubesheet,
        [Description("Finished Baffles")]
        FinishedBaffles,
        [Description("Swaged Nozzle")]
        SwagedNozzle
    }
}
