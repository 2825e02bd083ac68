// Stand-in for DevExpress, which no registry serves: the order of a sort.
namespace DevExpress.Xpo.DB
{
    public enum SortingDirection
    {
        Ascending,
        Descending
    }
}
