/*
 * Extends the dashboard module contract with the designer's History object.
 */
using DevExpress.DashboardWin;
using DevExpress.DashboardWin.Native;

namespace QuabeRa.Dashboard.Interfaces {
    public interface IDashboardDesignerModule : IDashboardModule {
        History DashboardHistory { get; }
    }
}
