// Stand-in for DevExpress, which no registry serves: a unit of UI logic for the views of a frame; holds actions and an Active switch list. No frame is shown here, so none activates it.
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
