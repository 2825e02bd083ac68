/*
 * Main-board variant of the document view model: it adds its own webpage service, counts webpage
 * changes as a reason to save, and edits the board through MainProjectDialog on the board cast to
 * MainKanbanBoard. The webpage service is created in RegisterServices after the base services, so
 * NeedSave needs an attached board.
 */
using System;
using System.Windows.Forms;
using DevExpress.Mvvm;
using QuabeRa.Core.Interfaces;
using QuabeRa.Kanban.BusinessObjects;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.Services;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Kanban;

namespace QuabeRa.Kanban.ViewModels
{
    public class MainKanbanModuleViewModel : KanbanDocumentViewModel, IDefaultModuleViewModel, IKanbanMainViewModel
    {
        /// <summary>
        /// This class's own field, distinct from the base's webPageService; NeedSave and Dispose
        /// use this one.
        /// </summary>
        KanbanWebpageService webpageService;
        public MainKanbanModuleViewModel()
        {
            
        }

        public MainKanbanModuleViewModel(KanbanBoard board) : base(board)
        {

        }

        public IMainViewModel MainViewModel => ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel;

        public IMainObject MainObject => ViewModelObject as IMainObject;

        private MainKanbanBoard MainProject => (MainKanbanBoard)Project;

        protected override void RegisterServices()
        {
            base.RegisterServices();

            if (webpageService == null)
            {
                // Takes ReadOnly as it stands at registration time.
                webpageService = new KanbanWebpageService(this, ReadOnly);
            }
        }

        public override bool NeedSave
        {
            get
            {
                // Webpage edits force a save even when the base would answer false, for example
                // for a board without cards.
                if (webpageService.WebpagesChanged)
                {
                    return true;
                }

                return base.NeedSave;
            }
        }

       
        public override bool Edit()
        {
            // The dialog works on the board itself, so OK only reports success; nothing is copied
            // back here.
            UserControl control = new MainProjectDialog(MainProject);
            if (ShowDialog(control) == DialogResult.OK)
            {
                return true;
            }

            return false;
        }

        protected override Type GetObjectType() => typeof(MainKanbanBoard);

        public override void Dispose()
        {
            // Released before the base disposes the document service, link service and board
            // control.
            this.webpageService?.Dispose();
            base.Dispose();
        }

    }
}
