// Stand-in for DevExpress, which no registry serves: a three-state flag (default, true, false).
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
