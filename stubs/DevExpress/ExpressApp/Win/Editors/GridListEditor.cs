// Stand-in for DevExpress, which no registry serves: a list editor on a grid; only the name of the field that holds a row's image index is called.
namespace DevExpress.ExpressApp.Win.Editors
{
    public class GridListEditor
    {
        public const string ImageIndexFieldName = "ImageIndex";
    }
}
