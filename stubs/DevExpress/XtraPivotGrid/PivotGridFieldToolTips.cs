// Stand-in for DevExpress, which no registry serves: the tool tips of a field.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldToolTips
    {
        public string HeaderText { get; set; }
    }
}
