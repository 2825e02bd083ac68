// Stand-in for DevExpress, which no registry serves: a list editor on a grid: the name of the field that holds a row's image
// index, and the grid view whose options the controllers set.
namespace DevExpress.ExpressApp.Win.Editors
{
    public class GridListEditor : DevExpress.ExpressApp.Editors.ListEditor
    {
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; } = new DevExpress.XtraGrid.Views.Grid.GridView();

        public const string ImageIndexFieldName = "ImageIndex";
    }
}
