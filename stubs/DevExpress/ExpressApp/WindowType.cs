// Stand-in for DevExpress, which no registry serves: which windows a window controller targets.
namespace DevExpress.ExpressApp
{
    public enum WindowType
    {
        Any,
        Main,
        Child
    }
}
