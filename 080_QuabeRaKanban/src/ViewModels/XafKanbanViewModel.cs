/*
 * Board view model for boards hosted in an XAF application: new boards, detail editing, layout
 * editing and close confirmation use the XAF object space and application instead of the base
 * dialogs. Only the three-argument constructor sets objectSpace and application, which Edit and
 * QueryCanClose use. Saving commits and publishes like the base but does not refresh the control.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using System.Windows.Forms;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Kanban.Helper;
using QuabeRa.Modules.Kanban.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Kanban.ViewModels
{
    public class XafKanbanViewModel : KanbanViewModel
    {
        XafApplication application;
        IObjectSpace objectSpace;

        public XafKanbanViewModel()
        {

        }

        public XafKanbanViewModel(KanbanBoard project) : base(project)
        {

        }

        /// <summary>
        /// Chains to the board constructor first, then keeps the object space and application used
        /// by Edit and QueryCanClose.
        /// </summary>
        public XafKanbanViewModel(KanbanBoard project, IObjectSpace objectSpace, XafApplication application) : this(project)
        {
            this.objectSpace = objectSpace;
            this.application = application;
        }

        public IObjectSpace ObjectSpace => objectSpace;

        public override void New()
        {
            // The new board is created in a fresh object space, of the same type as the current
            // board, and opened in the designer instead of this view model.
            var board = TypeRepository.GetItem<IApplicationObjectSpace>().CreateObjectSpace(Project.GetType()).CreateObject(Project.GetType()) as KanbanBoard;

            KanbanHelper.ShowDesigner(board);
        }

        public override void Save()
        {
            // Only a new, unnamed board opens the details popup first.
            if (Project.IsNew() && Project.Name.IsNullOrEmpty())
            {
                Edit();
            }

            Project.SaveChanges(true);
            EventPublisher.SendEvent(new SaveObjectEvent(Project));
        }

        public override bool Edit()
        {
            // The popup's result becomes Edit's result, which QueryCanClose relies on.
            return TypeRepository.GetItem<IApplication>().ShowDetailPopup(objectSpace, Project, "Board Details", false);
        }

        #region Layout

        /// <summary>
        /// Layout editing is offered only on writable boards.
        /// </summary>
        public override bool CanEditLayout => !ReadOnly;

        public override void EditBoardLayout()
        {
            using (KanbanLayoutForm form = new KanbanLayoutForm())
            {
                form.Initialize(Project);
                form.ShowDialog();
            }
        }

        #endregion

      

        public override bool QueryCanClose()
        {
            // Cancel keeps the view open; Yes saves before closing; any other answer closes
            // without saving.
            var result = application.AskConfirmation(ConfirmationType.NeedSaveChanges);
            if (result == ConfirmationResult.Cancel)
            {
                return false;
            }
            else if (result == ConfirmationResult.Yes)
            {
                if (Project.IsNew() && Project.Name.IsNullOrEmpty())
                {
                    // If the details popup returns false, the view closes without saving.
                    if (!Edit())
                    {
                        return true;
                    }
                }

                Save();
            }

            return true;
        }
    }
}
