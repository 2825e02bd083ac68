/*
 * View-model contract shared by the designer and the viewer: the dashboard control, refresh, name,
 * and the CanEdit and CanDelete checks that the commands use.
 */
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Dashboard.Interfaces {
    public interface IDashboardViewModel : IModuleDetailViewModel, IModuleViewModel {
        IDashboardModule DashboardControl { get; set; }
        void Refresh();
        string GetName();
        bool CanDelete();
        bool CanEdit();
        void InitializeDashboard(IDashboardModule control);
    }
}
