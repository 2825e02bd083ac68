/*
 * Names four relations between two regions, None being zero.
 */
namespace QuabeRa.Pdf.Enums
{
    public enum IntersectionTypeEnum
    {
        None = 0,
        Contains = 1,
        Overlaps = 2,
        ContainedBy = 3
    }
}
