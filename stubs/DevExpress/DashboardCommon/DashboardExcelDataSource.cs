// Stand-in for DevExpress, which no registry serves: an Excel data source of a dashboard.
namespace DevExpress.DashboardCommon
{
    public class DashboardExcelDataSource : DevExpress.DataAccess.Excel.ExcelDataSource, IDashboardDataSource
    {
    }
}
