// Stand-in for DevExpress, which no registry serves: the XAF controller that opens a list view's selected item; a handler of CustomProcessSelectedItem may open it its own way.
using System;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ListViewProcessCurrentObjectController : ViewController
    {
        public event EventHandler<CustomProcessListViewSelectedItemEventArgs> CustomProcessSelectedItem;

        /// <summary>Asks for a detail view of the object in its own object space, to be shown as the parameters say.</summary>
        public static void ShowObject(object obj, ShowViewParameters showViewParameters, XafApplication application, Frame sourceFrame, View sourceView)
        {
            IObjectSpace objectSpace = application.CreateObjectSpace();
            showViewParameters.CreatedView = application.CreateDetailView(objectSpace, objectSpace.GetObject(obj), true);
        }
    }
}
