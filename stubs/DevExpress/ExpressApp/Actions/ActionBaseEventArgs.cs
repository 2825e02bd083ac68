// Stand-in for DevExpress, which no registry serves: what an action carries to its Execute handlers.
using System;

namespace DevExpress.ExpressApp.Actions
{
    public class ActionBaseEventArgs : EventArgs
    {
        public ShowViewParameters ShowViewParameters { get; } = new ShowViewParameters();
    }
}
