// Stand-in for DevExpress, which no registry serves: handler of a navigation bar link event.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
