// Stand-in for DevExpress, which no registry serves: how an application shows the views it is asked to show.
namespace DevExpress.ExpressApp
{
    public abstract class ShowViewStrategyBase
    {
        protected ShowViewStrategyBase(XafApplication application)
        {
            Application = application;
        }

        public XafApplication Application { get; }

        public void ShowView(ShowViewParameters parameters, ShowViewSource showViewSource)
        {
            ShowViewCore(parameters, showViewSource);
        }

        protected abstract void ShowViewCore(ShowViewParameters parameters, ShowViewSource showViewSource);
    }
}
