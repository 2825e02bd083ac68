// Stand-in for DevExpress, which no registry serves: the scheduler module for WinForms; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Scheduler.Win
{
    public sealed class SchedulerWindowsFormsModule : ModuleBase
    {
    }
}
