using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Kanban.Helper;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Kanban.Controllers
{
    /// <summary>
    /// Controller for Kanban board list views: opens new and selected boards in the board designer instead of the
    /// default detail view, and refreshes the list when boards are saved elsewhere.
    /// </summary>
    public class KanbanBoardsController : ViewController, IEventListener<SaveObjectEvent>
    {
        private NewObjectViewController newObjectViewController;
        private ListViewProcessCurrentObjectController processCurrentObjectController;

        public KanbanBoardsController()
        {
            this.TargetObjectType = typeof(KanbanBoard);
            this.TargetViewType = ViewType.ListView;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The sibling controllers are reachable once a frame exists; the handlers are detached in OnDeactivated.
            newObjectViewController = Frame.GetController<NewObjectViewController>();
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating += newObjectViewController_ObjectCreating;
            }

            processCurrentObjectController = Frame.GetController<ListViewProcessCurrentObjectController>();
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem += processCurrentObjectController_CustomProcessSelectedItem;
            }
            // Registered only while active; unregistered in OnDeactivated.
            EventPublisher.RegisterListener(this);
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            if (newObjectViewController != null)
            {
                newObjectViewController.ObjectCreating -= newObjectViewController_ObjectCreating;
                newObjectViewController = null;
            }
            if (processCurrentObjectController != null)
            {
                processCurrentObjectController.CustomProcessSelectedItem -= processCurrentObjectController_CustomProcessSelectedItem;
                processCurrentObjectController = null;
            }
            EventPublisher.UnregisterListener(this);
        }

        private void newObjectViewController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            // Lookups keep the default behaviour.
            if (!e.Cancel && typeof(KanbanBoard).IsAssignableFrom(e.ObjectType) && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                // The designer replaces the detail view; the new board lives in an object space of its own until saved.
                e.ShowDetailView = false;
                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(e.ObjectType);
                KanbanBoard board = (KanbanBoard)objectSpace.CreateObject(e.ObjectType);
                e.NewObject = board;
                KanbanHelper.ShowDesigner(board, objectSpace, Application);
            }
        }

        private void processCurrentObjectController_CustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e)
        {
            if (!e.Handled && Frame.Context != TemplateContext.LookupControl && Frame.Context != TemplateContext.LookupWindow)
            {
                e.Handled = true;
                // The designer edits the board fetched again into a new object space, not the list's instance.
                IObjectSpace objectSpace = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(View.ObjectTypeInfo.Type);
                KanbanHelper.ShowDesigner((KanbanBoard)objectSpace.GetObject(View.CurrentObject), objectSpace, Application);
            }
        }

        public void Handle(SaveObjectEvent message)
        {
            // Saves of the target type or a derived one, made in the designer's own object space, refresh the list.
            if (message.ObjectType == TargetObjectType || message.ObjectType.InheritsOrImplements(TargetObjectType))
            {
                ObjectSpace.Refresh();
            }
        }
    }
}
