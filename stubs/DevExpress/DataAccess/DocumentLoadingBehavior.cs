// Stand-in for DevExpress, which no registry serves: how object data sources of a loaded document are created.
namespace DevExpress.DataAccess
{
    public enum DocumentLoadingBehavior
    {
        Default,
        LoadAsIs,
        LoadSafely
    }
}
