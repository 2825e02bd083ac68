// Stand-in for DevExpress, which no registry serves: whether a session checks saved rows for concurrent changes.
namespace DevExpress.Xpo
{
    public enum LockingOption
    {
        None,
        Optimistic
    }
}
