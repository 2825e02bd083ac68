// Stand-in for DevExpress, which no registry serves: the item chosen when a choice action runs, and the selection it runs on.
using System.Collections;

namespace DevExpress.ExpressApp.Actions
{
    public class SingleChoiceActionExecuteEventArgs : ActionBaseEventArgs
    {
        public SingleChoiceActionExecuteEventArgs(ChoiceActionItem selectedChoiceActionItem, IList selectedObjects)
        {
            SelectedChoiceActionItem = selectedChoiceActionItem;
            SelectedObjects = selectedObjects ?? new object[0];
        }

        public ChoiceActionItem SelectedChoiceActionItem { get; }

        public IList SelectedObjects { get; }
    }

    public delegate void SingleChoiceActionExecuteEventHandler(object sender, SingleChoiceActionExecuteEventArgs e);
}
