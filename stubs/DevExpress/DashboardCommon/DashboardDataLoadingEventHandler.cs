// Stand-in for DevExpress, which no registry serves: the handler of a dashboard's DataLoading event.
namespace DevExpress.DashboardCommon
{
    public delegate void DashboardDataLoadingEventHandler(object sender, DashboardDataLoadingEventArgs e);
}
