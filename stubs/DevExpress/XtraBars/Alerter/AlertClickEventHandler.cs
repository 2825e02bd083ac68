// Stand-in for DevExpress, which no registry serves: the handler of an alert click.
namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
}
