// Stand-in for DevExpress, which no registry serves: a data source of a dashboard, known by its name.
namespace DevExpress.DashboardCommon
{
    public interface IDashboardDataSource
    {
        string Name { get; set; }
    }
}
