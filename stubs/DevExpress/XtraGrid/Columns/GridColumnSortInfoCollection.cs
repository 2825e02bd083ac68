// Stand-in for DevExpress, which no registry serves: the columns a view sorts by, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (var info in sortInfos) Add(info);
        }
    }
}
