/*
 * Links documents held by document modules to the cards of a Kanban board, and keeps those links
 * in step with deletes and saves published elsewhere. The board, the board control and the
 * selected card all come from the view model, and the document module service is resolved for that
 * view model in the constructor. Actions on the selected card (adding, opening, renaming or
 * removing documents) go through modal dialogs and then save the view model. Delete and save
 * events arrive through the EventPublisher listener registration. After each change,
 * viewModel.SelectedDocuments is rebuilt from the selected card. Dispose must be called to
 * unregister from the publisher.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeRa.Capture;
using QuabeRa.Commands;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Modules.Kanban.Interfaces;
using QuabeRa.ModuleBase.BusinessObjects;
using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Kanban;
using QuabeRa.Utils.Repository;
using System.Linq;
using QuabeRa.Kanban.Interfaces;
using DevExpress.Data.Filtering;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Interfaces;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Kanban.Services
{
    /// <summary>
    /// Card documents are stored as KanbanCardDocumentItem links whose DocumentId is the string key
    /// of the module document; the link's own key is a different value.
    /// </summary>
    public class KanbanDocumentService : IKanbanDocumentService, QuabeRa.Utils.Events.IEventListener<QuabeRa.Data.Events.DeleteObjectEvent>, QuabeRa.Utils.Events.IEventListener<SaveObjectEvent>, IDisposable, INotifyPropertyChanged
    {
        private IDocumentModuleService moduleService = null;
        private IShowDialogService dialogService = null;

        /// <summary>
        /// viewModel is assigned first because boardControl, board and the module service lookup
        /// all read through it.
        /// </summary>
        public KanbanDocumentService(IKanbanDocumentViewModel kanbanViewModel)
        {
            viewModel = kanbanViewModel;
            boardControl.CardSelectionChanged += BoardControl_CardSelectionChanged;

            // Sign up for an event when a module item has been deleted so we can delete the card item
            QuabeRa.Utils.Events.EventPublisher.RegisterListener(this);

            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
        }

        /// <summary>
        /// A call with only the view model binds to the one-argument constructor, because C#
        /// prefers the overload that omits no optional parameters, so RemoveModulesWithoutDeleting
        /// stays false there.
        /// </summary>
        public KanbanDocumentService(IKanbanDocumentViewModel kanbanViewModel, bool removeModulesWithoutDeleting = false) : this(kanbanViewModel)
        {
            RemoveModulesWithoutDeleting = removeModulesWithoutDeleting;
        }

        /// <summary>
        /// When true, deleting a link item leaves the linked module document in place.
        /// </summary>
        private bool RemoveModulesWithoutDeleting { get; set; }

        private KanbanBoard board
        {
            get { return viewModel.Project; }
        }

        private IKanbanDocumentViewModel viewModel { get; set; }

        private IKanbanBoardControl boardControl
        {
            get { return viewModel.Control; }
        }

        private KanbanCard SelectedTask
        {
            get { return boardControl.SelectedCard; }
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

        DocumentLinksControl documentsControl;
        /// <summary>
        /// The documents of the selected card; a double click opens the selected one.
        /// </summary>
        public System.Windows.Forms.Control DocumentControl
        {
            get
            {
                if (documentsControl == null)
                {
                    documentsControl = new DocumentLinksControl();
                    // If the selected entry is not a KanbanCardDocumentItem the id is null and
                    // ShowDocument returns at once.
                    documentsControl.OpenSelectedDocument += (s, e) => ShowDocument((documentsControl.SelectedDocument as KanbanCardDocumentItem)?.DocumentId);
                }
                return documentsControl;
            }
        }

        #region IKanbanDocumentService members
        public bool HasDocuments
        {
            get
            {
                if (SelectedTask == null)
                {
                    return false;
                }

                return boardControl.SelectedCard.Documents.Count > 0;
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
        /// Matches on the link item's own key, not on DocumentId, across every card of the board.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            var doc = board.Cards.SelectMany(parent => parent.Documents, (parent, child) => new { parent, child })
                .Where(c => c.child.GetKey().ToString() == id)
                .Select(c => c.parent).FirstOrDefault();

            return doc != null;
        }

        /// <summary>
        /// Nothing is created if there is no selected card, the name dialog is cancelled, the
        /// content type has no module type, or no document is obtained.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            if (SelectedTask == null)
            {
                return;
            }

            string name = "Untitled";
            string description = "";
            using (DocumentNameDialog control = new DocumentNameDialog())
            {
                if (DialogService.ShowDialog(control) == DialogResult.OK)
                {
                    name = control.DocumentName;
                    description = control.DocumentDescription;
                }
                else
                {
                    return;
                }
            }
           
            if (moduleService.GetObjectType(contentType) == null)
            {
                return;
            }

            IModuleObject doc = null;
            // With showAllDocuments the user picks an existing document of that type; otherwise
            // the module service supplies one for the content type without an id.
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

            // The dialog's name and description are written both to the document and to the new
            // link item.
            doc.Name = name;
            doc.Description = description;
            KanbanCardDocumentItem item = new KanbanCardDocumentItem(board.Session)
            {
                DocumentId = doc.GetKey().ToString(),
                ContentType = contentType,
                Name = name,
                Description = description
            };
            SelectedTask.Documents.Add(item);
            // The link is saved before the document form opens.
            viewModel.Save();

            moduleService.ShowDocumentForm(doc);
        }

        /// <summary>
        /// Returns null when the content type has no module type, the dialog is not confirmed, or
        /// nothing is selected.
        /// </summary>
        private IModuleObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            Type type = moduleService.GetObjectType(contentType);

            if (type == null)
            {
                return null;
            }

            using (DocumentListDialog control = new DocumentListDialog(type))
            {
                if (DialogService.ShowDialog(control) == DialogResult.OK)
                {
                    if (control.SelectedItem != null)
                    {
                        return control.SelectedItem;
                    }
                }
            }
            return null;
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Resolves the content type from the card link first, so an id not linked to any card of
        /// the board opens nothing. A linked id whose document no longer exists offers to remove
        /// the link.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            var item = GetDocumentItem(id);
            if (item == null)
            {
                return;
            }

            ContentTypeEnum type = item.ContentType;
            Type objectType = moduleService.GetObjectType(type);
            IModuleObject doc = moduleService.GetModuleObject(type, id);
            if (doc == null)
            {
                ShowDocumentNotFound(id);
                return;
            }

            moduleService.ShowDocumentForm(doc, readOnly);
        }

        public void EditDocumentText(string id)
        {
            // This lookup returns the link item for the id, so the renamed Name and Description
            // are those of the link. It is null when no card is selected.
            IModuleObject doc = GetModuleObject(id);
            if (doc == null)
            {
                return;
            }
            IDocumentNameControl control = TypeRepository.GetItem<IDocumentNameControl>();
            control.DocumentName = doc.Name;
            control.DocumentDescription = doc.Description;
            if (DialogService.ShowDialog(control as UserControl) == DialogResult.OK)
            {
                doc.Name = control.DocumentName;
                doc.Description = control.DocumentDescription;
            }

            // Runs whether or not the dialog returned OK.
            doc.SaveChanges();
            DialogService.CloseDialog();
        }

        private void UpdateSelectedDocuments()
        {
            viewModel.SelectedDocuments = GetDocuments();
        }

        /// <summary>
        /// Counts links of one content type over all cards, so a document linked from two cards
        /// counts twice.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            int count = 0;
            foreach (var card in board.Cards)
            {
                foreach (var item in card.Documents)
                {
                    if (item.ContentType == content)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Adds the link items themselves, not the module documents they point to.
        /// </summary>
        public List<IModuleObject> GetDocuments(ContentTypeEnum content)
        {
            List<IModuleObject> list = new List<IModuleObject>();
            foreach (var card in board.Cards)
            {
                foreach (var item in card.Documents)
                {
                    if (item.ContentType == content)
                    {
                        list.Add(item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns an empty list when no card is selected, so selection changes clear the shown
        /// documents.
        /// </summary>
        public List<IModuleObject> GetDocuments()
        {
            var documents = new List<IModuleObject>();

            if (SelectedTask is null)
                return documents;

            foreach (KanbanCardDocumentItem item in SelectedTask.Documents)
            {
                var doc = item;
                documents.Add(doc);
            }

            return documents;
        }

        /// <summary>
        /// Looks the object up by its Oid in the board's session.
        /// </summary>
        public IModuleObject GetModuleObject(Type type, string Id)
        {
            CriteriaOperator crit = new BinaryOperator("Oid", Id);
            var doc = board.Session.FindObject(type, crit) as IModuleObject;

            return doc;
        }

        /// <summary>
        /// Returns the first link item on any card whose DocumentId matches.
        /// </summary>
        public IModuleObject GetModuleObject(string id)
        {
            if (SelectedTask == null)
            {
                return null;
            }
            foreach (var card in board.Cards)
            {
                var doc = card.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (doc != null)
                {
                    return doc;
                }
            }
            return null;
        }

        private KanbanCardDocumentItem GetDocumentItem(string id)
        {
            foreach (var card in board.Cards)
            {
                foreach (var item in card.Documents)
                {
                    if (item.DocumentId == id)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Only the first matching link is removed; it is taken out of its card's collection,
        /// deleted, and then the view model is saved.
        /// </summary>
        private void DeleteDocument(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return;
            }
            foreach (var card in board.Cards)
            {
                var doc = card.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (doc != null)
                {
                    doc.Card.Documents.Remove(doc);
                    doc.DeleteObject();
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

        private void ShowDocumentNotFound(string id)
        {
            if (XtraMessageBox.Show("Document was not found.  Would you like to remove the document?",
                    "Document Error", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                KanbanCardDocumentItem item = GetDocumentItem(id);
                if (item != null)
                {
                    item.DeleteObject();
                    viewModel.Save();
                }

                UpdateSelectedDocuments();
            }
        }

        /// <summary>
        /// Returns true only when the dialog is confirmed; links are matched by ObjectId, and the
        /// card, not the view model, is saved.
        /// </summary>
        public bool RemoveDocuments()
        {
            if (SelectedTask == null)
            {
                return false;
            }

            using (DocumentModuleDialog control = new DocumentModuleDialog())
            {
                var list = SelectedTask.Documents.ToList<IDocumentModuleObject>();
                control.Initialize(list);

                if (DialogService.ShowDialog(control) == DialogResult.OK)
                {
                    foreach (var doc in control.SelectedDocuments)
                    {
                        var docToRemove = SelectedTask.Documents.FirstOrDefault(c => c.ObjectId == doc.ObjectId);
                        SelectedTask.Documents.Remove(docToRemove);
                    }
                    SelectedTask.Save();
                    UpdateSelectedDocuments();
                    return true;
                }
            }
            return false;
        }

        #endregion
        #region IEventListener members
        void QuabeRa.Utils.Events.IEventListener<QuabeRa.Data.Events.DeleteObjectEvent>.Handle(QuabeRa.Data.Events.DeleteObjectEvent message)
        {
            // Deletes of main objects are ignored.
            if (message.ObjectType.InheritsOrImplements(typeof(IMainObject)))
            {
                return;
            }

            // Check to see if the Project board itself was deleted.  This would be done if, in a ContentLibrary, the Task Board was
            // deleted. 
            if (message.ObjectType == board.GetType() && message.Id == board.GetKey().ToString())
            {
                foreach (KanbanCard task in board.Cards)
                {
                    foreach (KanbanCardDocumentItem item in task.Documents.ToList())
                    {
                        // Resolved by its module type in the board session, so the linked document
                        // itself is returned rather than the link item.
                        ModuleObjectBase doc = GetModuleObject(moduleService.GetObjectType(item.ContentType), item.DocumentId) as ModuleObjectBase;
                        if (doc != null) doc.Delete();
                    }
                }
                return;
            }
            else if (message.ObjectType == typeof(KanbanCardDocumentItem))
            {
                //This next piece of validation is to ensure the deletion of the item wasn't result of deleting the original
                //source that created this item (i.e. a document was deleted instead of this KanbanCardDocumentItem).  If
                //deleted from the object itself, this would raise an error where the Session property was null because the
                //delete had already occurred.
                if (!RemoveModulesWithoutDeleting)
                {
                    // Finds link items whose own key equals the deleted id; the linked document is
                    // deleted and saved only when exactly one such link is found.
                    var docs = board.Cards.SelectMany(card => card.Documents.Where(d => d.GetKey().ToString() == message.Id), (card, doc) => doc);
                    if (docs.Count() == 1)
                    {
                        var item = docs.First();
                        IModuleObject doc = moduleService.GetModuleObject(item.ContentType, item.DocumentId);
                        if (doc != null)
                        {
                            doc.DeleteObject();
                            doc.SaveChanges();
                        }
                    }
                }
            }
            else if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                DeleteDocument(message.Id);
            }

            UpdateSelectedDocuments();
        }

        /// <summary>
        /// Main objects are skipped. For a saved module document, the first link pointing to it is
        /// refreshed from the reloaded document's name and description, and the board is saved.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.ObjectType.InheritsOrImplements(typeof(IMainObject)))
            {
                return;
            }

            if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                foreach (var card in board.Cards)
                {
                    var doc = card.Documents.FirstOrDefault(c => c.DocumentId == message.Id);
                    if (doc != null)
                    {
                        var savedItem = GetDocument(doc.DocumentId, doc.ContentType);
                        savedItem.Reload();
                        doc.Name = savedItem.Name;
                        doc.Description = savedItem.Description;
                        UpdateSelectedDocuments();
                        viewModel.Save();
                        return;
                    }
                }
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unregisters the listener so no further delete or save events reach this instance.
        /// </summary>
        public void Dispose()
        {
            QuabeRa.Utils.Events.EventPublisher.UnregisterListener(this);
        }
    }
}
