/*
 * Viewer view model, adding a ShowDesigner call to the shared dashboard contract.
 */
namespace QuabeRa.Dashboard.Interfaces {
    public interface IDashboardViewerViewModel : IDashboardViewModel {
        void ShowDesigner();
    }
}
