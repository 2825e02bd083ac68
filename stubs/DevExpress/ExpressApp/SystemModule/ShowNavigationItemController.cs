// Stand-in for DevExpress, which no registry serves: the main window's navigation: one item per navigation node the application's model holds (a list view of each
// business class, and items modules add); choosing one lets CustomShowNavigationItem handle it (showing the view a handler
// puts in the action's ShowViewParameters), else shows its list view.
using System;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule
{
    public class ShowNavigationItemController : WindowController
    {
        public ShowNavigationItemController()
        {
            TargetWindowType = WindowType.Main;
            ShowNavigationItemAction = new SingleChoiceAction(this, "ShowNavigationItem", "ViewsNavigation");
            ShowNavigationItemAction.Execute += ShowNavigationItemAction_Execute;
        }

        public SingleChoiceAction ShowNavigationItemAction { get; }

        public event EventHandler<NavigationItemCreatedEventArgs> NavigationItemCreated;

        public event EventHandler<CustomShowNavigationItemEventArgs> CustomShowNavigationItem;

        protected override void OnActivated()
        {
            base.OnActivated();
            ShowNavigationItemAction.Items.Clear();
            foreach (IModelNavigationItem node in Application.NavigationItems)
            {
                var item = new ChoiceActionItem(node.Id, node.Caption, node) { Model = node };
                item.Info.SetAttribute("ID", node.Id);
                if (node.View != null)
                    item.Info.SetAttribute("ViewID", node.View.Id);
                NavigationItemCreated?.Invoke(this, new NavigationItemCreatedEventArgs(item, node));
                ShowNavigationItemAction.Items.Add(item);
            }
        }

        private void ShowNavigationItemAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e)
        {
            var args = new CustomShowNavigationItemEventArgs(e);
            CustomShowNavigationItem?.Invoke(this, args);
            if (args.Handled && e.ShowViewParameters.CreatedView != null)
                Application.ShowViewStrategy.ShowView(e.ShowViewParameters, new ShowViewSource(Frame, ShowNavigationItemAction));
            if (args.Handled || !((e.SelectedChoiceActionItem?.Model as IModelNavigationItem)?.View is IModelObjectView view))
                return;
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            ListView listView = Application.CreateListView(objectSpace, view.ModelClass.TypeInfo.Type, true);
            Application.ShowViewStrategy.ShowView(new ShowViewParameters(listView), new ShowViewSource(Frame, ShowNavigationItemAction));
        }
    }
}
