// Stand-in for DevExpress, which no registry serves: the report designer's commands that handlers take over.
namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand
    {
        SaveFile,
        SaveFileAs,
        SaveAndCloseEditor,
        Closing
    }
}
