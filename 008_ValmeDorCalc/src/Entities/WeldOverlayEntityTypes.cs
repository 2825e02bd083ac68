/*
 * Flag enum of weld overlay locations on flanges, cylinders, cones, tubesheets, covers, heads,
 * seams and nozzle-to-shell joints. The eleven members take bits 0 to 10 in order, so any set of
 * overlay kinds fits in one value. All of them together equal 2047, and 0 means none.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum WeldOverlayEntityTypes
    {
        [System.ComponentModel.Description("Flange Face Weld Overlay")]
        FlangeFaceOverlay = 1 << 0,

        [System.ComponentModel.Description("Flange Inside Diameter Weld Overlay")]
        FlangeInsideDiameterOverlay = 1 << 1,

        [System.ComponentModel.Description("Cylindrical Weld Overlay")]
        CylindricalWeldOverlay = 1 << 2,

        [System.ComponentModel.Description("Cone Weld Overlay")]
        ConeOverlay = 1 << 3,

        [System.ComponentModel.Description("Tubesheet Weld Overlay")]
        TubesheetOverlay = 1 << 4,

        [System.ComponentModel.Description("Flat Cover Weld Overlay")]
        FlatCoverOverlay = 1 << 5,

        [System.ComponentModel.Description("Elliptical Head Weld Overlay")]
        EllipticalHeadOverlay = 1 << 6,

        [System.ComponentModel.Description("Dished Only Head Weld Overlay")]
        DishedHeadOverlay = 1 << 7,

        [System.ComponentModel.Description("Girth Seam Weld Overlay")]
        GirthSeamOverlay = 1 << 8,

        [System.ComponentModel.Description("Long Seam Weld Overlay")]
        LongSeamOverlay = 1 << 9,

        /// <summary>
        /// NozzleToShellSeamOverlay is 1024, the top bit in use; a new member would start at 1
        /// &lt;&lt; 11.
        /// </summary>
        [System.ComponentModel.Description("Nozzle to Shell Seam Weld Overlay")]
        NozzleToShellSeamOverlay = 1 << 10
    }
}
