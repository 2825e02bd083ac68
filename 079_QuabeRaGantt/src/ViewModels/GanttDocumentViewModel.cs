using System.Collections.Generic;
using System.Windows.Forms;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.Services;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Gantt;

namespace QuabeRa.Gantt.ViewModels
{
    /// <summary>
    /// Gantt view model that also keeps documents per task, through a document service created
    /// when the project object is attached.
    /// </summary>
    public class GanttDocumentViewModel : GanttViewModel, IGanttDocumentViewModel
    {
        protected GanttDocumentService documentService;

        public GanttDocumentViewModel()
        {
        }

        public GanttDocumentViewModel(GanttProjectObject project) : base(project)
        {
        }

        protected override void RegisterServices()
        {
            base.RegisterServices();
            if (documentService == null)
            {
                documentService = new GanttDocumentService(this);
            }
        }

        public string ProjectId => Project.GetKey().ToString();

        private List<IModuleObject> selectedDocuments;

        public List<IModuleObject> SelectedDocuments
        {
            get { return selectedDocuments; }
            set
            {
                selectedDocuments = value;
                RaisePropertyChanged(nameof(SelectedDocuments));
                RaiseUpdateUI();
            }
        }

        /// <summary>
        /// The Gantt views list a task's documents through the module's document commands, so
        /// there is no documents panel.
        /// </summary>
        public Control DocumentsControl => null;

        public void AddContent(ContentTypeEnum type, bool showAllDocuments = false) => documentService.AddDocument(type, showAllDocuments);

        public bool CanAddDocuments() => !ReadOnly && IsTaskSelected;

        public int DocumentCount(ContentTypeEnum content) => documentService.DocumentCount(content);

        public List<IModuleObject> Documents(ContentTypeEnum content) => documentService.GetDocuments(content);

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType) => documentService.GetDocument(id, contentType);

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session) => documentService.GetDocument(id, contentType, session);

        public bool DocumentsAvailable() => documentService.HasDocuments;

        public void OpenDocument(string id, bool readOnly = false) => documentService.ShowDocument(id, readOnly);

        public void RemoveDocuments() => documentService.RemoveDocuments();

        public override void Dispose()
        {
            documentService?.Dispose();
            base.Dispose();
        }
    }
}
