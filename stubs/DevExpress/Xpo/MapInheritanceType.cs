// Stand-in for DevExpress, which no registry serves: whether a derived class has its own table or shares its parent's.
namespace DevExpress.Xpo
{
    public enum MapInheritanceType
    {
        OwnTable,
        ParentTable
    }
}
