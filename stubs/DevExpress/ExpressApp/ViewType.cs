// Stand-in for DevExpress, which no registry serves: the kind of view a controller targets.
namespace DevExpress.ExpressApp
{
    public enum ViewType
    {
        Any,
        DetailView,
        ListView
    }
}
