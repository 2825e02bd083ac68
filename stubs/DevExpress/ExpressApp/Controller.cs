// Stand-in for DevExpress, which no registry serves: a unit of UI logic that a frame activates; holds actions and an Active switch list.
using System;
using System.ComponentModel;

namespace DevExpress.ExpressApp
{
    public class Controller : Component
    {
        private Frame frame;

        public Controller()
        {
            Active.SetItemValue("Controller", true);
        }

        public BoolList Active { get; } = new BoolList();

        public ActionList Actions { get; } = new ActionList();

        public XafApplication Application
        {
            get { return frame?.Application; }
        }

        public Frame Frame
        {
            get { return frame; }
        }

        public event EventHandler Activated;

        public event EventHandler Deactivated;

        public void SetFrame(Frame value)
        {
            frame = value;
            OnFrameAssigned();
        }

        protected virtual void OnFrameAssigned()
        {
        }

        protected virtual void RegisterActions(IContainer container)
        {
        }

        /// <summary>Runs the controller's activation when its frame shows a view it targets.</summary>
        public void Activate()
        {
            OnActivated();
            Activated?.Invoke(this, EventArgs.Empty);
        }

        public void Deactivate()
        {
            OnDeactivated();
            Deactivated?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnActivated()
        {
        }

        protected virtual void OnDeactivated()
        {
        }
    }
}
