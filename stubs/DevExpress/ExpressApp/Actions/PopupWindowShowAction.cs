// Stand-in for DevExpress, which no registry serves: an action that shows a view in a pop-up window with the modules' controllers
// (CustomizePopupWindowParams makes the view); accepting the window runs Execute with the objects selected there.
using System;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions
{
    public class PopupWindowShowAction : ActionBase
    {
        public PopupWindowShowAction(Controller owner, string id, string category)
            : base(owner, id, category)
        {
        }

        public PopupWindowShowAction(Controller owner, string id, PredefinedCategory category)
            : base(owner, id, category)
        {
        }

        public string AcceptButtonCaption { get; set; }

        public string CancelButtonCaption { get; set; }

        public event CustomizePopupWindowParamsEventHandler CustomizePopupWindowParams;

        public event PopupWindowShowActionExecuteEventHandler Execute;

        /// <summary>Makes the pop-up window, with the modules' controllers, and its view; the window is shown by the application's strategy.</summary>
        public Window CreatePopupWindow()
        {
            XafApplication application = Controller?.Application;
            var args = new CustomizePopupWindowParamsEventArgs(application);
            CustomizePopupWindowParams?.Invoke(this, args);
            Window window = application.CreateWindow(args.Context, null, false);
            window.SetView(args.View);
            return window;
        }

        /// <summary>Runs the Execute handlers as accepting the pop-up window does.</summary>
        public void DoExecute(Window popupWindow)
        {
            Execute?.Invoke(this, new PopupWindowShowActionExecuteEventArgs(popupWindow));
        }
    }
}
