// Stand-in for DevExpress, which no registry serves: the XAF controller that opens a list view's selected item; a handler of CustomProcessSelectedItem may open it its own way.
using System;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ListViewProcessCurrentObjectController : ViewController
    {
        public event EventHandler<CustomProcessListViewSelectedItemEventArgs> CustomProcessSelectedItem;
    }
}
