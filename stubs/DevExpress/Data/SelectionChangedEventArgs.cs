// Stand-in for DevExpress, which no registry serves: the selection of a view changed: a row added or removed, or the whole selection refreshed.
using System.ComponentModel;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : System.EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
