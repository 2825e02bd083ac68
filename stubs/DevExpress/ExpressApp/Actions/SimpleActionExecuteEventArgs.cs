// Stand-in for DevExpress, which no registry serves: the selection a simple action runs on.
using System.Collections;

namespace DevExpress.ExpressApp.Actions
{
    public class SimpleActionExecuteEventArgs : ActionBaseEventArgs
    {
        public SimpleActionExecuteEventArgs()
        {
        }

        public SimpleActionExecuteEventArgs(IList selectedObjects)
        {
            SelectedObjects = selectedObjects;
        }

        public IList SelectedObjects { get; }

        public object CurrentObject => SelectedObjects != null && SelectedObjects.Count > 0 ? SelectedObjects[0] : null;
    }
}
