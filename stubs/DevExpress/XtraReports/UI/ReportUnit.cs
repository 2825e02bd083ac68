// Stand-in for DevExpress, which no registry serves: the unit of a report's coordinates.
namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter
    }
}
