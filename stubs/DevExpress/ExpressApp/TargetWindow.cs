// Stand-in for DevExpress, which no registry serves: where the application shows a view an action created.
namespace DevExpress.ExpressApp
{
    public enum TargetWindow
    {
        Default,
        Current,
        NewWindow,
        NewModalWindow
    }
}
