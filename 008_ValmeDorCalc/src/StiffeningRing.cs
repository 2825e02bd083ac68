/*
 * Places a stiffening ring along a vessel, welded to a part, and derives its outer diameter from
 * its group's ring depth.
 */
namespace ValmeDor.Calc;

public class StiffeningRing
{
    public double? DistanceFromDatum { get; set; }

    public double? CenterlineOffset { get; set; }

    public CodePartWithThickness WeldedTo { get; set; }

    public double? InsideDiameter { get; set; }

    /// <summary>
    /// Example: inside diameter 60 with ring depth 3 gives 66. A null inside diameter gives null,
    /// and a missing group throws.
    /// </summary>
    public double? OutsideDiameter => InsideDiameter + 2 * this.StiffeningRingGroup.RingDepth;

    public StiffeningRingGroup StiffeningRingGroup { get; set; }
}
