/*
 * Links documents handled by a module service to tasks of a Gantt project and keeps those links in
 * step with the documents. The service works through a view model. It reads the project and the
 * selected task from it, rebuilds the view model's SelectedDocuments list whenever the selection
 * or the links change, and calls Save on it after edits. On construction it registers with the
 * EventPublisher for save and delete events. Through these it copies names from saved documents
 * into their links and removes links or documents when the other side is deleted. Dispose
 * unregisters it. Dialogs for naming, picking and removing documents go through a dialog service
 * that is fetched lazily.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Gantt.Interfaces;
using QuabeRa.Gantt.ViewModels;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Gantt;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Helper;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Office.Gantt.Interfaces;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Office.Interfaces;

namespace QuabeRa.Gantt.Services
{
    public class GanttDocumentService : IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Hooks task selection changes and registers with the event publisher, then resolves the
        /// module service from the type repository for this view model; Dispose is what unregisters
        /// it again.
        /// </summary>
        public GanttDocumentService(IGanttDocumentViewModel ganttViewModel)
        {
            viewModel = ganttViewModel;
            viewModel.TaskSelectionChanged += ViewModel_TaskSelectionChanged;
            EventPublisher.RegisterListener(this);
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
        }

        /// <summary>
        /// Runs the constructor above first and then stores the flag; when it is true, deleting a
        /// link leaves the module document it pointed to in place.
        /// </summary>
        public GanttDocumentService(IGanttDocumentViewModel ganttViewModel, bool removeModulesWithoutDeleting = false) : this(ganttViewModel)
        {
            RemoveModulesWithoutDeleting = removeModulesWithoutDeleting;
        }

        private bool RemoveModulesWithoutDeleting { get; set; }

        private IDocumentModuleService moduleService;

        /// <summary>
        /// Yields null when the view model's project is not a GanttProjectObject; most members
        /// below dereference it without checking.
        /// </summary>
        private GanttProjectObject project
        {
            get
            {
                return viewModel.Project as GanttProjectObject;
            }
        }

        private IGanttDocumentViewModel viewModel { get; set; }

        private IGanttTask SelectedTask
        {
            get
            {
                return viewModel.SelectedTask;
            }
        }

        private IShowDialogService dialogService;

        /// <summary>
        /// Fetched from DialogHelper on first use and cached for the lifetime of the service.
        /// </summary>
        private IShowDialogService DialogService
        {
            get
            {
                if (dialogService == null) { dialogService = DialogHelper.GetDialogService(viewModel); }
                return dialogService;
            }
        }

        public bool HasDocuments
        {
            get
            {
                if (SelectedTask == null) { return false; }
                return SelectedTask.Documents.Count > 0;
            }
        }

        /// <summary>
        /// Only looks at the selected task, so it returns false when no task is selected even if
        /// other tasks hold such a document.
        /// </summary>
        public bool CheckDocumentExists(ContentTypeEnum type)
        {
            if (SelectedTask == null) { return false; }
            return SelectedTask.Documents.Any(c => c.ContentType == type);
        }

        /// <summary>
        /// Searches the links of every task and compares the id with each link's own key (GetKey),
        /// not with the DocumentId it points to; returns true if any link matches.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            return project.Tasks.SelectMany(parent => parent.Documents, (parent, child) => new { parent, child }).Where(c => c.child.GetKey().ToString() == id).Select(c => c.parent).FirstOrDefault() != null;
        }

        /// <summary>
        /// Asks for a name and description, then either lets the user pick an existing document or
        /// has the module service create one. It writes the name to both the document and a new
        /// link item in the project's session, the link storing the document's key as DocumentId.
        /// It adds the link to the selected task, saves, and opens the document form for editing.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            if (SelectedTask == null) { return; }
            // These defaults only survive on OK; a cancelled dialog returns before they are used.
            string name = "Untitled";
            string description = "";
            using (DocumentNameDialog form = new DocumentNameDialog())
            {
                if (DialogService.ShowDialog(form) == DialogResult.OK)
                {
                    name = form.DocumentName;
                    description = form.DocumentDescription;
                }
                else
                {
                    return;
                }
            }

            // No module type registered for this content type means nothing can be created or
            // listed, so the method stops after the name dialog.
            if (moduleService.GetObjectType(contentType) == null)
            {
                return;
            }

            IModuleObject doc = null;
            if (showAllDocuments)
            {
                doc = GetFromDocumentList(contentType);
            }
            else
            {
                doc = moduleService.GetModuleObject(contentType);
            }

            if (doc == null)
            {
                return;
            }

            doc.Name = name;
            doc.Description = description;
            GanttTaskDocumentItem document = new GanttTaskDocumentItem(project.Session)
            {
                DocumentId = doc.GetKey().ToString(),
                ContentType = contentType,
                Name = name,
                Description = description
            };

            // Schedule documents start on the same date as the task they are attached to.
            if (contentType == ContentTypeEnum.Schedule)
            {
                (doc as IScheduleProject).StartDate = SelectedTask.StartDate;
            }

            // The link is added before Save so it is stored with the task, and the form opens only
            // after the save.
            SelectedTask.Documents.Add(document);
            viewModel.Save();
            moduleService.ShowDocumentForm(doc, false);
        }

        /// <summary>
        /// Returns null when no module type exists, when the list dialog is cancelled, or when OK
        /// is pressed with nothing selected.
        /// </summary>
        private IModuleObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            var type = moduleService.GetObjectType(contentType);
            if (type == null) { return null; }
            using (DocumentListDialog dialog = new DocumentListDialog(type))
            {
                if (DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    if (dialog.SelectedItem != null)
                    {
                        return dialog.SelectedItem;
                    }
                }
            }
            return null;
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        /// <summary>
        /// Same lookup as above, but in the given session instead of the module service's default
        /// one.
        /// </summary>
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Only ids linked to the selected task are opened; an id the module service cannot load
        /// leads to an offer to remove the link.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {

            if (!string.IsNullOrEmpty(id))
            {
                var document = GetDocumentItem(id);
                if (document != null)
                {
                    var contentType = document.ContentType;
                    var type = moduleService.GetObjectType(contentType);
                    var obj = moduleService.GetModuleObject(contentType, id);
                    if (obj == null)
                    {
                        ShowDocumentNotFound(id);
                        return;
                    }
                    moduleService.ShowDocumentForm(obj, readOnly);
                }
            }
        }

        /// <summary>
        /// GetModuleObject(id) returns the link item, so the name and description edited here are
        /// those of the link. SaveChanges runs whether or not the dialog returned OK.
        /// </summary>
        public void EditDocumentText(string id)
        {
            IModuleObject document = GetModuleObject(id);
            if(document != null)
            {
                IDocumentNameControl nameControl = TypeRepository.GetItem<IDocumentNameControl>();
                nameControl.DocumentName = document.Name;
                nameControl.DocumentDescription = document.Description;
                if(DialogService.ShowDialog((UserControl)nameControl) == DialogResult.OK)
                {
                    document.Name = nameControl.DocumentName;
                    document.Description = nameControl.DocumentDescription;
                }
                document.SaveChanges(true);
                DialogService.CloseDialog();
            }
        }

        /// <summary>
        /// Replaces the view model's list with a fresh list of the selected task's links; called
        /// after every change to links.
        /// </summary>
        private void UpdateSelectedDocuments()
        {
            viewModel.SelectedDocuments = GetDocuments();
        }

        /// <summary>
        /// Counts link items of the given type across all tasks; for example, two tasks each
        /// holding one Schedule link and one other link give 2 for Schedule.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            int counter = 0;
            foreach (GanttTaskObject task in project.Tasks)
            {
                foreach (GanttTaskDocumentItem doc in task.Documents)
                {
                    if (doc.ContentType == content)
                    {
                        counter++;
                    }
                }
            }
            return counter;
        }

        /// <summary>
        /// Collects the link items themselves across all tasks, not the module documents they point
        /// to.
        /// </summary>
        public List<IModuleObject> GetDocuments(ContentTypeEnum content)
        {
            List<IModuleObject> lst = new List<IModuleObject>();
            foreach (GanttTaskObject task in project.Tasks)
            {
                foreach (GanttTaskDocumentItem doc in task.Documents)
                {
                    if (doc.ContentType == content)
                    {
                        lst.Add(doc);
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Empty list when no task is selected.
        /// </summary>
        public List<IModuleObject> GetDocuments()
        {
            List<IModuleObject> lst = new List<IModuleObject>();
            if (SelectedTask != null)
            {
                foreach (GanttTaskDocumentItem doc in SelectedTask.Documents)
                {
                    lst.Add(doc);
                }
            }
            return lst;
        }

        /// <summary>
        /// Finds the object whose Oid equals the id in the project's session; null when none is
        /// found or it is not an IModuleObject.
        /// </summary>
        public IModuleObject GetModuleObject(Type type, string Id)
        {
            CriteriaOperator key = new BinaryOperator("Oid", Id);
            return project.Session.FindObject(type, key) as IModuleObject;
        }

        /// <summary>
        /// Although it searches every task, it returns null whenever no task is selected; otherwise
        /// the first link whose DocumentId matches, in task order.
        /// </summary>
        public IModuleObject GetModuleObject(string id)
        {
            if (SelectedTask == null) { return null; }
            foreach (GanttTaskObject t in project.Tasks)
            {
                IModuleObject mod = t.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (mod != null)
                    return mod;
            }
            return null;
        }

        /// <summary>
        /// Tries the task links first and resolves a matching link to the document it points to.
        /// Only if none matches does it look up the stored object by its module type.
        /// </summary>
        private IModuleObject GetModuleObject(ContentTypeEnum type, string id)
        {
            var doc = GetModuleObject(id) as GanttTaskDocumentItem;
            // The link's own content type picks the module type here, so the type argument only
            // matters on the fallback path below.
            if (doc != null) { return GetModuleObject(moduleService.GetObjectType(doc.ContentType), doc.DocumentId); }

            var moduleType = moduleService.GetObjectType(type);
            return GetModuleObject(moduleType, id);
        }

        /// <summary>
        /// Restricted to the selected task, unlike GetModuleObject(id), which searches all tasks.
        /// </summary>
        private GanttTaskDocumentItem GetDocumentItem(string id)
        {
            if (SelectedTask != null)
            {
                GanttTaskDocumentItem doc = SelectedTask.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (doc != null)
                    return doc;
            }
            return null;
        }

        /// <summary>
        /// Removes and deletes only the first link with this DocumentId, then refreshes and saves;
        /// further links to the same document in other tasks remain.
        /// </summary>
        private void DeleteDocument(string id)
        {
            if (string.IsNullOrEmpty(id)) { return; }
            foreach (GanttTaskObject t in project.Tasks)
            {
                GanttTaskDocumentItem doc = t.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (doc != null)
                {
                    doc.Task.Documents.Remove(doc);
                    doc.DeleteObject();
                    UpdateSelectedDocuments();
                    viewModel.Save();
                    return;
                }
            }
        }

        private void ViewModel_TaskSelectionChanged(object sender, EventArgs e)
        {
            UpdateSelectedDocuments();
        }

        private void ShowDocumentNotFound(string id)
        {
            // On Yes the matching link of the selected task is deleted and saved; the list is
            // refreshed even if no link was found.
            if (XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var document = GetDocumentItem(id);
                if (document != null)
                {
                    document.DeleteObject();
                    viewModel.Save();
                }
                UpdateSelectedDocuments();
            }
        }

        /// <summary>
        /// Shows the selected task's links and takes out each one the user picks, matched by
        /// ObjectId. The links are removed from the task's collection without DeleteObject, then
        /// the task is saved. Returns false when no task is selected or the dialog is cancelled.
        /// </summary>
        public bool RemoveDocuments()
        {
            if (SelectedTask == null) { return false; }
            using (var dialog = new DocumentModuleDialog())
            {
                List<IDocumentModuleObject> documents = SelectedTask.Documents.ToList<IDocumentModuleObject>();

                dialog.Initialize(documents);
                if (DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    foreach (IDocumentModuleObject doc in dialog.SelectedDocuments)
                    {
                        GanttTaskDocumentItem item = SelectedTask.Documents.FirstOrDefault(c => c.ObjectId == doc.ObjectId);
                        SelectedTask.Documents.Remove(item);
                    }
                    SelectedTask.SaveChanges(true);
                    UpdateSelectedDocuments();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Main objects are ignored. Deleting this project deletes every module document its links
        /// resolve to. Deleting a link deletes its module document unless the flag is set. Deleting
        /// any other module object removes its links. Every case but the project one ends with a
        /// refresh.
        /// </summary>
        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IMainObject))) { return; }

            if (message.ObjectType == project.GetType() && message.Id == project.GetKey().ToString())
            {
                foreach (GanttTaskObject task in project.Tasks)
                {
                    // A copy of each task's links is iterated, so changes to the collection made
                    // while documents are deleted do not disturb the loop.
                    foreach (GanttTaskDocumentItem doc in task.Documents.ToList())
                    {
                        ModuleObjectBase module = GetModuleObject(doc.ContentType, doc.DocumentId) as ModuleObjectBase;
                        if (module != null)
                        {
                            module.Delete();
                        }
                    }
                }
                // The project is gone, so the method returns before refreshing the selected
                // documents.
                return;
            }
            else if (message.ObjectType == typeof(GanttTaskDocumentItem))
            {
                if (!RemoveModulesWithoutDeleting)
                {
                    // Matches the event id against each link's own key; the query is lazy, so
                    // Count and First each run it again.
                    var docs = project.Tasks.SelectMany(
                    task => task.Documents.Where<GanttTaskDocumentItem>(d => d.GetKey().ToString() == message.Id),
                    (task, doc) => doc);

                    // A count of zero means the deleted link is not part of this project, so
                    // nothing is deleted then.
                    if (docs.Count() == 1)
                    {
                        GanttTaskDocumentItem doc = docs.First();
                        IModuleObject document = moduleService.GetModuleObject(doc.ContentType, doc.DocumentId);
                        if (document != null)
                        {
                            document.DeleteObject();
                            document.SaveChanges(true);
                        }
                    }
                }
            }
            else if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                // The event id is the deleted document's key, which DeleteDocument compares with
                // each link's DocumentId.
                DeleteDocument(message.Id);
            }
            UpdateSelectedDocuments();
        }

        /// <summary>
        /// For each link in any task whose DocumentId equals the saved object's id, reloads the
        /// document and copies its name and description into the link, then refreshes and saves
        /// once per matching link. Main objects are ignored.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IMainObject))) { return; }

            if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                foreach (GanttTaskObject t in project.Tasks)
                {
                    GanttTaskDocumentItem doc = t.Documents.FirstOrDefault(c => c.DocumentId == message.Id);
                    if (doc != null)
                    {
                        IModuleObject item = GetDocument(doc.DocumentId, doc.ContentType);
                        item.Reload();
                        doc.Name = item.Name;
                        doc.Description = item.Description;
                        UpdateSelectedDocuments();
                        viewModel.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Stops event delivery; the service keeps receiving save and delete events until this is
        /// called.
        /// </summary>
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }
    }

}
