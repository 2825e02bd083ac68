// Stand-in for DevExpress, which no registry serves: handles a click on a group control's header button.
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}
