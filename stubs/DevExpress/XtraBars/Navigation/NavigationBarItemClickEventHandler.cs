// Stand-in for DevExpress, which no registry serves: the handler of a navigation bar item click.
namespace DevExpress.XtraBars.Navigation
{
    public delegate void NavigationBarItemClickEventHandler(object sender, NavigationBarItemEventArgs e);
}
