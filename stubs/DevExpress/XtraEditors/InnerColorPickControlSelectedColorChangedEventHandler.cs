// Stand-in for DevExpress, which no registry serves: the handler of a colour picker's colour change.
namespace DevExpress.XtraEditors
{
    public delegate void InnerColorPickControlSelectedColorChangedEventHandler(object sender, InnerColorPickControlSelectedColorChangedEventArgs e);
}
