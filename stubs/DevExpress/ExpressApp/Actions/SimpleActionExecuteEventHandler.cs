// Stand-in for DevExpress, which no registry serves: handler of a simple action.
namespace DevExpress.ExpressApp.Actions
{
    public delegate void SimpleActionExecuteEventHandler(object sender, SimpleActionExecuteEventArgs e);
}
