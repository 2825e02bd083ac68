// Stand-in for DevExpress, which no registry serves: the XAF workflow data type IInstanceKey; the server looks for a class implementing it among XAF's business classes.
namespace DevExpress.ExpressApp.Workflow
{
    public interface IInstanceKey
    {
    }
}
