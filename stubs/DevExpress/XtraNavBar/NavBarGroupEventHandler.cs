// Stand-in for DevExpress, which no registry serves: handler of a navigation bar group event.
namespace DevExpress.XtraNavBar
{
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
}
