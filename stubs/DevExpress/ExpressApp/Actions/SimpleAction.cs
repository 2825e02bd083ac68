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

        public event SimpleActionExecuteEventHandler Execute;

        /// <summary>Raised after the Execute handlers ran.</summary>
        public event System.EventHandler<ActionBaseEventArgs> Executed;

        /// <summary>Runs the action's handlers as a click on it does.</summary>
        public void DoExecute()
        {
            var args = new SimpleActionExecuteEventArgs((Controller as ViewController)?.View?.SelectedObjects);
            Execute?.Invoke(this, args);
            Executed?.Invoke(this, args);
        }
    }
}
