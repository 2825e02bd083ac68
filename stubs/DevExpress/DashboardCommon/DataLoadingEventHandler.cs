// Stand-in for DevExpress, which no registry serves: the handler of a dashboard viewer's or designer's DataLoading event.
namespace DevExpress.DashboardCommon
{
    public delegate void DataLoadingEventHandler(object sender, DataLoadingEventArgs e);
}
