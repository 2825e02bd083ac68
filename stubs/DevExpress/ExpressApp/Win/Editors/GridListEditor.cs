// Stand-in for DevExpress, which no registry serves: a list editor on a grid: the name of the field that holds a row's image
// index, the grid view whose options the controllers set, and the view the list shows its rows through.
namespace DevExpress.ExpressApp.Win.Editors
{
    public class GridListEditor : DevExpress.ExpressApp.Editors.ListEditor
    {
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; } = new DevExpress.XtraGrid.Views.Grid.GridView();

        /// <summary>The view the list shows its rows through: the grid view, unless an editor gives another (a card view).</summary>
        public virtual DevExpress.XtraGrid.Views.Base.ColumnView MainView => GridView;

        public const string ImageIndexFieldName = "ImageIndex";
    }
}
