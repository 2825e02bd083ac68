// Stand-in for DevExpress, which no registry serves: a navigation item chosen; a handler that shows something itself sets Handled.
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class CustomShowNavigationItemEventArgs : EventArgs
    {
        public CustomShowNavigationItemEventArgs(SingleChoiceActionExecuteEventArgs actionArguments)
        {
            ActionArguments = actionArguments;
        }

        public SingleChoiceActionExecuteEventArgs ActionArguments { get; }

        public bool Handled { get; set; }
    }
}
