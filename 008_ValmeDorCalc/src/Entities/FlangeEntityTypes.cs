/*
 * Flag enum of custom and ANSI flange kinds, each either ring or weld neck. The values 1, 2, 4 and
 * 8 combine, so CustomRingFlange | ANSIRingFlange is 5.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum FlangeEntityTypes
    {
        [System.ComponentModel.Description("Custom Ring Flange")]
        CustomRingFlange = 1 << 0,

        [System.ComponentModel.Description("Custom Weld Neck Flange")]
        CustomWeldNeckFlange = 1 << 1,

        [System.ComponentModel.Description("ANSI Ring Flange")]
        ANSIRingFlange = 1 << 2,

        [System.ComponentModel.Description("ANSI Weld Neck Flange")]
        ANSIWeldNeckFlange = 1 << 3,

    }
}
