// Stand-in for DevExpress, which no registry serves: the XAF controller of the New action; it raises ObjectCreating before a new object is made.
using System;

namespace DevExpress.ExpressApp.SystemModule
{
    public class NewObjectViewController : ViewController
    {
        public event EventHandler<ObjectCreatingEventArgs> ObjectCreating;
        public NewObjectViewController()
        {
            NewObjectAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this, "New", "ObjectsCreation") { Caption = "New" };
        }

        public DevExpress.ExpressApp.Actions.SingleChoiceAction NewObjectAction { get; }
    }
}
