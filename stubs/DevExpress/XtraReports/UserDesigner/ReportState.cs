// Stand-in for DevExpress, which no registry serves: whether the report in a designer panel has unsaved changes.
namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportState
    {
        None,
        Opening,
        Changed,
        Saved
    }
}
