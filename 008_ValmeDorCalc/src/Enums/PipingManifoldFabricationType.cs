/*
 * How a piping manifold is joined, branch or butt welded, with Program as the zero default.
 */
using System.ComponentModel;

namespace ValmeDor.Calc.Enums
{
    public enum PipingManifoldFabricationType
    {
        [Description("Program")]
        Program,
        [Description("Branch Welded")]
        BranchWelded,
        [Description("Butt Welded")]
        ButtWelded
    }
}
