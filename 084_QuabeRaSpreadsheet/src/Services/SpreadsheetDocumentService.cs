/*
 * Links documents from other modules to the worksheets of a spreadsheet object, and keeps those
 * links in step with the spreadsheet control and with application-wide save and delete events. The
 * constructor hooks the view model's PropertyChanged event, the control's sheet events and the
 * global EventPublisher, and Dispose removes those same hooks. Every member reads the link list
 * from the view model's current ViewModelObject. Whenever the selected sheet changes or a linked
 * document is saved or deleted, the active sheet's subset is recomputed into
 * viewModel.SelectedDocuments. Changes to the list are persisted through viewModel.Save or through
 * the object's own SaveChanges.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.Helpers;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Documents.Controls;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Helper;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Interfaces;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Spreadsheet.Services
{
    /// <summary>
    /// Listens for SaveObjectEvent and DeleteObjectEvent through EventPublisher, so edits or
    /// deletions made in other modules are reflected in this spreadsheet's links.
    /// </summary>
    public class SpreadsheetDocumentService : IEventListener<SaveObjectEvent>, IEventListener<DeleteObjectEvent>, IDisposable
    {
        private ISpreadsheetDocumentViewModel viewModel;
        private SpreadsheetControl spreadViewer;
        /// <summary>
        /// Resolved from TypeRepository for this view model; it maps content types to object types
        /// and loads and shows module objects.
        /// </summary>
        IDocumentModuleService moduleService;
        private Worksheet selectedWorksheet;
        private IShowDialogService dialogService;
        /// <summary>
        /// Created on first access to DocumentControl and then reused.
        /// </summary>
        private DocumentLinksControl documentsControl;

        public SpreadsheetDocumentService(SpreadsheetControl spreadsheetControl, ISpreadsheetDocumentViewModel spreadsheetViewModel)
        {
            viewModel = spreadsheetViewModel;
            viewModel.PropertyChanged += ViewModel_PropertyChanged;

            spreadViewer = spreadsheetControl;
            spreadViewer.MouseDown += Control_MouseDown;
            spreadViewer.ActiveSheetChanged += SpreadViewer_ActiveSheetChanged;
            spreadViewer.SheetRenamed += SpreadViewer_SheetRenamed;
            spreadViewer.SheetRemoving += SpreadViewer_SheetRemoving;

            EventPublisher.RegisterListener(this);
            moduleService = TypeRepository.GetItem<IDocumentModuleService>(viewModel);
            // Going through the property rather than the field also fills
            // viewModel.SelectedDocuments for the sheet that is active on creation, so the view
            // model must already hold a SpreadsheetObject here.
            SelectedWorksheet = spreadViewer.ActiveWorksheet;
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A replaced ViewModelObject means a different link list, so the selection is
            // recomputed for whichever sheet is active.
            if (e.PropertyName == "ViewModelObject")
            {
                SelectedWorksheet = spreadViewer.ActiveWorksheet;
            }
        }

        /// <summary>
        /// Read on every access rather than cached, so every member works on whatever object the
        /// view model holds at that moment.
        /// </summary>
        private SpreadsheetObject SpreadsheetData
        {
            get { return (viewModel as IModuleDetailViewModel).ViewModelObject as SpreadsheetObject; }
        }

        public Worksheet SelectedWorksheet
        {
            get { return selectedWorksheet; }
            // Every assignment recomputes the selected links, even when the same sheet is assigned
            // again.
            set
            {
                selectedWorksheet = value;
                UpdateWorksheetDocuments(selectedWorksheet);
            }
        }

        /// <summary>
        /// Fetched from DialogHelper on first use and reused for later dialogs.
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
        /// Counts links of that content type across all worksheets, not only the selected one.
        /// </summary>
        public int DocumentCount(ContentTypeEnum content)
        {
            return SpreadsheetData.Documents.Where(c => c.ContentType == content).Count();
        }

        /// <summary>
        /// Copies into a new list, so callers can change the result without touching the
        /// spreadsheet's Documents collection.
        /// </summary>
        public List<IModuleObject> Documents
        {
            get
            {
                List<IModuleObject> docs = new List<IModuleObject>();
                foreach (var doc in SpreadsheetData.Documents)
                {
                    docs.Add(doc);
                }
                return docs;
            }
        }

        /// <summary>
        /// The control receives a ToList copy of the links taken when it is first created.
        /// </summary>
        public virtual Control DocumentControl
        {
            get
            {
                if (documentsControl == null)
                {
                    documentsControl = new DocumentLinksControl();
                    documentsControl.Documents = SpreadsheetData.Documents.ToList<IDocumentModuleObject>();
                    documentsControl.RemoveSelectedDocument += LinksControl_RemoveSelectedDocument;
                    documentsControl.OpenSelectedDocument += LinksControl_OpenSelectedDocument;
                }
                return documentsControl;
            }
        }

        public void UpdateWorksheetDocuments()
        {
            UpdateWorksheetDocuments(spreadViewer.ActiveWorksheet);
        }

        public void UpdateWorksheetDocuments(Worksheet worksheet)
        {
            // Matching uses exact, case-sensitive name equality; with links on "Sheet1" and
            // "Sheet2", selecting Sheet2 yields only the Sheet2 links.
            viewModel.SelectedDocuments = GetDocuments(worksheet.Name);
        }

        public bool HasDocuments
        {
            get
            {
                // True only when a worksheet is selected and the last computed selection holds at
                // least one link.
                if (SelectedWorksheet != null && viewModel.SelectedDocuments.Count > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public List<IModuleObject> GetDocuments(ContentTypeEnum content)
        {
            List<IModuleObject> docs = new List<IModuleObject>();
            foreach (var doc in SpreadsheetData.Documents)
            {
                if (doc.ContentType == content)
                {
                    docs.Add(doc);
                }
            }
            return docs;
        }

        /// <summary>
        /// Private overload that filters by worksheet name; it is told apart from the public
        /// overload by parameter type.
        /// </summary>
        private List<IModuleObject> GetDocuments(string worksheetName)
        {
            List<IModuleObject> docs = new List<IModuleObject>();
            foreach (var doc in SpreadsheetData.Documents)
            {
                if (doc.WorksheetName == worksheetName)
                {
                    docs.Add(doc);
                }
            }
            return docs;
        }

        public IModuleObject GetDocument(string id, ContentTypeEnum contentType)
        {
            return moduleService.GetModuleObject(contentType, id);
        }

        /// <summary>
        /// Loads through the caller's session instead of the module service's default.
        /// </summary>
        public IModuleObject GetDocument(string id, ContentTypeEnum contentType, IDbSession session)
        {
            return moduleService.GetModuleObject(session, contentType, id);
        }

        /// <summary>
        /// Steps in order: ask for a name and description, stop on cancel, require a known object
        /// type, take a module object either picked from a list or obtained from the module
        /// service, link it to the active worksheet, save, then open its form.
        /// </summary>
        public void AddDocument(ContentTypeEnum contentType, bool showAllDocuments = false)
        {
            string docName = "Untitled";
            string docDescription = "";
            using (DocumentNameDialog dialog = new DocumentNameDialog())
            {
                var result = DialogService.ShowDialog(dialog);
                if (result == DialogResult.OK)
                {
                    docName = dialog.DocumentName;
                    docDescription = dialog.DocumentDescription;
                }
                else
                {
                    return;
                }
            }

            // An unknown content type returns after the name dialog, and the entered values are
            // dropped.
            if (moduleService.GetObjectType(contentType) == null)
            {
                return;
            }

            IModuleObject moduleObject = null;
            if (showAllDocuments)
            {
                moduleObject = GetFromDocumentList(contentType);
            }
            else
            {
                moduleObject = moduleService.GetModuleObject(contentType);
            }

            if (moduleObject == null)
            {
                return;
            }

            // The entered name and description overwrite the module object's own values, including
            // those of an existing document picked from the list.
            moduleObject.Name = docName;
            moduleObject.Description = docDescription;
            // The link item is created in the spreadsheet object's session.
            SpreadsheetDocumentItem docItem = new SpreadsheetDocumentItem(SpreadsheetData.Session);
            // The key is stored as a string, because later lookups compare DocumentId against
            // string ids such as SaveObjectEvent.Id.
            docItem.DocumentId = moduleObject.GetKey().ToString();
            docItem.ContentType = contentType;
            docItem.Name = docName;
            docItem.Description = docDescription;
            // The link is tied to the sheet active at this moment, matched later by name.
            docItem.WorksheetName = spreadViewer.ActiveWorksheet.Name;
            SpreadsheetData.Documents.Add(docItem);
            viewModel.Save();
            moduleService.ShowDocumentForm(moduleObject);
        }

        /// <summary>
        /// Returns true only when the user confirms; the dialog lists links from all worksheets.
        /// </summary>
        public bool RemoveDocuments()
        {
            using (DocumentModuleDialog dialog = new DocumentModuleDialog())
            {
                var documents = SpreadsheetData.Documents.ToList<IDocumentModuleObject>();
                dialog.Initialize(documents);
                var results = DialogService.ShowDialog(dialog);
                if (results == DialogResult.OK)
                {
                    foreach (var doc in dialog.SelectedDocuments)
                    {
                        // Matches by the link item's own ObjectId, and only unlinks it; the module
                        // document is left in place.
                        var listDoc = SpreadsheetData.Documents.FirstOrDefault(c => c.ObjectId == doc.ObjectId);
                        SpreadsheetData.Documents.Remove(listDoc);
                    }

                    viewModel.Save();
                    UpdateWorksheetDocuments(SelectedWorksheet);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when the type is unknown, the dialog is cancelled, or nothing is selected.
        /// </summary>
        private IModuleObject GetFromDocumentList(ContentTypeEnum contentType)
        {
            var objType = moduleService.GetObjectType(contentType);
            if (objType == null)
            {
                return null;
            }

            using (QuabeRa.ModuleBase.Documents.Controls.DocumentListDialog dialog = new QuabeRa.ModuleBase.Documents.Controls.DocumentListDialog(objType))
            {
                var results = DialogService.ShowDialog(dialog);
                if (results == DialogResult.OK)
                {
                    if (dialog.SelectedItem != null)
                    {
                        return dialog.SelectedItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks for a link to that document on any worksheet.
        /// </summary>
        public bool CheckDocumentExists(string id)
        {
            var doc = SpreadsheetData.Documents.Any(c => c.DocumentId == id);
            return doc;
        }

        /// <summary>
        /// Ids with no link are ignored silently; a link whose document can no longer be loaded
        /// leads to the offer to remove it.
        /// </summary>
        public void ShowDocument(string id, bool readOnly = false)
        {
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            var doc = SpreadsheetData.Documents.FirstOrDefault(c => c.DocumentId == id);
            if (doc != null)
            {
                var contentType = doc.ContentType;
                var objType = moduleService.GetObjectType(contentType);
                var document = moduleService.GetModuleObject(contentType, id);
                if (document == null)
                {
                    ShowDocumentNotFound(id);
                    return;
                }

                moduleService.ShowDocumentForm(document, readOnly);
            }
        }

        private void LinksControl_OpenSelectedDocument(object sender, EventArgs e)
        {
            // Selections that are not SpreadsheetDocumentItem are ignored.
            var doc = documentsControl.SelectedDocument as SpreadsheetDocumentItem;
            if (doc != null)
            {
                ShowDocument(doc.DocumentId);
            }
        }

        private void LinksControl_RemoveSelectedDocument(object sender, EventArgs e)
        {
            var doc = documentsControl.SelectedDocument as SpreadsheetDocumentItem;
            if (doc != null)
            {
                // Removes the link from the list and deletes the link item itself before saving.
                SpreadsheetData.Documents.Remove(doc);
                doc.DeleteObject();
                viewModel.Save();
            }
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #region Events

        private void SpreadViewer_ActiveSheetChanged(object sender, ActiveSheetChangedEventArgs e)
        {
            SelectedWorksheet = spreadViewer.ActiveWorksheet;
        }

        private void SpreadViewer_SheetRenamed(object sender, SheetRenamedEventArgs e)
        {
            // Links reference sheets by name, so they must follow a rename or they would stop
            // matching; renaming "Sheet1" to "Costs" moves every "Sheet1" link to "Costs".
            var documents = SpreadsheetData.Documents.Where(c => c.WorksheetName == e.OldName);
            foreach (var doc in documents)
            {
                doc.WorksheetName = e.NewName;
            }
            SpreadsheetData.SaveChanges(true);
        }

        private void SpreadViewer_SheetRemoving(object sender, SheetRemovingEventArgs e)
        {
            // Materialised first, because removing from Documents while the deferred Where query
            // is still being enumerated would change the collection during enumeration.
            var docs = SpreadsheetData.Documents.Where(c => c.WorksheetName == e.SheetName).ToList();
            // A sheet with no links is removed without a prompt.
            if (docs.Count() == 0)
            {
                return;
            }
            else
            {
                if (XtraMessageBox.Show("All documents within the worksheet will be deleted, would you like to continue?", "Delete Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = 0; i < docs.Count(); i++)
                    {
                        var doc = docs[i];
                        SpreadsheetData.Documents.Remove(doc);
                        doc.DeleteObject();
                    }

                    SpreadsheetData.SaveChanges(true);
                }
                else
                {
                    // Cancelling keeps the sheet together with all of its links.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Ignores saves of this spreadsheet and of link items; for any other module object that
        /// has a link, it reloads the object and copies its name and description into the link,
        /// then refreshes the selection.
        /// </summary>
        public void Handle(SaveObjectEvent message)
        {
            if (message.Id == SpreadsheetData.GetKey().ToString())
            {
                return;
            }

            if (message.ObjectType == typeof(SpreadsheetDocumentItem))
            {
                return;
            }

            if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)))
            {
                var doc = SpreadsheetData.Documents.FirstOrDefault(c => c.DocumentId == message.Id);
                if (doc != null)
                {
                    // The lookup uses the stored content type, and Reload runs before Name and
                    // Description are copied into the link.
                    var document = GetDocument(doc.DocumentId, doc.ContentType);
                    document.Reload();
                    doc.Name = document.Name;
                    doc.Description = document.Description;
                    viewModel.Save();
                    UpdateWorksheetDocuments();
                }
            }
        }

        /// <summary>
        /// Deleting a link item also deletes the module document it points to, while deleting a
        /// linked module document removes its link; deletions of the spreadsheet's own type are
        /// ignored.
        /// </summary>
        public void Handle(DeleteObjectEvent message)
        {
            if (message.ObjectType == SpreadsheetData.GetType())
            {
                return;
            }

            SpreadsheetDocumentItem doc = null;

            if (message.ObjectType == typeof(SpreadsheetDocumentItem))
            {
                // Link items are matched by their own key, whereas module documents are matched by
                // DocumentId in the branch below.
                doc = SpreadsheetData.Documents.FirstOrDefault(c => c.GetKey().ToString() == message.Id);
                if (doc != null)
                {
                    var document = moduleService.GetModuleObject(doc.ContentType, doc.DocumentId);
                    if (document != null)
                    {
                        document.DeleteObject();
                        document.SaveChanges(true);
                    }
                }
            }
            else if (message.ObjectType.InheritsOrImplements(typeof(IModuleObject)) && SpreadsheetData.Documents != null)
            {
                var id = message.Id;
                doc = SpreadsheetData.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (doc != null)
                {
                    SpreadsheetData.Documents.Remove(doc);
                    doc.DeleteObject();
                    viewModel.Save();
                }
            }
            // Runs after either branch and also when nothing matched.
            UpdateWorksheetDocuments();
        }
        #endregion

        /// <summary>
        /// Choosing Yes removes and deletes the link item, then saves; choosing No leaves the link
        /// as it is.
        /// </summary>
        private void ShowDocumentNotFound(string id)
        {
            var result = XtraMessageBox.Show("Document was not found.  Would you like to remove the document?", "Document Error", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                var docItem = SpreadsheetData.Documents.FirstOrDefault(c => c.DocumentId == id);
                if (docItem != null)
                {
                    SpreadsheetData.Documents.Remove(docItem);
                    docItem.DeleteObject();
                    viewModel.Save();
                }
            }
        }

        /// <summary>
        /// Detaches exactly the handlers the constructor attached, so neither the control nor
        /// EventPublisher calls into this service after disposal.
        /// </summary>
        public void Dispose()
        {
            spreadViewer.MouseDown -= Control_MouseDown;
            spreadViewer.ActiveSheetChanged -= SpreadViewer_ActiveSheetChanged;
            spreadViewer.SheetRenamed -= SpreadViewer_SheetRenamed;
            spreadViewer.SheetRemoving -= SpreadViewer_SheetRemoving;
            EventPublisher.UnregisterListener(this);
            DocumentControl?.Dispose();
        }
    }
}
