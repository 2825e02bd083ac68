// Stand-in for DevExpress, which no registry serves: the arguments of ListViewProcessCurrentObjectController.CustomProcessSelectedItem; Handled stops the default detail view.
using System.ComponentModel;

namespace DevExpress.ExpressApp.SystemModule
{
    public class CustomProcessListViewSelectedItemEventArgs : HandledEventArgs
    {
    }
}
