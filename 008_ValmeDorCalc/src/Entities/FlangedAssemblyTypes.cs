/*
 * Flag enum that separates body and nozzle flanged joint assemblies; with values 1 and 2, zero
 * means neither.
 */
using System;

namespace ValmeDor.Calc.Entities
{
    [Flags]
    public enum FlangedAssemblyTypes
    {
        [System.ComponentModel.Description("Body Flange Joint Assembly")]
        BodyFlangedJoint = 1 << 0,

        [System.ComponentModel.Description("Nozzle Flange Joint Assembly")]
        NozzleFlangedJoint = 1 << 1,
    }
}
