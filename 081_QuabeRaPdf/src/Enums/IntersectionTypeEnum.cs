/*
 * Names intersection outcomes with fixed codes: none, contains, overlaps, contained by.
 */
namespace QuabeRa.Pdf.Enums
{
    public enum IntersectionTypeEnum
    {
        None = 0,
        Contains = 1,
        Overlaps = 2,
        ContainedBy = 3,
    }
}
