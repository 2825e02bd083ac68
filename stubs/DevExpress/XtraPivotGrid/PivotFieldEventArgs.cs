// Stand-in for DevExpress, which no registry serves: an event about a field (moved to another area or place).
namespace DevExpress.XtraPivotGrid
{
    public class PivotFieldEventArgs : System.EventArgs
    {
        public PivotFieldEventArgs(PivotGridField field)
        {
            Field = field;
        }

        public PivotGridField Field { get; }
    }
}
