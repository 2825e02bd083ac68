/*
 * Base view model that shows a PdfObject's stored bytes in a DevExpress PdfViewer and keeps note
 * and link services in step with it. Assigning a non-null Viewer loads any existing content and
 * creates the services. Members such as NoteControl, LinkControl, Save and the link commands
 * dereference the viewer and services directly, so they rely on that assignment having happened.
 * Attaching another object reloads or closes the document and reinitializes notes and links.
 * NeedSave combines viewer edits, a newly opened file, object changes and note or link changes.
 * Save writes them back and resets those flags.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using QuabeRa.Commands.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Controls;
using QuabeRa.Pdf.Helper;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Services;
using QuabeRa.Word.Forms;
using QuabeRa.Utils.Events;

namespace QuabeRa.Pdf.ViewModels
{
    public abstract class PdfViewModelBase : DocumentBaseViewModel, IUpdateUI, IPdfViewModel
    {
        #region Private Members

        private PdfLinkService linkService;
        private PdfNoteService noteService;
        private PdfViewer pdfControl;
        /// <summary>
        /// Set when a file has been opened but not yet persisted, and cleared by Save.
        /// </summary>
        private bool needSave;
        /// <summary>
        /// True only after LoadDocument succeeded on an existing viewer.
        /// </summary>
        private bool pdfLoaded;
        #endregion

        #region Contructors

        public PdfViewModelBase()
        {
        }

        public PdfViewModelBase(PdfObject pdfObject) : base(pdfObject)
        {
        }

        #endregion

        #region object related members

        public PdfObject Pdf => (PdfObject)ViewModelObject;

        protected override void OnViewModelObjectAttached()
        {
            var pdf = (PdfObject)ViewModelObject;
            // With no content, any open document is closed so the viewer does not keep showing the
            // previous object's PDF.
            if (pdf?.Content != null)
                SetPdfSource(new MemoryStream(Pdf.Content));
            else if (pdfControl != null)
            {
                pdfControl.CloseDocument();
                pdfLoaded = false;
            }

            // Link and note services are always created together, so checking one is enough before
            // reinitializing both for the new object.
            if (linkService != null)
            {
                linkService.InitializeLinks();
                noteService.InitializeNote();
            }

            base.OnViewModelObjectAttached();
        }
        #endregion

        #region IPdfViewModel

        public PdfViewer Viewer
        {
            get { return pdfControl; }
            set
            {
                // A null value is ignored, so the viewer cannot be cleared once it has been set.
                if (value != null)
                {
                    pdfControl = value;
                    // Content is loaded here when an object was attached before the viewer
                    // existed.
                    if(Pdf?.Content != null)
                        SetPdfSource(new MemoryStream(Pdf.Content));

                    RegisterServices();
                }
            }
        }

        protected virtual void RegisterServices()
        {
            // Services are created only on the first viewer assignment. Later assignments keep the
            // services built on the first control.
            if (noteService == null)
            {
                ServiceContainer.Clear();
                noteService = new PdfNoteService(pdfControl, this);
                linkService = new PdfLinkService(pdfControl, this);
                // With no object attached yet, initialization is left to
                // OnViewModelObjectAttached.
                if (Pdf != null)
                {
                    noteService.InitializeNote();
                    linkService.InitializeLinks();
                }
            }
        }

        public bool CanLoad
        {
            get
            {
                // Loading another file is refused once the loaded PDF has any notes, links or
                // attached documents; for example a single note makes this false. Without a loaded
                // PDF it is always true.
                if (IsPdfLoaded && (Pdf.Notes.Count > 0 || Pdf.Links.Count > 0 || Pdf.Documents.Count > 0))
                    return false;
                return true;
            }
        }

        public void Open()
        {
            const string fileFilter = "PDF Files (*.pdf)|*.pdf";
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = fileFilter;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Stream stream = File.OpenRead(openFileDialog.FileName);
                        stream.Flush();
                        // The bytes are read into the object first; the stream is then rewound so
                        // the viewer reads the file from its beginning.
                        Pdf.Content = PdfHelper.GetByteArray(stream);
                        stream.Seek(0, SeekOrigin.Begin);
                        SetPdfSource(stream);
                        // Marks the new content as unsaved so NeedSave reports it.
                        needSave = true;
                    }
                    catch (System.Exception)
                    {
                        XtraMessageBox.Show("Error occurred while trying to open Pdf.", "Open Error");
                    }
                }
            }
        }

        private void SetPdfSource(Stream stream)
        {
            try
            {
                if (pdfControl != null)
                {
                    // Any open document is closed before the new stream is loaded. If loading
                    // throws, pdfLoaded keeps its previous value.
                    pdfControl.CloseDocument();
                    pdfControl.LoadDocument(stream);
                    pdfLoaded = true;
                }
                else
                    pdfLoaded = false;
            }
            catch (System.Exception)
            {
            }
        }


        public override bool NeedSave
        {
            get
            {
                // Reports nothing to save until a PDF object, a loaded document, a session and
                // both services all exist.
                if (Pdf == null || !IsPdfLoaded || Pdf.Session == null || noteService == null || linkService == null)
                    return false;
                if (Viewer.IsDocumentChanged)
                    return true;
                if (needSave)
                    return true;
                if (Pdf.HasChanges() || noteService.NotesChanged || linkService.LinksChanged)
                    return true;
                return needSave;
            }
        }

        public override void Save()
        {
            //if pdf has not be saved before then
            if (string.IsNullOrEmpty(Pdf.Name) || Pdf.Name == "Untitled Pdf")
                Edit();

            // The viewer's bytes are copied back into Content only when the viewer reports edits.
            // Otherwise the stored content is kept.
            if (Viewer.IsDocumentChanged)
            {
                using (var stream = new MemoryStream())
                {
                    pdfControl.SaveDocument(stream);
                    stream.Flush();
                    Pdf.Content = stream.ToArray();
                }
            }
            Pdf.SaveChanges();
            // Lists and page links in other sessions take the saved name.
            EventPublisher.SendEvent(new SaveObjectEvent(Pdf));
            // Flags are reset after persisting so NeedSave turns false until the next change.
            needSave = false;
            linkService.LinksChanged = false;
            noteService.NotesChanged = false;
        }

        public void SaveAs()
        {
            const string fileFilter = "PDF Files (*.pdf)|*.pdf";
            using (var saveDialog = new SaveFileDialog())
            {
                saveDialog.Filter = fileFilter;
                // Writes the viewer's current document to the chosen file without touching Content
                // or the save flags.
                if (saveDialog.ShowDialog() == DialogResult.OK)
                    Viewer.SaveDocument(saveDialog.FileName);
            }
        }

        public override void Delete()
        {
            if (XtraMessageBox.Show("Would you like to delete the current Pdf?", "Delete Confirmation",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The deletion is committed immediately when the user confirms.
                Pdf.Delete();
                Pdf.Session.CommitTransaction();
            }
        }

        public abstract void New();

        #endregion

        #region Notes Related Members

        /// <summary>
        /// Get note control
        /// </summary>
        public Control NoteControl => noteService.Control;

        /// <summary>
        /// Returns <see langword="true"/> if current Pdf has at least one note.
        /// </summary>
        public bool HasNotes => Pdf.Notes.Count > 0;

        /// <summary>
        /// Prints notes
        /// </summary>
        public void PrintNotes()
        {
            // With no notes there is nothing to print and no form is opened.
            if (Pdf.Notes.Count == 0)
                return;
            var frm = new WordStandaloneForm();
            frm.Text = string.IsNullOrEmpty(Pdf.Name) ? "Pdf Notes" : $"{Pdf.Name} Notes";
            // Notes are listed in page order, each followed by a CRLF line break.
            foreach (var note in Pdf.Notes.OrderBy(c => c.PageNo))
                frm.AppendText(note.Content + "\r\n");
            frm.Show();
        }

        /// <summary>
        /// Removes all notes from the current Pdf
        /// </summary>
        public void ClearNotes()
        {
            if (XtraMessageBox.Show("Would you like to remove all Notes?", "Confirmation", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                // The service clears the notes and SaveChanges then persists the removal.
                noteService.ClearAllNotes();
                Pdf.SaveChanges();
            }
        }

        #endregion

        #region Link Related members

        /// <summary>
        /// Indicates current selection is a link.
        /// </summary>
        public bool IsLinkSelected => linkService?.SelectedLink != null;

        /// <summary>
        /// Add a new link to current point.
        /// </summary>
        public void AddLink()
        {
            // The link is created in the PDF's session before the dialog so the form can edit it
            // directly.
            var link = new PdfLink(Pdf.Session);
            using (var frm = new LinkControl(link))
            {
                if (ShowDialog(frm) == DialogResult.OK)
                {
                    // On OK the link is tied to the viewer's current page, then a full Save runs,
                    // which can prompt for a name when the PDF is untitled, and the links are
                    // redrawn.
                    link.PageNo = pdfControl.CurrentPageNumber;
                    Pdf.Links.Add(link);
                    Save();
                    linkService.InitializeLinks();
                }
            }
        }

        /// <summary>
        /// Removes the current selected link from the links collection
        /// </summary>
        public void RemoveLink()
        {
            var link = linkService.SelectedLink;
            // Does nothing when no link is selected; otherwise the link leaves the collection, its
            // object is deleted, and the change is saved.
            if (link != null)
            {
                Pdf.Links.Remove(link);
                link.Delete();
                Save();
                linkService.InitializeLinks();
            }
        }

        /// <summary>
        /// Edit link
        /// </summary>
        public void EditLink(PdfLink link)
        {
            using (var frm = new LinkControl(link))
            {
                // Only the displayed links are refreshed here; no Save is called.
                if (ShowDialog(frm) == DialogResult.OK)
                    linkService.InitializeLinks();
            }
        }

        /// <summary>
        /// Returns true if it is possible to remove current link, otherwise no.
        /// </summary>
        public bool HasLinks => Pdf.Links.Count > 0;

        public void ClearLinks()
        {
            if (XtraMessageBox.Show("Would you like to remove all links?", "Confirmation", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                // The service clears the links and SaveChanges then persists the removal.
                linkService.ClearAllLinks();
                Pdf.SaveChanges();
            }
        }

        public Control LinkControl => linkService.Control;

        #endregion

        #region Pdf content

        /// <summary>
        /// Return <see langword="true"/> if pdf is loaded and page content is available to everything into it, otherwise <see langword="false"/>.
        /// </summary>
        public bool IsPdfLoaded => pdfLoaded;

        #endregion

        #region Protected Methods

        protected override System.Type GetObjectType()
        {
            return typeof(PdfObject);
        }

        protected override void OnParameterChanged(object parameter)
        {
            // A PdfObject parameter becomes the attached object and triggers attachment handling;
            // any other parameter goes to the base class.
            if (parameter is PdfObject)
                ViewModelObject = (PdfObject)parameter;
            else
                base.OnParameterChanged(parameter);
        }

        #endregion

        Session IPdfViewModel.Session => ((QuabeRa.Data.Interfaces.IXpoSession)Session).Session;
    }
}
