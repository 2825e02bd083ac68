// Stand-in for DevExpress, which no registry serves: a detail level of a grid: the relation it shows and the view it shows it in.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
}
