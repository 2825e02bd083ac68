// Stand-in for DevExpress, which no registry serves: the handler of a navigation element's click.
namespace DevExpress.XtraBars.Navigation
{
    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);
}
