// Stand-in for DevExpress, which no registry serves: what an action asks the application to show after it runs.
namespace DevExpress.ExpressApp
{
    public class ShowViewParameters
    {
        public ShowViewParameters()
        {
        }

        public ShowViewParameters(View view)
        {
            CreatedView = view;
        }

        public TemplateContext Context { get; set; }

        public System.Collections.Generic.List<Controller> Controllers { get; } = new System.Collections.Generic.List<Controller>();

        public View CreatedView { get; set; }

        public TargetWindow TargetWindow { get; set; }

        /// <summary>Where a view shown in a new window opens; kept as set.</summary>
        public NewWindowTarget NewWindowTarget { get; set; }
    }
}
