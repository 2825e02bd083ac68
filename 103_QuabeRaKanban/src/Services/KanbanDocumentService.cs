/*
 * Links documents held by other modules to kanban cards and keeps those links in step with the
 * documents. Each card document item stores a document id, content type, name and description. The
 * service resolves these items to module objects through the document module service or an XPO
 * lookup on the board's session. Changing the card selection on the board control rebuilds the
 * view model's list of selected documents. Published delete and save events come back here to
 * remove or rename the matching items and save the board. The instance registers with the event
 * publisher on construction and unregisters in Dispose.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Controls;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.Utils.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Diagram.Documents.ViewModels;
using System.ComponentModel.Design;
using QuabeRa.Diagram.Documents.Controls;
using QuabeRa.Word.Controls;
using QuabeRa.ModuleBase.BusinessObjects;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using QuabeRa.Office.Enums;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.ModuleBase.Helper;

namespace QuabeRa.Kanban.Services
{
    public class KanbanDocumentService : IKanbanDocumentService, IEventListener<DeleteObjectEvent>, IEventListener<SaveObjectEvent>
    {
        /// <summary>
        /// Resolved from the type repository for the view model during construction; used for
        /// object type lookup, loading module objects and opening document forms.
        /// </summary>
        private IDocumentModuleService moduleService;
        /// <summary>
        /// Cached dialog service, filled lazily by the DialogService property on first use.
        /// </summary>
        private IShowDialogService dialogService;

        public KanbanDocumentService(IKanbanBoardDocumentViewModel kanbanViewModel)
        {
            // viewModel must be assigned first, because boardControl and the module service lookup
            // below both read it.
            viewModel = kanbanViewModel;
            boardControl.CardSelectionChanged += BoardControl_CardSelectionChanged;
            // Registration makes this instance receive DeleteObjectEvent and SaveObjectEvent
            // messages until Dispose unregisters it.
            EventPublisher.RegisterListener(this);
            this.moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
        }

        /// <summary>
        /// Chains to the main constructor, so the selection handler and event registration are in
        /// place before the flag is set.
        /// </summary>
        public KanbanDocumentService(IKanbanBoardDocumentViewModel kanbanViewModel, bool removeModulesWithoutDeleting = false)
            : this(kanbanViewModel)
        {
            this.RemoveModulesWithoutDeleting = removeModulesWithoutDeleting;
        }

        /// <summary>
        /// When true, deleting a card document item leaves its module object in place instead of
        /// deleting it from that object's session.
        /// </summary>
        private bool RemoveModulesWithoutDeleting { get; set; }

        /// <summary>
        /// Read through the view model on each access, so it always reflects the view model's
        /// current project.
        /// </summary>
        private KanbanBoard board
        {
            get
            {
                return viewModel.Project;
            }
        }

        private IKanbanBoardDocumentViewModel viewModel { get; set; }

        private IKanbanBoardControl boardControl
        {
            get
            {
                return viewModel.Control;
            }
        }

        /// <summary>
        /// Null when no card is selected; most card-specific members return early or report false
        /// in that case.
        /// </summary>
        private KanbanCard SelectedTask
        {
            get
            {
                return boardControl.SelectedCard;
            }
        }

        private IShowDialogService DialogService
        {
            get
            {
                if (dialogService == null)
                {
                    dialogService = DialogHelper.GetDialogService(viewModel);
                }
                return dialogService;
            }
        }

        public bool HasDocuments
        {
            get
            {
                if (SelectedTask == null)
                {
                    return false;
                }
                return SelectedTask.Documents.Count > 0;
            }
        }

        public bool CheckDocumentExists(ContentTypeEnum type)
        {
            if (SelectedTask == null)
            {
                return false;
            }
            return SelectedTask.Documents.Any(c => c.ContentType == type);
        }

        /// <summary>
        /// Searches every card on the board, not just the selected one, and compares against the
        /// document item's own Id rather than its DocumentId.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            return board.Cards.SelectMany(parent => parent.Documents, (parent, child) => new { parent, child }).Where(c => c.child.Id == id).FirstOrDefault() != null;
        }

        /// <summary>
        /// Asks for a name and description and obtains a module object, either picked from the
        /// document list or from the module service. It then attaches a new document item to the
        /// selected card, saves, and opens the document form. A cancelled name dialog, an unmapped
        /// content type or no resulting object ends the call with nothing added.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            if (SelectedTask == null)
            {
                return;
            }
            // These defaults are replaced by the dialog values on OK; on any other dialog result
            // the method returns before anything is created.
            string name = "Untitled";
            string description = "";
            using (var documentDialog = new DocumentNameDialog())
            {
                if (DialogService.ShowDialog(documentDialog) == DialogResult.OK)
                {
                    name = documentDialog.DocumentName;
                    description = documentDialog.DocumentDescription;
                }
                else
                {
                    return;
                }
            }
            // A content type with no registered object type cannot yield a module object, so the
            // method stops here.
            if (moduleService.GetObjectType(contentType) == null)
            {
                return;
            }
            IModuleViewModelObject modelObject = null;
            if (showAllDocuments)
            {
                modelObject = GetFromDocumentList(contentType);
            }
            else
            {
                modelObject = moduleService.GetModuleObject(contentType);
            }
            if (modelObject == null)
            {
                return;
            }

            modelObject.Name = name;
            modelObject.Description = description;
            // The item is created in the board's session so it is saved with the board; DocumentId
            // ties it to the module object's Id.
            KanbanCardDocumentItem documentItem = new KanbanCardDocumentItem(board.Session) { DocumentId = modelObject.Id, ContentType = contentType, Name = name, Description = description };
            SelectedTask.Documents.Add(documentItem);
            viewModel.Save();
            moduleService.ShowDocumentForm(modelObject, false);
        }

        /// <summary>
        /// Lets the user pick an existing object of the mapped type; returns null on cancel, when
        /// nothing is selected, or when the type is unmapped.
        /// </summary>
        private IModuleViewModelObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            Type objectType = moduleService.GetObjectType(contentType);
            if (objectType == null)
            {
                return null;
            }
            using (var dialog = new DocumentListDialog(objectType))
            {
                if (dialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    if (dialog.SelectedItem != null)
                    {
                        return dialog.SelectedItem;
                    }
                }
                return null;
            }
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType, DevExpress.Xpo.Session session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Looks up the card item for the id to learn its content type, then loads the module
        /// object. If the item exists but its object cannot be loaded, the user is offered removal
        /// of the item. An empty id or an unknown item does nothing.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if (!string.IsNullOrEmpty(id))
            {
                KanbanCardDocumentItem document = GetDocumentItem(id);
                if (document != null)
                {
                    ContentTypeEnum contentType = document.ContentType;
                    Type type = moduleService.GetObjectType(contentType);
                    IModuleViewModelObject modelObject = moduleService.GetModuleObject(contentType, id);
                    if (modelObject == null)
                    {
                        ShowDocumentNotFound(id);
                        return;
                    }
                    moduleService.ShowDocumentForm(modelObject, readOnly);
                }
            }
        }

        /// <summary>
        /// Resolves the object through the card items and prefills the shared name control. The
        /// edited values are copied back only on OK, but the object is saved to its session in
        /// either case.
        /// </summary>
        public void EditDocumentText(string id)
        {
            IModuleViewModelObject modelObject = GetModuleObject(id);
            if (modelObject != null)
            {
                IDocumentNameControl documentControl = TypeRepository.GetItem<IDocumentNameControl>();
                documentControl.DocumentName = modelObject.Name;
                documentControl.DocumentDescription = modelObject.Description;
                if (DialogService.ShowDialog((UserControl)documentControl) == DialogResult.OK)
                {
                    modelObject.Name = documentControl.DocumentName;
                    modelObject.Description = documentControl.DocumentDescription;
                }
                modelObject.Session.Save(modelObject);
                DialogService.CloseDialog();
            }
        }

        /// <summary>
        /// Returns an empty string for a null module. Otherwise it prompts only when the module's
        /// object has no name, so the returned name can still be empty if the prompt is cancelled.
        /// </summary>
        private string GetDocumentText(IModule module)
        {
            if (module == null)
            {
                return "";
            }
            IModuleViewModelObject model = ((IModuleDetailViewModel)module.ViewModel).ViewModelObject;
            if (string.IsNullOrEmpty(model.Name))
            {
                IDocumentNameControl documentControl = TypeRepository.GetItem<IDocumentNameControl>();
                if (DialogService.ShowDialog((UserControl)documentControl) == DialogResult.OK)
                {
                    model.Name = documentControl.DocumentName;
                    model.Description = documentControl.DocumentDescription;
                }
                DialogService.CloseDialog();
            }
            return model.Name;
        }

        /// <summary>
        /// Rebuilds viewModel.SelectedDocuments from the selected card's items, assigning an empty
        /// list when no card is selected. Items whose object cannot be resolved are left out.
        /// </summary>
        private void UpdateSelectedDocuments()
        {
            List<IModuleViewModelObject> modelObjects = new List<IModuleViewModelObject>();
            if (SelectedTask != null)
            {
                foreach (KanbanCardDocumentItem documentItem in SelectedTask.Documents)
                {
                    // The first lookup goes only through card items by DocumentId; the second
                    // falls back to a session query on the content type's object type.
                    IModuleViewModelObject modelObject = GetModuleObject(documentItem.DocumentId);
                    if (modelObject == null)
                    {
                        modelObject = GetModuleObject(documentItem.ContentType, documentItem.DocumentId);
                        if (modelObject != null)
                        {
                            SelectedTask.Documents.Add((KanbanCardDocumentItem)modelObject);
                        }
                    }
                    if (modelObject != null)
                    {
                        modelObjects.Add(modelObject);

                    }
                }
            }
            viewModel.SelectedDocuments = modelObjects;
        }

        /// <summary>
        /// Counts across every card on the board, not only the selected one. Example: two cards
        /// holding one and two items of the given type give 3.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            int result = 0;
            foreach (KanbanCard task in board.Cards)
            {
                foreach (KanbanCardDocumentItem documentItem in task.Documents)
                {
                    if (documentItem.ContentType == content)
                    {
                        result++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the document items themselves from every card, not the module objects they
        /// point to.
        /// </summary>
        public System.Collections.Generic.List<IModuleViewModelObject> GetDocuments(ContentTypeEnum content)
        {
            List<IModuleViewModelObject> result = new List<IModuleViewModelObject>();
            foreach (KanbanCard task in board.Cards)
            {
                foreach (KanbanCardDocumentItem documentItem in task.Documents)
                {
                    if (documentItem.ContentType == content)
                    {
                        result.Add(documentItem);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the selected card's items, or an empty list when no card is selected.
        /// </summary>
        public System.Collections.Generic.List<IModuleViewModelObject> GetDocuments()
        {
            List<IModuleViewModelObject> modelObjects = new List<IModuleViewModelObject>();
            if (SelectedTask != null)
            {
                foreach (KanbanCardDocumentItem documentItem in SelectedTask.Documents)
                {
                    modelObjects.Add(documentItem);
                }
            }
            return modelObjects;
        }

        /// <summary>
        /// Queries the board's session by the Oid property; returns null when nothing matches or
        /// the match does not implement IModuleViewModelObject.
        /// </summary>
        public IModuleViewModelObject GetModuleObject(Type type, string Id)
        {
            CriteriaOperator criteria = new BinaryOperator("Oid", Id);
            return board.Session.FindObject(type, criteria) as IModuleViewModelObject;
        }

        /// <summary>
        /// Returns null whenever no card is selected, even though the search itself spans every
        /// card; the first item with a matching DocumentId wins.
        /// </summary>
        public IModuleViewModelObject GetModuleObject(string id)
        {
            if (SelectedTask == null)
            {
                return null;
            }
            foreach (KanbanCard card in board.Cards)
            {
                IModuleViewModelObject document = card.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (document != null)
                {
                    return document;
                }
            }
            return null;
        }

        /// <summary>
        /// Tries the card items first, then falls back to a session query for the content type's
        /// mapped object type.
        /// </summary>
        private IModuleViewModelObject GetModuleObject(ContentTypeEnum type, string id)
        {
            IModuleViewModelObject modelObject = GetModuleObject(id);
            if (modelObject != null)
            {
                return modelObject;
            }
            Type objectType = moduleService.GetObjectType(type);
            return GetModuleObject(objectType, id);
        }

        /// <summary>
        /// Returns the first matching item in card order, or null.
        /// </summary>
        private KanbanCardDocumentItem GetDocumentItem(string id)
        {
            foreach (KanbanCard card in board.Cards)
            {
                KanbanCardDocumentItem document = card.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (document != null)
                {
                    return document;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the first item referencing the id from its card, deletes it, refreshes the
        /// selection list and saves; matching items on later cards stay.
        /// </summary>
        private void DeleteDocument(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            foreach (KanbanCard task in board.Cards)
            {
                KanbanCardDocumentItem document = task.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (document != null)
                {
                    document.Card.Documents.Remove(document);
                    document.Delete();
                    UpdateSelectedDocuments();
                    viewModel.Save();
                    return;
                }
            }
        }

        private void BoardControl_CardSelectionChanged(object sender, EventArgs e)
        {
            UpdateSelectedDocuments();
        }

        #region Delete

        /// <summary>
        /// Handles deletion of the board, of a card document item or of a module object; other
        /// IMainObject instances are ignored.
        /// </summary>
        void IEventListener<DeleteObjectEvent>.Handle(DeleteObjectEvent message)
        {
            if (message.Object == null)
            {
                return;
            }
            // When the board itself is deleted, each linked module object that still resolves is
            // deleted; ToList takes a snapshot of each card's items before the loop.
            if (message.Object == board)
            {
                foreach (KanbanCard task in board.Cards)
                {
                    foreach (KanbanCardDocumentItem documentItem in task.Documents.ToList())
                    {
                        IModuleViewModelObject modelObject = moduleService.GetModuleObject(documentItem.ContentType, documentItem.DocumentId);
                        if (modelObject != null)
                        {
                            (modelObject as ModuleObjectBase).Delete();
                        }
                    }
                }
                return;
            }
            // Checked after the board case, so deleting the board still deletes its documents
            // before this early return.
            if (message.Object.GetType().InheritsOrImplements(typeof(IMainObject)))
            {
                return;
            }
            // A deleted card item also deletes its module object and commits that object's
            // session, unless RemoveModulesWithoutDeleting is set.
            if (message.Object is KanbanCardDocumentItem)
            {
                if (!RemoveModulesWithoutDeleting)
                {
                    KanbanCardDocumentItem documentItem = (KanbanCardDocumentItem)message.Object;
                    IModuleViewModelObject modelObject = moduleService.GetModuleObject(documentItem.ContentType, documentItem.DocumentId);
                    if (modelObject != null)
                    {
                        modelObject.Session.Delete(modelObject);
                        modelObject.Session.CommitTransaction();
                    }
                }
            }
            else if (message.Object is IModuleViewModelObject)
            {
                // A deleted module object removes the card item that points to it.
                IModuleViewModelObject modelObject = (IModuleViewModelObject)message.Object;
                DeleteDocument(modelObject.Id);
            }
            UpdateSelectedDocuments();
        }

        /// <summary>
        /// Copies the name and description of a saved module object onto the first card item that
        /// references it, then refreshes and saves the board. Null objects, IMainObject instances
        /// and unreferenced objects are ignored.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.Object == null || message.Object.GetType().InheritsOrImplements(typeof(IMainObject)))
            {
                return;
            }
            if (message.Object is IModuleViewModelObject)
            {
                IModuleViewModelObject modelObject = (IModuleViewModelObject)message.Object;
                foreach (KanbanCard task in board.Cards)
                {
                    KanbanCardDocumentItem document = task.Documents.FirstOrDefault(c => c.DocumentId == modelObject.Id);
                    if (document != null)
                    {
                        document.Name = modelObject.Name;
                        document.Description = modelObject.Description;
                        UpdateSelectedDocuments();
                        viewModel.Save();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Asks whether to delete an item whose document cannot be loaded. On Yes the item is
        /// deleted and the board saved, and the selection list is refreshed either way.
        /// </summary>
        private void ShowDocumentNotFound(string id)
        {
            if (XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                KanbanCardDocumentItem document = GetDocumentItem(id);
                if (document != null)
                {
                    document.Delete();
                    viewModel.Save();
                }
                UpdateSelectedDocuments();
            }
        } 

        #endregion

        #region IKanbanDocumentService Members


        /// <summary>
        /// Opens the card's document dialog; on OK it saves the selected card, refreshes the
        /// selection list and returns true. With no selected card or a cancelled dialog it returns
        /// false.
        /// </summary>
        public bool RemoveDocuments()
        {
            if (SelectedTask == null)
            {
                return false;
            }
            using (var dialog = new KanbanDocumentDialog(SelectedTask))
            {
                if (DialogService.ShowDialog(dialog) == DialogResult.OK)
                {
                    SelectedTask.Save();
                    UpdateSelectedDocuments();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops delivery of published events; the card selection handler attached in the
        /// constructor is left on the board control.
        /// </summary>
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }


}
