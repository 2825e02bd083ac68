// Stand-in for DevExpress, which no registry serves: handles a click on a panel button.
namespace DevExpress.XtraBars.Docking2010
{
    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);
}
