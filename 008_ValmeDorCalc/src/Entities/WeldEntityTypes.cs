/*
 * Flag enum naming welds: cylinder and cone seams, welds from cylinders to other parts,
 * cone-to-flange welds, flexible shell element and distribution belt welds, and floating head,
 * pass partition, weir and double tubesheet welds. Each member owns one bit from 0 to 25, so a set
 * of weld kinds is stored as one int and tested with HasFlag or a bitwise AND. Declaration order
 * does not follow bit order, so each member is identified by its integer value, not its place in
 * the list.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum WeldEntityTypes
    {
        [System.ComponentModel.Description("Cylinder Long Weld")]
        CylinderLongSeam = 1 << 0,

        /// <summary>
        /// CylinderToCylinder | CylinderToHead is 2 | 8 = 10, and HasFlag(CylinderToHead) on that
        /// value is true.
        /// </summary>
        [System.ComponentModel.Description("Cylinder to Cylinder Weld")]
        CylinderToCylinder = 1 << 1,

        [System.ComponentModel.Description("Cylinder to Tubesheet Weld")]
        CylinderToTubesheet = 1 << 2,

        [System.ComponentModel.Description("Cylinder to Head Weld")]
        CylinderToHead = 1 << 3,

        [System.ComponentModel.Description("Cylinder to Weld Neck Flange Weld")]
        CylinderToWeldNeckFlange = 1 << 4,

        [System.ComponentModel.Description("Cylinder to Ring Flange Hub Weld")]
        CylinderToRingFlangeHub = 1 << 5,

        [System.ComponentModel.Description("Cylinder to Ring Flange Inside Diameter Weld")]
        CylinderToRingFlangeInsideDiameter = 1 << 6,

        [System.ComponentModel.Description("Cylinder To Cone Weld")]
        CylinderToCone = 1 << 7,

        /// <summary>
        /// CylinderToBellows takes bit 9 (512); bit 8 (256) belongs to
        /// ShellCylinderToFlexibleShellElement, which is declared further down.
        /// </summary>
        [System.ComponentModel.Description("Cylinder to Bellows Expansion Joint Weld")]
        CylinderToBellows = 1 << 9,

        [System.ComponentModel.Description("Cone Long Weld")]
        ConeLongSeam = 1 << 10,

        [System.ComponentModel.Description("Cone to Weld Neck Flange Weld")]
        ConeToWeldNeckFlange = 1 << 11,

        [System.ComponentModel.Description("Cone to Ring Flange Hub Weld")]
        ConeToRingFlangeHub = 1 << 12,

        [System.ComponentModel.Description("Cone to Ring Flange Inside Diameter Weld")]
        ConeToRingFlangeInsideDiameter = 1 << 13,

        /// <summary>
        /// This member is declared out of bit order: 1 &lt;&lt; 8 is 256, which falls between
        /// CylinderToCone (128) and CylinderToBellows (512).
        /// </summary>
        [System.ComponentModel.Description("Shell to Flexible Shell Element Weld")]
        ShellCylinderToFlexibleShellElement = 1 << 8,

        [System.ComponentModel.Description("Flexible Shell Element to Outside Cylinder Weld")]
        FlexibleShellElementToOutsideCylinder = 1 << 14,

        [System.ComponentModel.Description("Flexible Shell Element to Flexible Shell Element Weld")]
        FlexibleShellElementToFlexibleShellElement = 1 << 15,

        [System.ComponentModel.Description("Distribution Belt Closure Bar To Shell Cylinder Fillet Weld")]
        DistributionBeltClosureBarToShellCylinder = 1 << 16,

        [System.ComponentModel.Description("Distribution Belt Closure Bar To Outside Cylinder Fillet Weld")]
        DistributionBeltClosureBarToOutsideCylinder = 1 << 17,

        [System.ComponentModel.Description("Distribution Belt Closure Plate To Shell Cylinder Weld")]
        DistributionBeltClosurePlateToShellCylinder = 1 << 18,

        [System.ComponentModel.Description("Distribution Belt Closure Plate To Outer Cylinder Weld")]
        DistributionBeltClosurePlateToOutsideCylinder = 1 << 19,

        [System.ComponentModel.Description("Floating Head Cover to Flange Weld")]
        FloatingHeadCoverToFlange = 1 << 20,

        [System.ComponentModel.Description("Pass Parition Weld")]
        PassParitionWelds = 1 << 21,

        /// <summary>
        /// KettleWeirPlate here is 1 &lt;&lt; 22, while PlateComponentTypes has a member of the
        /// same name worth 128, so the two cannot be swapped by integer.
        /// </summary>
        [System.ComponentModel.Description("Kettle Weir Plate")]
        KettleWeirPlate = 1 << 22,

        [System.ComponentModel.Description("Double Tubesheet to Tubesheet Weld (Integral)")]
        DoubleTubesheetToTubesheetWeld = 1 << 23,

        [System.ComponentModel.Description("Double Tubesheet to Shroud Weld (Connected)")]
        DoubleTubesheetShroudToTubesheetWeld = 1 << 24,

        /// <summary>
        /// The highest bit is 25, so every member fits in an int; OR-ing all 26 members gives 2^26
        /// − 1 = 67108863.
        /// </summary>
        [System.ComponentModel.Description("Double Tubesheet Shroud Long Weld (Connected)")]
        DoubleTubesheetShroudLongSeam = 1 << 25
    }
}
