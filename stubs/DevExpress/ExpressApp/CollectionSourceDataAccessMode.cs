// Stand-in for DevExpress, which no registry serves: how a list view loads its objects.
namespace DevExpress.ExpressApp
{
    public enum CollectionSourceDataAccessMode
    {
        Client,
        Server,
        DataView,
        ServerView
    }
}
