// Stand-in for DevExpress, which no registry serves: the handler of a report control's BeforePrint; cancelling skips the control.
namespace DevExpress.XtraReports.UI
{
    public delegate void BeforePrintEventHandler(object sender, System.ComponentModel.CancelEventArgs e);
}
