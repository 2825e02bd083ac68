// Stand-in for DevExpress, which no registry serves: an action that runs its Execute handlers on the current selection.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.ExpressApp.Actions
{
    public class SimpleAction : ActionBase
    {
        public SimpleAction(Controller owner, string id, string category)
            : base(owner, id, category)
        {
        }

        public SimpleAction(Controller owner, string id, DevExpress.Persistent.Base.PredefinedCategory category)
            : base(owner, id, category)
        {
        }

        public SimpleAction(IContainer container)
            : base(container)
        {
        }

        public event SimpleActionExecuteEventHandler Execute;

        /// <summary>Runs the handlers on the frame view's selection, as a click on the action's button does.</summary>
        public void DoExecute()
        {
            IList selection = (Controller as ViewController)?.View?.SelectedObjects ?? new ArrayList();
            Execute?.Invoke(this, new SimpleActionExecuteEventArgs(this, selection));
        }
    }
}
