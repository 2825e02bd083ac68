/*
 * Disk attachment weld choices. Program is 0 and the default, CornerWeld is 1 and ButtWeldedHub is
 * 2; the last two are labelled with UW-13 paragraph numbers.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum DiskWeldAttachmentType
    {
        [Description("Program")]
        Program,

        [Description("Corner Weld - UW-13.2")]
        CornerWeld,

        [Description("Butt-Welded Hub - UW-13.3")]
        ButtWeldedHub,
        [Description("Overlay")]
        Overlay,
        [Description("Mounted")]
        Mounted
    }
}
