// Stand-in for DevExpress, which no registry serves: the WinForms part of the XAF module of reminders; it adds no type or controller here.
namespace DevExpress.ExpressApp.Notifications.Win
{
    public sealed class NotificationsWindowsFormsModule : ModuleBase
    {
    }
}
