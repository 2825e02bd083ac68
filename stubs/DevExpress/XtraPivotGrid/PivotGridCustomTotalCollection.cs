// Stand-in for DevExpress, which no registry serves: the custom totals of a field.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridCustomTotalCollection : System.Collections.ObjectModel.Collection<PivotGridCustomTotal>
    {
        public void AddRange(PivotGridCustomTotal[] totals)
        {
            foreach (var total in totals) Add(total);
        }
    }
}
