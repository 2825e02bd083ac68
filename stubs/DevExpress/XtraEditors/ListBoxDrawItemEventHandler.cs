// Stand-in for DevExpress, which no registry serves: handles the drawing of a list item.
namespace DevExpress.XtraEditors
{
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}
