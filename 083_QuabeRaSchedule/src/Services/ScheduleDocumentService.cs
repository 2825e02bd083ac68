/*
 * Keeps the document links of a schedule's appointments in step with the module objects they point
 * to. Each appointment holds ScheduleAppDocumentItem entries whose DocumentId refers to a module,
 * which is resolved either through these items, the document module service or a session lookup by
 * Oid. The constructor follows the view model's appointment selection and registers with
 * EventPublisher for save and delete events, and Dispose unregisters it. Adding, removing or
 * deleting links saves and then calls UpdateSelectedDocuments, which refreshes both the list
 * control and viewModel.SelectedDocuments. Delete events cascade: deleting the project deletes
 * every linked module, deleting an item can delete its module, and deleting a module removes its
 * item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Schedule;
using QuabeRa.Office.Schedule.Interfaces;
using QuabeRa.Schedule.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Schedule.Services {
    public class ScheduleDocumentService : IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>, IDisposable {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Stores the view model and hooks its selection change so the document list follows the
        /// selected appointment. It then registers this instance for save and delete events and
        /// resolves the module service for this view model from TypeRepository.
        /// </summary>
        public ScheduleDocumentService(IScheduleDocumentViewModel scheduleViewModel) {
            this.viewModel = scheduleViewModel;
            viewModel.EventSelectionChanged += ViewModel_EventSelectionChanged;
            EventPublisher.RegisterListener(this);

            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
        }
        /// <summary>
        /// Chains to the first constructor. When the flag is true, deleting a document item leaves
        /// its module in place (see the DeleteObjectEvent handler).
        /// </summary>
        public ScheduleDocumentService(IScheduleDocumentViewModel scheduleViewModel, bool removeModulesWithoutDeleting = false) : this(scheduleViewModel) {
            RemoveModulesWithoutDeleting = removeModulesWithoutDeleting;
        }
        private bool RemoveModulesWithoutDeleting { get; set; }
        /// <summary>
        /// Null when the view model's project is not a ScheduleProjectObject; the project-wide
        /// lookups below use it without a null check.
        /// </summary>
        private ScheduleProjectObject project { get { return viewModel.Project as ScheduleProjectObject; } }
        private IScheduleDocumentViewModel viewModel { get; set; }
        private IScheduleEvent SelectedEvent { get { return viewModel.SelectedEvent; } }
        IDocumentModuleService moduleService;
        IShowDialogService dialogService;
        /// <summary>
        /// Resolved from the view model on first use and cached afterwards.
        /// </summary>
        private IShowDialogService DialogService {
            get {
                if (dialogService == null) {
                    dialogService = DialogHelper.GetDialogService(viewModel);
                }
                return dialogService;
            }
        }

        DocumentLinksControl documentsControl;
        /// <summary>
        /// The documents of the selected appointment; a double click opens the selected one.
        /// </summary>
        public System.Windows.Forms.Control DocumentControl {
            // Built on first access. Opening a document passes the selected item's DocumentId and
            // the view model's read-only flag to ShowDocument, so a selection that is not a
            // ScheduleAppDocumentItem yields a null id and ShowDocument returns at once.
            get {
                if (documentsControl == null) {
                    documentsControl = new DocumentLinksControl();
                    documentsControl.OpenSelectedDocument += (s, e) => ShowDocument((documentsControl.SelectedDocument as ScheduleAppDocumentItem)?.DocumentId, viewModel.ReadOnly);
                }
                return documentsControl;
            }
        }

        /// <summary>
        /// False when no appointment is selected; otherwise true only if the selected appointment
        /// has at least one linked document.
        /// </summary>
        public bool HasDocuments {
            get {
                if (SelectedEvent == null) {
                    return false;
                }
                return SelectedEvent.Documents.Count > 0;
            }
        }


        public bool CheckDocumentExists(ContentTypeEnum type) {
            if (SelectedEvent == null) {
                return false;
            }
            return SelectedEvent.Documents.Any(c => c.ContentType == type);
        }

        /// <summary>
        /// Searches the items of every appointment, not just the selected one, and compares id with
        /// the string form of each item's own key rather than its DocumentId.
        /// </summary>
        public bool CheckDocumentExists(string id) {
            var obj = project.Appointments.SelectMany(parent => parent.Documents, (parent, child) => new { parent, child }).Where(c => c.child.GetKey().ToString() == id)
                             .Select(c => c.parent).FirstOrDefault();
            return obj != null;
        }
        /// <summary>
        /// Asks for a name and description first; cancelling adds nothing. The module is either
        /// picked from the existing documents of that type or obtained from the module service. It
        /// is then named, linked to the selected appointment and saved through the view model
        /// before its form opens for editing.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false) {
            if (SelectedEvent == null) {
                return;
            }
            string name = "Untitled";
            string description = "";
            using (DocumentNameDialog dlg = new DocumentNameDialog()) {
                if (DialogService.ShowDialog(dlg) == System.Windows.Forms.DialogResult.OK) {
                    name = dlg.DocumentName;
                    description = dlg.DocumentDescription;
                } else {
                    return;
                }
            }

            // Stops without changes when the content type has no registered object type.
            Type type = moduleService.GetObjectType(contentType);
            if (type == null) {
                return;
            }
            IModuleObject module = null;
            if (showAllDocuments) {
                module = GetFromDocumentList(contentType);
            } else {
                module = moduleService.GetModuleObject(contentType);
            }
            if (module == null) {
                return;
            }

            module.Name = name;
            module.Description = description;
            // For project schedules the new schedule starts on the appointment's start date; the
            // cast throws if such a module does not implement IScheduleProject.
            if (contentType == ContentTypeEnum.ProjectSchedule) {
                ((IScheduleProject)module).StartDate = SelectedEvent.StartOn;
            }

            // The item is created in the project's session, and its DocumentId is the string form
            // of the module's key.
            var item = new ScheduleAppDocumentItem(project.Session) {
                DocumentId = module.GetKey().ToString(),
                ContentType = contentType,
                Name = name,
                Description = description,
            };
            SelectedEvent.Documents.Add(item);
            viewModel.Save();
            moduleService.ShowDocumentForm(module, false);


        }
        /// <summary>
        /// Returns null when the type is unmapped, the dialog is cancelled or nothing is selected.
        /// </summary>
        IModuleObject GetFromDocumentList(ContentTypeEnum contentType) {
            Type type = moduleService.GetObjectType(contentType);
            if (type == null) {
                return null;
            }
            using (DocumentListDialog dlg = new DocumentListDialog(type)) {
                if (DialogService.ShowDialog(dlg) == System.Windows.Forms.DialogResult.OK && dlg.SelectedItem != null) {
                    return dlg.SelectedItem;
                }
            }
            return null;
        }
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType) {
            return moduleService.GetModuleObject(contentType, id);
        }
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session) {
            return moduleService.GetModuleObject(session, contentType, id);
        }
        /// <summary>
        /// Only ids that belong to some appointment's document item are opened, and the content
        /// type is taken from that item. If the module cannot be found, the user is offered removal
        /// of the link.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false) {
            if (string.IsNullOrEmpty(id)) {
                return;
            }
            var docItem = GetDocumentItem(id);
            if (docItem == null) {
                return;
            }
            var type = docItem.ContentType;
            Type t = moduleService.GetObjectType(type);
            IModuleObject module = moduleService.GetModuleObject(type, id);
            if (module == null) {
                ShowDocumentNotFound(id);
                return;
            } 
            moduleService.ShowDocumentForm(module, readOnly);
        }
        /// <summary>
        /// GetModuleObject(string) returns null when no appointment is selected, so nothing happens
        /// then. Name and description change only on OK, but SaveChanges and CloseDialog run after
        /// either answer.
        /// </summary>
        public void EditDocumentText(string id) {
            var item = GetModuleObject(id);
            if (item == null) {
                return;
            }
            var textControl = TypeRepository.GetItem<IDocumentNameControl>();
            textControl.DocumentName = item.Name;
            textControl.DocumentDescription = item.Description;
            if (DialogService.ShowDialog((System.Windows.Forms.UserControl)textControl) == System.Windows.Forms.DialogResult.OK) {
                item.Name = textControl.DocumentName;
                item.Description = textControl.DocumentDescription;
            }
            item.SaveChanges(true);
            DialogService.CloseDialog();
        }
        /// <summary>
        /// For each item of the selected appointment, resolves the module by DocumentId among the
        /// appointment items, falling back to a lookup by content type. Resolved entries go to
        /// viewModel.SelectedDocuments, while the control receives the raw item list. With no
        /// selection the control gets null and the view model an empty list.
        /// </summary>
        private void UpdateSelectedDocuments() {
            List<IModuleObject> list = new List<IModuleObject>();
            if (SelectedEvent != null) {
                foreach (var item in SelectedEvent.Documents) {
                    var module = GetModuleObject(item.DocumentId);
                    if (module == null) {
                        module = GetModuleObject(item.ContentType, item.DocumentId);
                        if (module != null) {
                            SelectedEvent.Documents.Add((ScheduleAppDocumentItem)module);
                        }
                    }
                    if (module != null) {
                        list.Add((ScheduleAppDocumentItem)module);
                    }
                }
            }
            if (documentsControl != null) {
                documentsControl.Documents = SelectedEvent?.Documents.ToList<IDocumentModuleObject>();
            }
            viewModel.SelectedDocuments = list;
        }
        /// <summary>
        /// Counts across all appointments; for example, two appointments with two and one items of
        /// the type give 3.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content) {
            int i = 0;
            foreach (var appt in project.Appointments) {
                foreach (var doc in appt.Documents) {
                    if (doc.ContentType == content) {
                        i++;
                    }
                }
            }
            return i;
        }
        /// <summary>
        /// Uses the same filter as DocumentCount and returns the link items themselves, not the
        /// modules they refer to.
        /// </summary>
        public List<IModuleObject> GetDocuments(ContentTypeEnum content) {
            List<IModuleObject> docs = new List<IModuleObject>();
            foreach (var appt in project.Appointments) {
                foreach (var doc in appt.Documents) {
                    if (doc.ContentType == content) {
                        docs.Add(doc);
                    }
                }
            }
            return docs;
        }
        /// <summary>
        /// Only the selected appointment's items; an empty list when none is selected.
        /// </summary>
        public List<IModuleObject> GetDocuments() {
            List<IModuleObject> docs = new List<IModuleObject>();
            if (SelectedEvent != null) {
                foreach (var doc in SelectedEvent.Documents) {
                    docs.Add(doc);
                }
            }
            return docs;
        }
        /// <summary>
        /// Finds the object of the given type whose "Oid" equals Id in the project's session; null
        /// if there is none or it is not an IModuleObject.
        /// </summary>
        public IModuleObject GetModuleObject(Type type, string Id) {
            var criteria = new DevExpress.Data.Filtering.BinaryOperator("Oid", Id);
            var obj = project.Session.FindObject(type, criteria);
            return obj as IModuleObject;
        }
        /// <summary>
        /// Returns null when no appointment is selected, yet otherwise searches all appointments;
        /// the first match in appointment order wins.
        /// </summary>
        public IModuleObject GetModuleObject(string id) {
            if (SelectedEvent == null) {
                return null;
            }
            foreach (var appt in project.Appointments) {
                var obj = (appt.Documents.FirstOrDefault(c => c.DocumentId == id)) as IModuleObject;
                if (obj != null) {
                    return obj;
                }
            }
            return null;
        }
        /// <summary>
        /// Tries the appointment items first, then a session lookup using the type mapped from the
        /// content type.
        /// </summary>
        IModuleObject GetModuleObject(ContentTypeEnum type, string id) {
            var module = GetModuleObject(id);
            if (module != null) {
                return module;
            }
            Type t = moduleService.GetObjectType(type);
            return GetModuleObject(t, id);
        }
        private ScheduleAppDocumentItem GetDocumentItem(string id) {
            foreach (var appt in project.Appointments) {
                var item = appt.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (item != null) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlinks and deletes the first item with this DocumentId, refreshes and saves, then
        /// stops, so matches in later appointments stay linked.
        /// </summary>
        private void DeleteDocument(string id) {
            if (string.IsNullOrEmpty(id)) {
                return;
            }
            foreach (var appt in project.Appointments) {
                var item = appt.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (item != null) {
                    item.ScheduleEvent.Documents.Remove(item);
                    item.DeleteObject();
                    UpdateSelectedDocuments();
                    viewModel.Save();
                    return;
                }
            }
        }

        private void ViewModel_EventSelectionChanged(object sender, EventArgs e) {
            UpdateSelectedDocuments();
        }
        /// <summary>
        /// On Yes the link item is deleted and saved; the refresh runs even when no item was found.
        /// </summary>
        void ShowDocumentNotFound(string id) {
            var result = DevExpress.XtraEditors.XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes) {
                var doc = GetDocumentItem(id);
                if (doc != null) {
                    doc.DeleteObject();
                    viewModel.Save();
                }
                UpdateSelectedDocuments();
            }
        }

        /// <summary>
        /// Lists the selected appointment's items in a dialog. The chosen ones are matched by
        /// ObjectId and removed from the collection, then the appointment itself is saved and the
        /// list refreshed. Returns true only when the dialog ends with OK.
        /// </summary>
        public bool RemoveDocuments() {
            if (SelectedEvent == null) {
                return false;
            }
            using (DocumentModuleDialog dlg = new DocumentModuleDialog()) {
                var docs = SelectedEvent.Documents.ToList<IDocumentModuleObject>();
                dlg.Initialize(docs);
                if (DialogService.ShowDialog(dlg) == System.Windows.Forms.DialogResult.OK) {
                    foreach (var doc in dlg.SelectedDocuments) {
                        var docItem = SelectedEvent.Documents.FirstOrDefault(c => c.ObjectId == doc.ObjectId);
                        SelectedEvent.Documents.Remove(docItem);
                    }
                    SelectedEvent.Save();
                    UpdateSelectedDocuments();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Branch order matters: main objects are left to the main view model, and a project
        /// deletion is checked before the item and module cases. The refresh at the end runs only
        /// after the item and module branches, because the first two return early.
        /// </summary>
        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message) {
            if (message.ObjectType.InheritsOrImplements(typeof(IMainObject))) {
                //if a main object is deleted let the main view model fix things
                return;
            } else if (message.ObjectType == project.GetType() && message.Id == project.GetKey().ToString()) {
                //if the project is deleted then delete all attached modules
                foreach (var appt in project.Appointments) {
                    // Iterates over a snapshot so deleting modules cannot change the collection
                    // while it is being enumerated.
                    foreach (var doc in appt.Documents.ToList()) {
                        var module = (ModuleObjectBase)GetModuleObject(moduleService.GetObjectType(doc.ContentType), doc.DocumentId);
                        if (module != null) {
                            module.Delete();
                        }
                    }
                }
                return;
            } else if (message.ObjectType == typeof(ScheduleAppDocumentItem)) {
                //if a document item is deleted then delete the module associated with it
                if (!RemoveModulesWithoutDeleting) {
                    // Finds items whose own key matches the deleted id; the module is deleted and
                    // saved only when exactly one item matches.
                    var results = project.Appointments.SelectMany(task => task.Documents.Where(d => d.GetKey().ToString() == message.Id), (task, doc) => doc);
                    if (results.Count() == 1) {
                        var item = results.First();
                        var module = moduleService.GetModuleObject(item.ContentType, item.DocumentId) as IModuleObject;
                        if (module != null) {
                            module.DeleteObject();
                            module.SaveChanges(true);
                        }
                    }
                }
            } else if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject))) {
                //if the module was deleted in the documents section then remove its document item
                DeleteDocument(message.Id);
            }
            UpdateSelectedDocuments();
        }
        /// <summary>
        /// Ignores main objects. For a saved module, every item whose DocumentId matches is updated
        /// from the reloaded module's name and description, then the list is refreshed and the view
        /// model saved, once per matching item across all appointments.
        /// </summary>
        public void Handle(SaveObjectEvent message) {
            if (message.ObjectType.InheritsOrImplements(typeof(IMainObject))) {
                return;
            } else if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject))) {
                foreach (var appt in project.Appointments) {
                    var item = appt.Documents.FirstOrDefault(c => c.DocumentId == message.Id);
                    if (item != null) {
                        var module = GetDocument(item.DocumentId, item.ContentType);
                        module.Reload();
                        item.Name = module.Name;
                        item.Description = module.Description;
                        UpdateSelectedDocuments();
                        viewModel.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Stops event delivery from EventPublisher; it must be called once this service is no
        /// longer needed.
        /// </summary>
        public void Dispose() {
            EventPublisher.UnregisterListener(this);
        }
    }
}
