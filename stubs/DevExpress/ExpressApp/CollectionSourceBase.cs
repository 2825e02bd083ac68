// Stand-in for DevExpress, which no registry serves: the source of the objects a list view shows.
namespace DevExpress.ExpressApp
{
    public abstract class CollectionSourceBase
    {
        public IObjectSpace ObjectSpace { get; protected set; }
    }
}
