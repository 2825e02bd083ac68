/*
 * Mounting choice; Undefined is the last member, so the zero default is Grade, not Undefined.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum MountingType
    {
        [Description("Grade")]
        Grade,
        [Description("Pipe Rack")]
        PipeRack,
        [Description("Undefined")]
        Undefined
    }
}
