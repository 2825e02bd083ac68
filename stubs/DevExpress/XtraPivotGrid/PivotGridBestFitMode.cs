// Stand-in for DevExpress, which no registry serves: what best fit measures.
namespace DevExpress.XtraPivotGrid
{
    public enum PivotGridBestFitMode
    {
        Default,
        None,
        FieldValue,
        FieldHeader,
        Cell
    }
}
