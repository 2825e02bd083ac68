/*
 * Adds document handling to the schedule view model by forwarding each document call to a
 * ScheduleDocumentService. That service is created once in RegisterServices and disposed together
 * with the view model. Documents can be added only when the view is not read-only and a schedule
 * event is selected. A project with an empty name counts as needing a save, and Save asks for a
 * name through Edit first.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Documents.ViewModels;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Schedule.Interfaces;
using QuabeRa.Schedule.Services;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Schedule.ViewModels
{
    public class ScheduleDocumentViewModel : ScheduleViewModel, IScheduleDocumentViewModel
    {
        protected ScheduleDocumentService documentService;

        public ScheduleDocumentViewModel() : base()
        {
        }

        public ScheduleDocumentViewModel(IScheduleProject schedule) : base(schedule)
        {
        }

        /// <summary>
        /// Uses the project's key, so Project must be attached before this is read.
        /// </summary>
        public string ProjectId => Project.GetKey().ToString();

        /// <summary>
        /// Like the document members below, this goes through documentService, so RegisterServices
        /// must have run before it is used.
        /// </summary>
        public Control DocumentsControl => documentService.DocumentControl;

		public override bool NeedSave
        {
            get
            {
                // This check runs before the base rules, so a project without a name reports true
                // whatever the base would decide.
                if (Project.Name.IsNullOrEmpty())
                    return true;

                return base.NeedSave;
            }
        }

        public override void Save()
        {
            // Edit is virtual, so the derived type's dialog is shown, for example the name dialog
            // in MainCalModuleViewModel. base.Save runs whether or not the user confirmed that
            // dialog.
            if (Project.Name.IsNullOrEmpty())
            {
                Edit();
            }

            base.Save();
        }

        private List<IModuleObject> selectedDocuments;
        public List<IModuleObject> SelectedDocuments
        {
            get
            {
                return selectedDocuments;
            }
            set
            {
                // Every assignment raises the notification, even when the same list is set again,
                // and then asks the UI to update.
                selectedDocuments = value;
                RaisePropertyChanged("SelectedDocuments");
                RaiseUpdateUI();
            }
        }

		protected override void RegisterServices()
		{
            base.RegisterServices();

			// Created only once, after the base has registered its link and webpage services.
			if (documentService == null)
				documentService = new ScheduleDocumentService(this);
		}

        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false)
        {
            documentService.AddDocument(type, showAllDocuments);
        }

        public bool CanAddDocuments()
        {
            // Read-only views never allow adding, whatever is selected.
            if (ReadOnly)
                return false;

            // Otherwise adding also requires a selected schedule event; IsEventSelected is false
            // until a scheduler control is attached.
            return IsEventSelected;
        }

        public int DocumentCount(ContentTypeEnum content)
        {
            return documentService.DocumentCount(content);
        }

        public List<IModuleObject> Documents(ContentTypeEnum content)
        {
            return documentService.GetDocuments(content);
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return documentService.GetDocument(id, contentType);
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session)
        {
            return documentService.GetDocument(id, contentType, session);
        }

        public bool DocumentsAvailable()
        {
            return documentService.HasDocuments;
        }

        public void EditDocumentText(string id)
        {
            documentService.EditDocumentText(id);
        }

        public void OpenDocument(string id, bool readOnly)
        {
            documentService.ShowDocument(id, readOnly);
        }

        public void RemoveDocuments()
        {
            documentService.RemoveDocuments();
        }

		public override void Dispose()
		{
            // Null-conditional because the service exists only after RegisterServices ran.
            documentService?.Dispose();
            base.Dispose();
        }
	}
}
