// Stand-in for DevExpress, which no registry serves: something a BehaviorManager adds to a control; OnAttach hooks it to the control.
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior
    {
        protected Control Target { get; private set; }

        internal void Attach(Control target)
        {
            Target = target;
            OnAttach();
        }

        protected abstract void OnAttach();
    }
}
