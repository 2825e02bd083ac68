// Stand-in for DevExpress, which no registry serves: the kind of message the application shows.
namespace DevExpress.ExpressApp
{
    public enum InformationType
    {
        Success,
        Info,
        Warning,
        Error,
        None
    }
}
