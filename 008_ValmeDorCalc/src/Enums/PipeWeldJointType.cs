/*
 * Kinds of weld joint in piping; ButtWeld is zero, so an unset value reads as a butt weld.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PipeWeldJointType
    {
        [Description("Butt Weld")]
        ButtWeld,
        [Description("Branch Weld")]
        BranchWeld,
        [Description("Reinforced Branch Weld")]
        ReinforcedBranchWeld,
        [Description("Fillet Weld")]
        FilletWeld
    }
}
