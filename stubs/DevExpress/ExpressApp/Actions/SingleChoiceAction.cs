// Stand-in for DevExpress, which no registry serves: an action that offers items to choose from; choosing one (DoExecute) makes it the selected item and runs the
// action's Execute handlers on the view's selection.
using System;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions
{
    public class SingleChoiceAction : ActionBase
    {
        private ChoiceActionItem selectedItem;

        public SingleChoiceAction(Controller owner, string id, string category)
            : base(owner, id, category)
        {
        }

        public SingleChoiceAction(Controller owner, string id, PredefinedCategory category)
            : base(owner, id, category)
        {
        }

        public ChoiceActionItemCollection Items { get; } = new ChoiceActionItemCollection();

        /// <summary>How the action is shown: a click lists the items; kept as set.</summary>
        public bool ShowItemsOnClick { get; set; }

        public SingleChoiceActionItemType ItemType { get; set; }

        public EmptyItemsBehavior EmptyItemsBehavior { get; set; }

        public ChoiceActionItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (selectedItem == value)
                    return;
                selectedItem = value;
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedItemChanged;

        public event SingleChoiceActionExecuteEventHandler Execute;

        /// <summary>Runs the action with the item chosen, as choosing it in the UI does.</summary>
        public void DoExecute(ChoiceActionItem item)
        {
            SelectedItem = item;
            Execute?.Invoke(this, new SingleChoiceActionExecuteEventArgs(item, (Controller as ViewController)?.View?.SelectedObjects));
        }
    }
}
