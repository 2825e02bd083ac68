// Stand-in for DevExpress, which no registry serves: the XAF controller of the New action; it raises ObjectCreating, then makes
// the object (or takes the one a handler made) in an object space of its own and shows its detail view.
using System;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule
{
    public class NewObjectViewController : ViewController
    {
        public event EventHandler<ObjectCreatingEventArgs> ObjectCreating;
        public NewObjectViewController()
        {
            NewObjectAction = new DevExpress.ExpressApp.Actions.SingleChoiceAction(this, "New", "ObjectsCreation") { Caption = "New" };
            NewObjectAction.Execute += NewObjectAction_Execute;
        }

        public DevExpress.ExpressApp.Actions.SingleChoiceAction NewObjectAction { get; }

        /// <summary>The item chosen names the type (its Data), else the view's type is made.</summary>
        private void NewObjectAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            Type type = e.SelectedChoiceActionItem?.Data as Type ?? View.ObjectTypeInfo.Type;
            IObjectSpace objectSpace = Application.CreateObjectSpace(type);
            var args = new ObjectCreatingEventArgs(objectSpace, type);
            ObjectCreating?.Invoke(this, args);
            if (args.Cancel || !args.ShowDetailView)
                return;
            DetailView view = Application.CreateDetailView(objectSpace, args.NewObject ?? objectSpace.CreateObject(type), true);
            Application.ShowViewStrategy.ShowView(new ShowViewParameters(view), new ShowViewSource(Frame, NewObjectAction));
        }
    }
}
