// Stand-in for DevExpress, which no registry serves: where a list editor shows the row for a new object.
namespace DevExpress.ExpressApp
{
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }
}
