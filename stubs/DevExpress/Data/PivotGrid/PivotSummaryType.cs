// Stand-in for DevExpress, which no registry serves: how a data field combines its values.
namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType
    {
        Count,
        Sum,
        Min,
        Max,
        Average,
        StdDev,
        StdDevp,
        Var,
        Varp,
        Custom
    }
}
