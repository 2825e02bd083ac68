// Stand-in for DevExpress, which no registry serves: why a persistent object raised Changed.
namespace DevExpress.Xpo
{
    public enum ObjectChangeReason
    {
        PropertyChanged,
        Reset,
        EndEdit,
        CancelEdit,
        Delete,
        Save
    }
}
