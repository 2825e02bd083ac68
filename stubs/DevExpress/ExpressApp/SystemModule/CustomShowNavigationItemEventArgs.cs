// Stand-in for DevExpress, which no registry serves: a navigation item chosen; a handler that shows something itself sets Handled.
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class CustomShowNavigationItemEventArgs : System.ComponentModel.HandledEventArgs
    {
        public CustomShowNavigationItemEventArgs(SingleChoiceActionExecuteEventArgs actionArguments)
        {
            ActionArguments = actionArguments;
        }

        public SingleChoiceActionExecuteEventArgs ActionArguments { get; }
    }
}
