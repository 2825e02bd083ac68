// Stand-in for DevExpress, which no registry serves: where XAF's reports module keeps its report storage.
namespace DevExpress.ExpressApp.ReportsV2
{
    public static class ReportDataProvider
    {
        public static ReportStorageBase ReportsStorage { get; set; } = new ReportStorageBase();
    }
}
