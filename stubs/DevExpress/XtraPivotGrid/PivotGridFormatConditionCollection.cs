// Stand-in for DevExpress, which no registry serves: the format conditions of a pivot grid.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFormatConditionCollection : System.Collections.ObjectModel.Collection<PivotGridStyleFormatCondition>
    {
        public void AddRange(PivotGridStyleFormatCondition[] conditions)
        {
            foreach (var condition in conditions) Add(condition);
        }
    }
}
