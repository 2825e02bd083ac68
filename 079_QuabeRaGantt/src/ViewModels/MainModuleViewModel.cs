/*
 * Main-module Gantt document view model for a MainGanttObject project. It extends the service
 * registration with its own webpage service, created with the view model's read-only flag, and
 * exposes that service's control. Editing shows a name dialog bound to the project, and the
 * webpage service is disposed before the base view model.
 */
using System;
using System.Windows.Forms;
using DevExpress.Mvvm;
using QuabeRa.Core.Interfaces;
using QuabeRa.Gantt.BusinessObjects;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.Services;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Gantt;

namespace QuabeRa.Gantt.ViewModels
{
    public class MainModuleViewModel : GanttDocumentViewModel, IGanttMainViewModel, IDefaultModuleViewModel
    {
        public MainModuleViewModel() { }
        public MainModuleViewModel(GanttProjectObject board)
            : base(board)
        {

        }

        /// <summary>
        /// Null when there is no parent view model or the parent is not an IMainViewModel.
        /// </summary>
        public IMainViewModel MainViewModel { get => ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel; }
        public IMainObject MainObject { get => ViewModelObject as IMainObject; }
        /// <summary>
        /// Direct cast, so it throws if the project is not a MainGanttObject.
        /// </summary>
        MainGanttObject MainProject { get => (MainGanttObject)Project; }

        GanttWebpageService webpageService;
        protected override void RegisterServices()
        {
            // The base services are registered first; this webpage service is created once,
            // honouring ReadOnly as it is at registration time.
            base.RegisterServices();
            if (webpageService == null)
            {
                webpageService = new GanttWebpageService(this, ReadOnly);
            }
        }
        /// <summary>
        /// Uses this class's own webpage service, not the one the base registers, and is usable
        /// only after RegisterServices has run.
        /// </summary>
        public Control WebpageControl
        {
            get { return webpageService.Control; }
        }

        public override bool Edit()
        {
            // The dialog edits the project directly; the result only reports whether the user
            // pressed OK.
            var dialog = new NameEditDialog();
            dialog.Entity = MainProject;
            if (ShowDialog(dialog) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }

        protected override Type GetObjectType()
        {
            return typeof(MainGanttObject);
        }

        public override void Dispose()
        {
            if (webpageService != null)
            {
                webpageService.Dispose();
            }
            base.Dispose();
        }
    }
}
