// Stand-in for DevExpress, which no registry serves: whether a controller targets root or nested views.
namespace DevExpress.ExpressApp
{
    public enum Nesting
    {
        Any,
        Root,
        Nested
    }
}
