// Stand-in for DevExpress, which no registry serves: the XAF module of reminders; it adds no type or controller here.
namespace DevExpress.ExpressApp.Notifications
{
    public sealed class NotificationsModule : ModuleBase
    {
    }
}
