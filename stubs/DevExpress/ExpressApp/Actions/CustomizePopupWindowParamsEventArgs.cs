// Stand-in for DevExpress, which no registry serves: what a pop-up window action shows: the view its handler makes, and the window's context.
using System;

namespace DevExpress.ExpressApp.Actions
{
    public class CustomizePopupWindowParamsEventArgs : EventArgs
    {
        public CustomizePopupWindowParamsEventArgs(XafApplication application)
        {
            Application = application;
        }

        public XafApplication Application { get; }

        public View View { get; set; }

        public TemplateContext Context { get; set; } = TemplateContext.PopupWindow;
    }

    public delegate void CustomizePopupWindowParamsEventHandler(object sender, CustomizePopupWindowParamsEventArgs e);
}
