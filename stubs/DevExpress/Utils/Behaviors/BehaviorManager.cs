// Stand-in for DevExpress, which no registry serves: attaches behaviors to controls; a behavior is configured by the caller, then hooked to its control.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void Attach<T>(Control target, Action<T> configure) where T : Behavior, new()
        {
            var behavior = new T();
            configure?.Invoke(behavior);
            behavior.Attach(target);
        }

        public void SetBehaviors(Control target, Behavior[] behaviors)
        {
            foreach (var behavior in behaviors)
                behavior.Attach(target);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
