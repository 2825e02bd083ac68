// Stand-in for DevExpress, which no registry serves: the conditional formats of a grid view.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridFormatRuleCollection : Collection<GridFormatRule>
    {
    }
}
