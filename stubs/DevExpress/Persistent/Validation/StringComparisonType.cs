// Stand-in for DevExpress, which no registry serves: how a string comparison rule compares.
namespace DevExpress.Persistent.Validation
{
    public enum StringComparisonType
    {
        Contains,
        EndsWith,
        Equals,
        NotEquals,
        StartsWith
    }
}
