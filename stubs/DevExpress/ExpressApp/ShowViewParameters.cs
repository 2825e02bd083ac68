// Stand-in for DevExpress, which no registry serves: what an action asks the application to show after it runs.
namespace DevExpress.ExpressApp
{
    public class ShowViewParameters
    {
        public View CreatedView { get; set; }

        public TargetWindow TargetWindow { get; set; }
    }
}
