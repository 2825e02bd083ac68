/*
 * Contract for a navigator that rebuilds its dashboard menu on request.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IDashboardNavigation
    {
        void RefreshDashboardMenu();
    }
}
