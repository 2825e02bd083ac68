/*
 * Flag enum of nozzle forging shapes: one long weld neck and five barrel styles. Members combine
 * by bitwise OR.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum NozzleForgingEntityTypes
    {
        [System.ComponentModel.Description("Long Weld Neck")]
        LongWeldNeck = 1 << 0,

        /// <summary>
        /// 1 &lt;&lt; 2 is 4, and no member takes the value 2, so the values run 1, 4, 8, 16, 32
        /// and 64.
        /// </summary>
        [System.ComponentModel.Description("Heavy Barrel")]
        HeavyBarrel = 1 << 2,

        [System.ComponentModel.Description("Equal Barrel")]
        EqualBarrel = 1 << 3,

        [System.ComponentModel.Description("I1 Barrel")]
        I1Barrel = 1 << 4,

        [System.ComponentModel.Description("I2 Barrel")]
        I2Barrel = 1 << 5,

        [System.ComponentModel.Description("I3 Barrel")]
        I3Barrel = 1 << 6
    }
}
