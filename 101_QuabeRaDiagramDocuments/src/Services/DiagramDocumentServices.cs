/*
 * Links diagram shapes that implement IDocumentItem to module document objects and keeps three
 * views of those links in step: each shape's own Documents list of ShapeDocument entries, a flat
 * AllDocuments list shown in a WinForms documents control, and the view model's SelectedDocuments
 * for the selected shape. Links hold only an id and a content type, and the real objects are
 * resolved through the module service, mostly against the session of the view model's object.
 * Diagram selection and removal events refresh or delete documents, while published events handle
 * cloned shapes, deleted objects and deleted shapes. The copy tool is armed by
 * CopyDocumentsToolEnabled, which records the source shape and content type, and CopyDocuments
 * copies to a target and then disarms it.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using QuabeRa.Core.Interfaces;
using QuabeRa.Diagram.Core.Events;
using QuabeRa.Diagram.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Services;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Data;
using QuabeRa.Data.Helper;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Diagram.Documents.Models;
using QuabeRa.ModuleBase;

namespace QuabeRa.Diagram.Documents.Services
{
    public class DiagramDocumentServices :
        IDocumentService,
        IEventListener<ShapeClonedEvent>,
        IEventListener<DeleteObjectEvent>,
        IEventListener<DeleteDiagramShapeEvent>,
        IDisposable
    {
        private RadDiagram diagram;
        private IDocumentModuleService moduleService;
        private IDocumentModuleViewModel viewModel;
        private IShowDialogService dialogService;
        private IDocumentLinksControl documentsControl;
        private IDocumentItem sourceItem;
        /// <summary>
        /// Copy tool state: set by CopyDocumentsToolEnabled together with sourceItem and reset at
        /// the end of every CopyDocuments call, whether or not anything was copied.
        /// </summary>
        private bool copyToolEnabled;
        private ContentTypeEnum copyType;
        /// <summary>
        /// Flat list of every link on every shape, bound to the documents control; it is filled
        /// once when the control is first built and afterwards kept current by AddDocument and the
        /// removal paths that call AllDocuments.Remove.
        /// </summary>
        private BindingList<ShapeDocument> AllDocuments = new BindingList<ShapeDocument>();
        private List<ShapeDocument> Removelist = new List<ShapeDocument>();
        /// <summary>
        /// Supplies the session used for lookups and cloning; the casts throw InvalidCastException
        /// if the view model is not an IModuleDetailViewModel.
        /// </summary>
        private IModuleViewModelObject viewModelObject { get { return (IModuleViewModelObject)((IModuleDetailViewModel)viewModel).ViewModelObject; } }
        /// <summary>
        /// Resolved from the view model on first use and cached for later dialogs.
        /// </summary>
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

        /// <summary>
        /// Hooks diagram selection and item changes and registers with EventPublisher so the three
        /// Handle methods receive events; Dispose unregisters from EventPublisher.
        /// </summary>
        public DiagramDocumentServices(RadDiagram diagram, IDocumentModuleViewModel docViewModel)
        {
            this.diagram = diagram;
            this.viewModel = docViewModel;
            diagram.SelectionChanged += diagram_SelectionChanged;
            diagram.ItemsChanged += diagram_ItemsChanged;
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
            EventPublisher.RegisterListener(this);
        }

        /// <summary>
        /// Built lazily: the first access loads AllDocuments from the diagram before binding it and
        /// wires the control's open and remove events, so later accesses return the same control.
        /// </summary>
        public virtual System.Windows.Forms.Control DocumentControl
        {
            get
            {
                if (documentsControl == null)
                {
                    LoadAllDocuments();
                    var c = new DocumentsControl();
                    c.Documents = AllDocuments;
                    c.RemoveSelectedDocument += LinksControl_RemoveSelectedDocument;
                    c.OpenSelectedDocument += LinksControl_OpenSelectedDocument;
                    documentsControl = c;
                }
                return (System.Windows.Forms.Control)documentsControl;
            }
        }


        /// <summary>
        /// Appends without clearing, so it relies on the null check in DocumentControl to run only
        /// once; shapes that are not IDocumentItem are skipped.
        /// </summary>
        protected virtual void LoadAllDocuments()
        {
            if (diagram != null)
            {
                foreach (var item in diagram.Items.OfType<IDocumentItem>())
                {
                    foreach (var doc in item.Documents)
                    {
                        AllDocuments.Add(doc);
                    }
                }
            }
        }

        /// <summary>
        /// Only removals matter: every document of each removed document item is deleted from
        /// storage, and the view model is saved once per removed item; adds, resets and moves are
        /// ignored.
        /// </summary>
        private void diagram_ItemsChanged(object sender, Telerik.Windows.Controls.Diagrams.DiagramItemsChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (var item in e.OldItems)
                {
                    if (item is IDocumentItem)
                    {
                        foreach (var doc in ((IDocumentItem)item).Documents)
                        {
                            DeleteDocument(doc.ContentType, doc.Id);
                        }
                        viewModel.SaveChanges();
                    }
                }
            }
        }

        private void diagram_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            UpdateSelectedDocuments();
            // Leaves the routed event unhandled so other selection handlers still run.
            e.Handled = false;
        }

        /// <summary>
        /// True only when a document item is selected and UpdateSelectedDocuments found at least
        /// one existing object for it; links whose object is missing do not count.
        /// </summary>
        public bool HasDocuments
        {
            get
            {
                if (diagram.SelectedItem != null && diagram.SelectedItem is IDocumentItem && viewModel.SelectedDocuments.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Checks link content types only and does not resolve the objects, so a link whose object
        /// no longer exists still counts.
        /// </summary>
        public bool CheckDocumentExists(ContentTypeEnum type)
        {
            var item = diagram.SelectedItem as IDocumentItem;
            if (item != null)
            {
                return item.Documents.Any(c => c.ContentType == type);
            }
            return false;
        }

        /// <summary>
        /// Returns false when nothing suitable is selected or the dialog is cancelled; the dialog
        /// works on the item directly, and OK refreshes the selected documents.
        /// </summary>
        public virtual bool RemoveDocuments()
        {
            var item = diagram.SelectedItem as IDocumentItem;
            if (item == null)
            {
                return false;
            }
            using (var dialog = new ShapeDocumentsDialog(item))
            {
                if (DialogService.ShowDialog((System.Windows.Forms.UserControl)dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateSelectedDocuments();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Cancelling the name dialog returns before any object is looked up or any link is made.
        /// The object is then either picked from an existing list or obtained from the module
        /// service in the view model's session, given the entered name and description, linked to
        /// the selected shape and the flat list, saved, and opened in an editable form.
        /// </summary>
        public virtual void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            var item = diagram.SelectedItem as IDocumentItem;
            if (item != null)
            {
                string name = "Untitled";
                string description = "";
                using (var dialog = new DocumentNameDialog())
                {
                    if (DialogService.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                    {
                        name = dialog.DocumentName;
                        description = dialog.DocumentDescription;
                    }
                    else
                    {
                        return;
                    }
                }
                var objectType = moduleService.GetObjectType(contentType);
                if (objectType == null)
                {
                    return;
                }
                IModuleViewModelObject docObject = null;
                // With showAllDocuments, the existing object chosen from the list is renamed to
                // the entered name and description as well.
                if (showAllDocuments)
                {
                    docObject = GetFromDocumentList(contentType);
                }
                else
                {
                    docObject = moduleService.GetModuleObject(viewModelObject.Session, contentType);
                }
                if (docObject == null)
                {
                    return;
                }
                docObject.Name = name;
                docObject.Description = description;
                var link = new ShapeDocument()
                {
                    Id = docObject.Id,
                    ContentType = contentType,
                    NodeId = item.Id,
                    Name = name,
                    Description = description,
                };
                item.Documents.Add(link);
                AllDocuments.Add(link);
                viewModel.SaveChanges();
                moduleService.ShowDocumentForm(docObject, false);
            }
        }

        /// <summary>
        /// Returns null on cancel, on an empty selection or for an unknown content type, and
        /// AddDocument then stops without creating a link.
        /// </summary>
        private IModuleViewModelObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            var objectType = moduleService.GetObjectType(contentType);
            if (objectType == null)
            {
                return null;
            }
            using (var dialog = new DocumentListDialog(objectType))
            {
                if (dialogService.ShowDialog(dialog) == System.Windows.Forms.DialogResult.OK)
                {
                    if (dialog.SelectedItem != null)
                    {
                        return (IModuleViewModelObject)dialog.SelectedItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up the shape that owns the id and reads the content type from that shape's link.
        /// An empty id or an id no shape owns does nothing, while a link whose object cannot be
        /// found offers to remove the attachment instead of opening a form.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if (!string.IsNullOrEmpty(id))
            {
                var shape = GetDocumentItem(id);
                if (shape != null)
                {
                    var contentType = shape.Documents.FirstOrDefault(c => c.Id == id).ContentType;
                    var type = moduleService.GetObjectType(contentType);
                    var modelObject = moduleService.GetModuleObject(contentType, id);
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
        /// Leaves the session to the module service; the overload below resolves the object in the
        /// given session.
        /// </summary>
        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        public IModuleViewModelObject GetDocument(string id, ContentTypeEnum contentType, Session session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Resolves each link of the selected shape in the view model's session and replaces
        /// SelectedDocuments with the objects found. Links without an object are left out of the
        /// result but stay on the shape, and with no document item selected SelectedDocuments keeps
        /// its previous value.
        /// </summary>
        private void UpdateSelectedDocuments()
        {
            var shape = diagram.SelectedItem as IDocumentItem;
            if (shape != null)
            {
                var collection = new List<IModuleViewModelObject>();
                var removeList = new List<string>();
                foreach (var doc in shape.Documents)
                {
                    var obj = moduleService.GetModuleObject(viewModelObject.Session, doc.ContentType, doc.Id);
                    if (obj != null)
                    {
                        collection.Add(obj);
                    }
                }
                foreach (var removal in removeList)
                {
                    var doc = shape.Documents.FirstOrDefault(c => c.Id == removal);
                    if (doc != null)
                    {
                        shape.Documents.Remove(doc);
                    }
                }
                viewModel.SelectedDocuments = collection;
            }
        }

        /// <summary>
        /// Answering No leaves everything unchanged. Yes removes the link from its shape and from
        /// the flat list, then refreshes the selection; the removal is not saved here.
        /// </summary>
        private void ShowDocumentNotFound(string id)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Document was not found.  Would you like to remove the document attachment?", "Document Error", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                var item = GetDocumentItem(id);
                if (item != null)
                {
                    var doc = item.Documents.FirstOrDefault(c => c.Id == id);
                    if (doc != null)
                    {
                        item.Documents.Remove(doc);
                        AllDocuments.Remove(doc);
                    }
                }
                UpdateSelectedDocuments();
            }
        }

        /// <summary>
        /// The source is the shape selected at this moment and may be null; ContentTypeEnum.All
        /// copies every type in CopyDocuments, any other value copies only the first link of that
        /// type.
        /// </summary>
        public void CopyDocumentsToolEnabled(ContentTypeEnum content)
        {
            copyType = content;
            copyToolEnabled = true;
            sourceItem = diagram.SelectedItem as IDocumentItem;
        }

        /// <summary>
        /// A target that is the source itself copies nothing but still disarms the tool. A target
        /// allows one document per content type: any link of that type already on it blocks the
        /// copy, and this includes links copied earlier in the same loop.
        /// </summary>
        private void CopyDocuments(IDocumentItem target)
        {
            if (copyToolEnabled && target != sourceItem)
            {
                var utility = new CloneHelper(viewModelObject.Session);
                // Example: the source has A and B of type X and C of type Y, and the target
                // already has type Y. A is cloned, B is skipped because the target now has X, and
                // C is skipped.
                if (copyType == ContentTypeEnum.All)
                {
                    foreach (var doc in sourceItem.Documents)
                    {
                        if (!target.Documents.Any(c => c.ContentType == doc.ContentType))
                        {
                            var docObject = moduleService.GetModuleObject(viewModelObject.Session, doc.ContentType, doc.Id);
                            if (docObject != null)
                            {
                                // In the All path the clone always comes from CloneHelper with its
                                // third argument set to true; the single-type path below uses
                                // IModuleCloneable when the object offers it.
                                var clone = utility.Clone((IXPSimpleObject)docObject, false, true);
                                if (clone != null)
                                {
                                    var moduleObject = (IModuleViewModelObject)clone;
                                    target.Documents.Add(new ShapeDocument() { ContentType = doc.ContentType, Id = moduleObject.Id, NodeId = target.Id, Name = moduleObject.Name, Description = moduleObject.Description });
                                }
                            }
                        }
                    }
                }
                else
                {
                    var doc = sourceItem.Documents.FirstOrDefault(c => c.ContentType == copyType);
                    if (doc != null)
                    {
                        if (!target.Documents.Any(c => c.ContentType == doc.ContentType))
                        {
                            var docObject = moduleService.GetModuleObject(viewModelObject.Session, doc.ContentType, doc.Id);
                            if (docObject != null)
                            {
                                object clone = null;
                                if(docObject is IModuleCloneable)
                                {
                                    clone = ((IModuleCloneable)docObject).Clone(viewModelObject.Session, false);
                                }
                                else
                                {
                                    clone = utility.Clone((IXPSimpleObject)docObject, false, false);
                                }
                                if (clone != null)
                                {
                                    var moduleObject = (IModuleViewModelObject)clone;
                                    target.Documents.Add(new ShapeDocument() { ContentType = doc.ContentType, Id = moduleObject.Id, NodeId = target.Id, Name = moduleObject.Name, Description = moduleObject.Description });
                                }
                            }
                        }
                    }
                }
            }
            copyToolEnabled = false;
            copyType = ContentTypeEnum.None;
            sourceItem = null;
        }

        /// <summary>
        /// Counts links, not objects, so links whose object is gone are included; GetDocuments
        /// below resolves each link and drops missing objects, so its count can be lower.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            var count = 0;
            foreach (var item in diagram.Items.OfType<IDocumentItem>())
            {
                foreach (var doc in item.Documents)
                {
                    if (doc.ContentType == content)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        public List<IModuleViewModelObject> GetDocuments(ContentTypeEnum content)
        {
            var list = new List<IModuleViewModelObject>();
            foreach (var item in diagram.Items.OfType<IDocumentItem>())
            {
                foreach (var doc in item.Documents)
                {
                    if (doc.ContentType == content)
                    {
                        var docObject = moduleService.GetModuleObject(viewModelObject.Session, doc.ContentType, doc.Id);
                        if (docObject != null)
                        {
                            list.Add(docObject);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the first document item, in diagram item order, that has a link with this id, or
        /// null when there is none.
        /// </summary>
        public IDocumentItem GetDocumentItem(string id)
        {
            return diagram.Items.OfType<IDocumentItem>().SelectMany(parent => parent.Documents, (parent, child) => new { parent, child }).Where(c => c.child.Id == id).Select(c => c.parent).FirstOrDefault();
        }

        /// <summary>
        /// Deletes the stored object and commits its session right away. The link is removed from
        /// its owning shape even when the object was not found.
        /// </summary>
        private void DeleteDocument(ContentTypeEnum type, string id)
        {
            var document = moduleService.GetModuleObject(type, id);
            if (document != null)
            {
                var obj = (XPCustomObject)document;
                obj.Delete();
                obj.Session.CommitTransaction();
            }
            var shape = GetDocumentItem(id);
            if (shape != null && shape.Documents.Any(c => c.Id == id))
            {
                shape.Documents.Remove(shape.Documents.FirstOrDefault(c => c.Id == id));
            }
        }

        /// <summary>
        /// Opens the document selected in the documents control in an editable form.
        /// </summary>
        private void LinksControl_OpenSelectedDocument(object sender, EventArgs e)
        {
            var doc = documentsControl.SelectedDocument as ShapeDocument;
            if (doc != null)
            {
                ShowDocument(doc.Id, false);
            }
        }

        /// <summary>
        /// Removes only the link, from its shape and from the flat list; the document object itself
        /// is not deleted.
        /// </summary>
        private void LinksControl_RemoveSelectedDocument(object sender, EventArgs e)
        {
            var doc = documentsControl.SelectedDocument as ShapeDocument;
            if (doc != null)
            {
                var shape = GetDocumentItem(doc.Id);
                if (shape != null)
                {
                    shape.Documents.Remove(doc);
                }
                AllDocuments.Remove(doc);
                UpdateSelectedDocuments();
            }
        }

        /// <summary>
        /// Ignores null, the view model's own object and any IMainObject. For any other module
        /// object it drops the matching link from its shape and refreshes SelectedDocuments only
        /// when that shape is the one selected.
        /// </summary>
        public void Handle(DeleteObjectEvent message)
        {
            if (message.Object == null || message.Object == viewModelObject)
            {
                return;
            }
            if (message.Object.GetType().InheritsOrImplements(typeof(IMainObject)))
            {
                return;
            }
            if (message.Object is IModuleViewModelObject)
            {
                var id = ((IModuleViewModelObject)message.Object).Id;
                var shape = GetDocumentItem(id);
                if (shape != null)
                {
                    var doc = shape.Documents.FirstOrDefault(c => c.Id == id);
                    if (doc != null)
                    {
                        shape.Documents.Remove(doc);
                        if (shape != null && shape == diagram.SelectedItem)
                        {
                            UpdateSelectedDocuments();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the shape is still in this diagram, holds documents and the delete
        /// includes children. Its document objects are deleted in a fresh session that is committed
        /// once and then disposed, while the shape's links themselves are left as they are.
        /// </summary>
        public void Handle(DeleteDiagramShapeEvent message)
        {
            if (diagram.Items.Contains(message.Shape) && message.Shape is IDocumentItem && message.IncludeChildren)
            {
                IDocumentItem shape = message.Shape as IDocumentItem;
                using (var uow = DefaultConnectionManager.Instance.GetSession())
                {
                    foreach (var doc in shape.Documents)
                    {
                        var docObject = moduleService.GetModuleObject(uow, doc.ContentType, doc.Id);
                        if (docObject != null)
                        {
                            uow.Delete(docObject);
                        }
                    }
                    uow.CommitChanges();
                }
            }
        }

        /// <summary>
        /// Events from other diagrams and originals without documents are ignored. The containers
        /// are mapped back to their items, and the clone's inherited links are cleared so it never
        /// shares a document with the original.
        /// </summary>
        public void Handle(ShapeClonedEvent message)
        {
            if (message.Original == null || message.Clone == null || message.Diagram != diagram)
            {
                return;
            }
            var original = diagram.ContainerGenerator.ItemFromContainer(message.Original) as IDocumentItem;
            var clone = diagram.ContainerGenerator.ItemFromContainer(message.Clone) as IDocumentItem;
            if (original == null || clone == null || original.Documents.Count == 0)
            {
                return;
            }
            clone.Documents.Clear();
            var utility = new CloneHelper(viewModelObject.Session);
            foreach (var doc in original.Documents)
            {
                var document = moduleService.GetModuleObject(viewModelObject.Session, doc.ContentType, doc.Id);
                if (document != null)
                {
                    // Each document is copied into the view model's session, through
                    // IModuleCloneable when available and otherwise through CloneHelper. Example:
                    // "Spec" on the original becomes a new object "Spec Copy" linked to the clone.
                    var clonedItem = (!(document is IModuleCloneable) ? utility.Clone((IXPSimpleObject)document, false, false) : ((IModuleCloneable)document).Clone(viewModelObject.Session, false)) as IModuleViewModelObject;
                    if (clonedItem == null)
                    {
                        // Throwing stops the loop, so links added for earlier documents stay on
                        // the clone; documents whose object is missing are skipped silently.
                        throw new Exception("Error occurred cloning documents for pasted shape.");
                    }
                    clonedItem.Name += " Copy";
                    var newDoc = new ShapeDocument() { Id = clonedItem.Id, ContentType = doc.ContentType, NodeId = clone.Id, Name = clonedItem.Name, Description = clonedItem.Description };
                    clone.Documents.Add(newDoc);
                }
            }
        }

        /// <summary>
        /// Stops event delivery and disposes the documents control only if it was ever created.
        /// </summary>
        public void Dispose()
        {
            EventPublisher.UnregisterListener(this);
            if (documentsControl != null)
            {
                DocumentControl.Dispose();
            }
        }
    }
}
