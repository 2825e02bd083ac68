// Stand-in for DevExpress, which no registry serves: a unit of UI logic for the views of a frame; holds actions and an
// Active switch list. Its frame activates it (OnActivated, Activated) while it is active and its targets match.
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
            // Switched off while active, the controller lets its view go at once (its actions are no longer offered).
            Active.Changed += (s, e) =>
            {
                if (!Active.ResultValue)
                    Deactivate();
            };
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

        private bool activated;

        /// <summary>Whether the frame has activated the controller (its actions are offered).</summary>
        internal bool IsActivated => activated;

        public event EventHandler Activated;

        public event EventHandler Deactivated;

        internal void SetFrame(Frame frame)
        {
            this.frame = frame;
            OnFrameAssigned();
        }

        internal void Activate()
        {
            if (activated || !Active.ResultValue || !IsTargetMatched())
                return;
            activated = true;
            OnActivated();
            Activated?.Invoke(this, EventArgs.Empty);
        }

        internal void Deactivate()
        {
            if (!activated)
                return;
            activated = false;
            OnDeactivated();
            Deactivated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Whether the frame's window or view is one this controller works on.</summary>
        internal virtual bool IsTargetMatched() => true;

        protected virtual void OnFrameAssigned()
        {
        }

        protected virtual void RegisterActions(IContainer container)
        {
        }

        protected virtual void OnActivated()
        {
        }

        protected virtual void OnDeactivated()
        {
        }
    }
}
