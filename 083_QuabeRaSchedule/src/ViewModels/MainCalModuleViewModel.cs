/*
 * Extends the schedule document view model with a webpage service and a reusable research window.
 * The webpage service is created once in RegisterServices, after the base services, using this
 * view model's ReadOnly flag. It is disposed before the base disposes its own services. Editing
 * the main project opens a name dialog that works directly on the project object.
 */
using DevExpress.Mvvm;
using System;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Providers;
using QuabeRa.Data.Providers;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Schedule;
using QuabeRa.Schedule.BusinessObjects;
using QuabeRa.Schedule.Interfaces;
using QuabeRa.Schedule.Services;

namespace QuabeRa.Schedule.ViewModels
{
    public class MainCalModuleViewModel : ScheduleDocumentViewModel, IScheduleMainViewModel
    {
        private ScheduleWebpageService webpageService;
        private ResearchForm researchForm;

        public MainCalModuleViewModel() : base()
        {
        }

        public MainCalModuleViewModel(ScheduleProjectObject project) : base(project)
        {
        }

        /// <summary>
        /// Resolves to null when there is no parent view model or the parent is not an
        /// IMainViewModel.
        /// </summary>
        public IMainViewModel MainViewModel => ((ISupportParentViewModel)this).ParentViewModel as IMainViewModel;

        public IMainObject MainObject => ViewModelObject as IMainObject;

        private MainScheduleObject MainProject => Project as MainScheduleObject;

		protected override void RegisterServices()
		{
            base.RegisterServices();

            // The guard keeps the existing service when registration runs again, so a second
            // attach does not build a second instance.
            if (webpageService == null)
                webpageService = new ScheduleWebpageService(this, ReadOnly);
        }

        public Control WebpageControl => webpageService.Control;

        public override bool Edit()
		{
            var dialog = new NameEditDialog();
            // The dialog gets the project object itself and nothing is copied back here; the
            // return value only reports whether the user pressed OK.
            dialog.Entity = MainProject;

            if (ShowDialog(dialog)  == DialogResult.OK)
                return true;

            return false;
        }

        public void ShowResearch()
        {
            // A modeless form that has been closed is disposed and cannot be shown again, so a new
            // one is built; otherwise the open window is reused and brought forward.
            if (researchForm == null || researchForm.IsDisposed)
            {
                researchForm = new ResearchForm();
            }

            researchForm.Show();
            researchForm.BringToFront();
        }

		protected override Type GetObjectType()
		{
            return typeof(MainScheduleObject);
        }

		public override void Dispose()
		{
            // Null-conditional because Dispose can run before RegisterServices ever created the
            // service.
            webpageService?.Dispose();
            base.Dispose();
        }
	}
}
