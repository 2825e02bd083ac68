// Stand-in for DevExpress, which no registry serves: animates a control's change of content; here the control is only kept from redrawing between StartTransition and EndTransition (no animation).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public class TransitionManager : Component
    {
        private Control current;

        public TransitionManager()
        {
        }

        public TransitionManager(IContainer container)
        {
            container?.Add(this);
        }

        public List<Transition> Transitions { get; } = new List<Transition>();

        public bool IsTransition => current != null;

        public void StartTransition(Control control)
        {
            EndTransition();
            current = control;
            current?.SuspendLayout();
        }

        public void EndTransition()
        {
            if (current == null)
                return;
            Control control = current;
            current = null;
            control.ResumeLayout(true);
            control.Invalidate(true);
        }
    }
}
