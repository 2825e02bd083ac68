// Stand-in for DevExpress, which no registry serves: a store that a data layer keeps its objects in.
namespace DevExpress.Xpo.DB
{
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }
}
