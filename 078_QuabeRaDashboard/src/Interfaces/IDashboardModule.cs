/*
 * Contract for a disposable dashboard control: the hosted Dashboard, a modification flag, a
 * data-loading event and a reload call.
 */
using DevExpress.DashboardCommon;
using System;

namespace QuabeRa.Dashboard.Interfaces {
    public interface IDashboardModule : IDisposable {
        DevExpress.DashboardCommon.Dashboard Dashboard { get; set; }
        bool IsModified { get; }
        event DataLoadingEventHandler DataLoading;
        void ReloadData();
    }
}
