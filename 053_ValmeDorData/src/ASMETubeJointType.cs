/*
 * Lists twelve enum values, each tagged with a Description attribute whose text is the member's
 * own name.
 */
using System.ComponentModel;

namespace ValmeDor.Data
{
    public enum ASMETubeJointType
    {
        [Description("a")]
        a,

        [Description("b")]
        b,

        [Description("b1")]
        b1,

        /// <summary>
        /// Values are implicit, counting up from a = 0, so b1 = 2 makes c = 3; inserting or
        /// reordering members changes every later number.
        /// </summary>
        [Description("c")]
        c,

        [Description("d")]
        d,

        [Description("e")]
        e,

        [Description("f")]
        f,

        [Description("g")]
        g,

        [Description("h")]
        h,

        [Description("i")]
        i,

        [Description("j")]
        j,

        [Description("k")]
        k
    }
}
