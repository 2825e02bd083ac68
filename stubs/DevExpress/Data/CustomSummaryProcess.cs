// Stand-in for DevExpress, which no registry serves: the stages of a custom summary: start, one call per row, finalize.
namespace DevExpress.Data
{
    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize
    }
}
