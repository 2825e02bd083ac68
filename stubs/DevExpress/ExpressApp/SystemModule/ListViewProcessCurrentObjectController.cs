// Stand-in for DevExpress, which no registry serves: the XAF controller that opens a list view's current object (a double-click
// on its row or card): a handler of CustomProcessSelectedItem may open it its own way, else its detail view is shown.
using System;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ListViewProcessCurrentObjectController : ViewController
    {
        public ListViewProcessCurrentObjectController()
        {
            TargetViewType = ViewType.ListView;
        }

        public event EventHandler<CustomProcessListViewSelectedItemEventArgs> CustomProcessSelectedItem;

        /// <summary>Asks for a detail view of the object in its own object space, to be shown as the parameters say.</summary>
        public static void ShowObject(object obj, ShowViewParameters showViewParameters, XafApplication application, Frame sourceFrame, View sourceView)
        {
            IObjectSpace objectSpace = application.CreateObjectSpace();
            showViewParameters.CreatedView = application.CreateDetailView(objectSpace, objectSpace.GetObject(obj), true);
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
            if (View is ListView list)
                list.ProcessSelectedItem += (s, e) => ProcessCurrentObject();
        }

        private void ProcessCurrentObject()
        {
            var args = new CustomProcessListViewSelectedItemEventArgs();
            CustomProcessSelectedItem?.Invoke(this, args);
            if (args.Handled || View.CurrentObject == null)
                return;
            var parameters = new ShowViewParameters();
            ShowObject(View.CurrentObject, parameters, Application, Frame, View);
            Application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(Frame, null));
        }
    }
}
