// Stand-in for DevExpress, which no registry serves: a pop-up window action's window, accepted, with the objects selected in its view.
using System.Collections;

namespace DevExpress.ExpressApp.Actions
{
    public class PopupWindowShowActionExecuteEventArgs : ActionBaseEventArgs
    {
        public PopupWindowShowActionExecuteEventArgs(Window popupWindow)
        {
            PopupWindow = popupWindow;
        }

        public Window PopupWindow { get; }

        public View PopupWindowView => PopupWindow?.View;

        public IList PopupWindowViewSelectedObjects => PopupWindowView?.SelectedObjects ?? new object[0];
    }

    public delegate void PopupWindowShowActionExecuteEventHandler(object sender, PopupWindowShowActionExecuteEventArgs e);
}
