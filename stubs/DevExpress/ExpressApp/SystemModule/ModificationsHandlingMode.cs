// Stand-in for DevExpress, which no registry serves: what a view does with its changes when it closes.
namespace DevExpress.ExpressApp.SystemModule
{
    public enum ModificationsHandlingMode
    {
        Confirmation,
        AutoCommit,
        AutoRollback
    }
}
