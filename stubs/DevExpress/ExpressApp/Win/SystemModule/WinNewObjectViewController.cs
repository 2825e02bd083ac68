// Stand-in for DevExpress, which no registry serves: the WinForms controller of the New action.
namespace DevExpress.ExpressApp.Win.SystemModule
{
    public class WinNewObjectViewController : DevExpress.ExpressApp.SystemModule.NewObjectViewController
    {
    }
}
