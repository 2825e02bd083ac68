/*
 * Binds a persisted PdfObject, whose Content holds the PDF bytes, to a DevExpress PdfViewer and to
 * the note and link services that draw on it. Assigning Viewer loads Content and registers the
 * services, and attaching another object or changing the parameter reloads the viewer and
 * services. Page edits (append, delete page, bookmark, attachment) rebuild the document in a
 * PdfDocumentProcessor and reload the viewer from the result. They then copy the bytes back into
 * Content and set needSave. NeedSave combines that flag with the viewer, object and service change
 * flags, and Save writes any viewer changes into Content before persisting and clearing the flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Pdf;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Enums;
using QuabeRa.Office.Pdf;
using QuabeRa.Office.Pdf.Interfaces;
using QuabeRa.Pdf.Helper;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Services;
using QuabeRa.Utils.Extensions;
using QuabeRa.Word.Forms;
using PdfObject = QuabeRa.Office.Pdf.PdfObject;

namespace QuabeRa.Pdf.ViewModels
{
    public abstract class PdfViewModelBase : DocumentBaseViewModel, IPdfViewModel, IUpdateUI
    {
        /// <summary>
        /// The note and link services are created together on the first RegisterServices call with
        /// a viewer, and they exist only from then on.
        /// </summary>
        private PdfLinkService linkService;
        private PdfNoteService noteService;
        private PdfViewer pdfControl;
        /// <summary>
        /// Set by every page edit and by Open; cleared only by Save.
        /// </summary>
        private bool needSave;
        /// <summary>
        /// Backing field of IsPdfLoaded; SetPdfSource and OnViewModelObjectAttached write it
        /// without raising the change notification.
        /// </summary>
        private bool pdfLoaded;
        public abstract void New();

        public PdfViewModelBase()
        {
        }

        public PdfViewModelBase(Office.Pdf.Interfaces.IPdfObject pdfObject) : base(pdfObject)
        {
        }

        #region Public Properites
        public PdfObject Pdf
        {
            // Direct cast of the attached object; derived classes cast it further to their own
            // object types.
            get => (PdfObject)ViewModelObject;
        }
        #endregion

        #region Public Methods
        public PdfViewer Viewer 
        {
            get => pdfControl;
            set
            {
                // Null assignments are ignored, so this setter cannot detach the viewer.
                if (value != null)
                {
                    pdfControl = value;
                    if (Pdf?.Content != null)
                    {
                        SetPdfSource(new MemoryStream(Pdf.Content));
                    }
                    // Runs on every assignment: RegisterServices creates the services once and
                    // re-initializes notes and links each time.
                    RegisterServices();
                }
            }
        }

        public void AppendPdf()
        {
            // The page is recorded up front because reloading the viewer moves it. It is restored
            // after the dialog whether or not files were added.
            int pageNo = Viewer.CurrentPageNumber;
            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                // Starting from an empty document and appending the stored Content first keeps the
                // existing pages ahead of new ones. For example, a 3-page PDF plus a 2-page file
                // gives 5 pages, with the new ones at 4 and 5.
                processor.CreateEmptyDocument();
                if (Pdf?.Content != null)
                {
                    processor.AppendDocument(new MemoryStream(Pdf.Content));
                }
                using (XtraOpenFileDialog fileDialog = new XtraOpenFileDialog())
                {
                    fileDialog.Multiselect = true;
                    fileDialog.Filter = "Pdf Files|*.pdf";
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Files are appended in the order the dialog returns them.
                        foreach (string file in fileDialog.FileNames)
                        {
                            Stream stream = File.OpenRead(file);
                            stream.Flush();
                            processor.AppendDocument(stream);
                        }

                        MemoryStream saveStream = new MemoryStream();
                        processor.SaveDocument(saveStream);
                        SetPdfSource(saveStream);
                        needSave = true;
                        // Content is replaced only when the dialog is accepted; cancelling leaves
                        // both the viewer and Content unchanged.
                        Pdf.Content = saveStream.ToArray();
                    }
                }
            }

            Viewer.CurrentPageNumber = pageNo;
        }

        public void RemoveCurrentPage()
        {
            // Unlike the other edits, the source here is the viewer's current document, so unsaved
            // viewer changes are kept.
            int pageNo = Viewer.CurrentPageNumber;
            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                MemoryStream pdfStream = new MemoryStream();

                Viewer.SaveDocument(pdfStream);

                processor.LoadDocument(pdfStream);
                processor.DeletePage(pageNo);

                MemoryStream saveStream = new MemoryStream();

                processor.SaveDocument(saveStream);
                SetPdfSource(saveStream);
                needSave = true;
                Pdf.Content = saveStream.ToArray();
                Viewer.CurrentPageNumber = pageNo;
            }
        }

        public void AddBookmark()
        {
            string name = DevExpress.XtraEditors.XtraInputBox.Show("Enter Bookmark Title", "Bookmark", "Default");

            // A cancelled or empty title adds nothing.
            if (name.IsNullOrEmpty())
            {
                return;
            }

            int pageNo = Viewer.CurrentPageNumber;
            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                processor.CreateEmptyDocument();
                if (Pdf?.Content != null)
                {
                    // Built from the stored Content, not from the viewer's current document.
                    processor.LoadDocument(new MemoryStream(Pdf.Content));
                }
                // CurrentPageNumber counts from 1 while Pages is indexed from 0, so page 3 in the
                // viewer is Pages[2]. The destination fits that page's bounding box.
                PdfFitBBoxDestination destination = new PdfFitBBoxDestination(processor.Document.Pages[pageNo - 1]);
                PdfBookmark bookmark = new PdfBookmark() { Title = name, Destination = destination };

                processor.Document.Bookmarks.Add(bookmark);

                MemoryStream saveStream = new MemoryStream();
                processor.SaveDocument(saveStream);
                SetPdfSource(saveStream);
                needSave = true;
                Pdf.Content = saveStream.ToArray();
                Viewer.CurrentPageNumber = pageNo;
            }
        }

        public void AddAttachment()
        {
            string file = "";
            string description = "";

            using (AttachmentDialog dialog = new AttachmentDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    file = dialog.File;
                    description = dialog.Description;
                }
            }

            // A cancelled dialog leaves file empty, so this check covers cancelling as well as a
            // path that no longer exists.
            if (file.IsNullOrEmpty() || !System.IO.File.Exists(file))
            {
                return;
            }

            int pageNo = Viewer.CurrentPageNumber;

            // Only the file name, without its folder, is stored in the attachment, and the file's
            // bytes are read whole into memory.
            string fileName = Path.GetFileName(file);

            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                processor.CreateEmptyDocument();
                if (Pdf?.Content != null)
                {
                    processor.LoadDocument(new MemoryStream(Pdf.Content));
                }

                // The file is attached to the document rather than a page, so the current page
                // matters only for restoring the view afterwards.
                processor.AttachFile(new PdfFileAttachment()
                {
                    CreationDate = DateTime.Now,
                    Description = description,
                    FileName = fileName,
                    Data = System.IO.File.ReadAllBytes(file)
                });

                MemoryStream saveStream = new MemoryStream();
                processor.SaveDocument(saveStream);
                SetPdfSource(saveStream);
                needSave = true;
                Pdf.Content = saveStream.ToArray();
                Viewer.CurrentPageNumber = pageNo;
            }
        }
        #endregion

        #region Helper Methods
        protected virtual void RegisterServices()
        {
            // Without a viewer the services cannot attach, so registration waits until Viewer is
            // assigned or a parameter arrives.
            if (Viewer == null)
            {
                return;
            }

            if (noteService == null)
            {
                // The container is cleared only when the services are first created.
                ServiceContainer.Clear();

                noteService = new PdfNoteService(pdfControl, this);
                linkService = new PdfLinkService(pdfControl, this);
            }

            // Runs on every call so notes and links are redrawn for the current object.
            noteService.InitializeNote();
            linkService.InitializeLinks();
        }
        #endregion

        #region Public Properties
        public bool CanLoad
        {
            get
            {
                // A PDF that is not loaded can always be replaced.
                if (IsPdfLoaded)
                {
                    //If we have notes or links or documents, can't change pdf file
                    if (Pdf.Notes.Count > 0 ||
                        Pdf.Links.Count > 0 ||
                        Pdf.Documents.Count > 0)
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        #endregion

        #region Public Methods
        public void Open()
        {
            string filter = "PDF Files (*.pdf)|*.pdf";
            using (XtraOpenFileDialog dialog = new XtraOpenFileDialog() { Filter = filter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Stream stream = File.OpenRead(dialog.FileName);
                        stream.Flush();
                        // Reading the bytes moves the stream, so it is rewound before SetPdfSource
                        // uses it.
                        Pdf.Content = PdfHelper.GetByteArray(stream);
                        stream.Seek(0, SeekOrigin.Begin);
                        SetPdfSource(stream);
                        needSave = true;
                    }
                    catch (Exception)
                    {
                        // Failures while opening or reading the file end here with a generic
                        // message; SetPdfSource handles its own load errors.
                        XtraMessageBox.Show("Error occurred while trying to open Pdf.", "Open Error");
                    }
                }
            }
        }

        private void SetPdfSource(Stream stream)
        {
            try
            {
                if (Viewer != null)
                {
                    // The previous document is closed first so the viewer holds only the new
                    // stream.
                    Viewer.CloseDocument();
                    Viewer.LoadDocument(stream);
                    // pdfLoaded turns true only after a successful load; any exception is
                    // swallowed and leaves the flag as it was.
                    pdfLoaded = true;
                }
                else
                {
                    pdfLoaded = false;
                }
            }
            catch (Exception)
            {

            }
        }

        public override bool NeedSave
        {
            get
            {
                // Until a document is loaded and both services exist, nothing counts as unsaved,
                // whatever the object holds.
                if (Pdf == null || !IsPdfLoaded || Pdf.Session == null || noteService == null || linkService == null)
                {
                    return false;
                }

                // The checks run in this order: missing name, unsaved viewer edits, page edits
                // made here, then object, note and link changes.
                if (Pdf.Name.IsNullOrEmpty())
                {
                    return true;
                }

                if (Viewer.IsDocumentChanged == true)
                {
                    return true;
                }

                if (needSave)
                {
                    return true;
                }

                if (Pdf.HasChanges() || noteService.NotesChanged || linkService.LinksChanged)
                {
                    return true;
                }

                return needSave;
            }
        }

        public override void Save()
        {
            if (Pdf.Name.IsNullOrEmpty())
            {
                // An unnamed PDF goes through the overridden Edit first so the object is named
                // before it is persisted.
                Edit();
            }

            // Edits made inside the viewer are serialized back into Content; page edits have
            // already written Content themselves.
            if (Viewer.IsDocumentChanged == true)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    pdfControl.SaveDocument(stream);

                    stream.Flush();

                    Pdf.Content = stream.ToArray();
                }
            }

            Pdf.SaveChanges(true);
            // The flags are reset only after SaveChanges returns.
            needSave = false;
            linkService.LinksChanged = false;
            noteService.NotesChanged = false;

        }

        public void SaveAs()
        {
            string filter = "PDF Files (*.pdf)|*.pdf";

            using (XtraSaveFileDialog dialog = new XtraSaveFileDialog() { Filter = filter })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Exports the viewer's current document to disk only; Content and the save
                    // flags are not touched.
                    Viewer.SaveDocument(dialog.FileName);
                }
            }
        }

        public override void Delete()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete the current Pdf?", "Delete Confirmation", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                base.Delete();
            }
        }
        #endregion

        #region Notes

        public Control NoteControl
        {
            get => noteService.Control;
        }

        public bool HasNotes
        {
            // False when no object is attached, because the null-conditional comparison yields
            // false.
            get => Pdf?.Notes.Count > 0;
        }

        public void PrintNotes()
        {
            if (Pdf.Notes.Count == 0)
            {
                return;
            }
            WordFileForm form = new WordFileForm();
            form.Text = string.IsNullOrEmpty(Pdf.Name) ? "Pdf Notes" : $"{Pdf.Name} Notes";
            // Notes are listed by page number, one line each; the window title falls back to a
            // fixed text for unnamed PDFs.
            foreach (PdfNote note in Pdf.Notes.OrderBy(c => c.PageNo))
            {
                form.AppendText(note.Content + Environment.NewLine);
            }

            form.Show();
        }

        public void ClearNotes()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to remove all Notes?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                noteService.ClearAllNotes();
                // Clearing is persisted at once instead of waiting for Save.
                Pdf.SaveChanges(true);
            }
        }
        #endregion

        #region Links

        public bool IsLinkSelected
        {
            get
            {
                if (linkService == null)
                {
                    return false;
                }
                return linkService.SelectedLink != null;
            }
        }

        public void AddLink()
        {
            // The link is created in the PDF's session so it is stored with the PDF.
            PdfLink link = new PdfLink(Pdf.Session);

            using (LinkDialog dialog = new LinkDialog(link))
            {
                if (ShowDialog(dialog) == DialogResult.OK)
                {
                    // A new link is tied to the page showing when the dialog is accepted.
                    link.PageNo = Viewer.CurrentPageNumber;
                    Pdf.Links.Add(link);
                    // The full Save runs here, so an unnamed PDF prompts for a name; the links are
                    // redrawn afterwards.
                    Save();
                    linkService.InitializeLinks();
                }
            }
        }

        public void RemoveLink()
        {
            PdfLink link = linkService.SelectedLink;

            if (link != null)
            {
                Pdf.Links.Remove(link);
                link.DeleteObject();

                // The removal is persisted through the full Save before the links are redrawn.
                Save();
                linkService.InitializeLinks();
            }
        }

        public void EditLink(PdfLink link)
        {
            using (LinkDialog dialog = new LinkDialog(link))
            {
                if (ShowDialog(dialog) == DialogResult.OK)
                {
                    // Only the link object is saved here; the PDF's own Save is not called.
                    link.Save();

                    linkService.InitializeLinks();
                }
            }
        }

        public bool HasLinks
        {
            get => Pdf?.Links.Count > 0;
        }

        public void ClearLinks()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to remove all links?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                linkService.ClearAllLinks();
                Pdf.SaveChanges(true);
            }
        }

        public Control LinkControl
        {
            get => linkService.Control;
        }
        #endregion

        public bool IsPdfLoaded
        {
            get => pdfLoaded;
            set
            {
                pdfLoaded = value;
                RaisePropertyChanged("IsPdfLoaded");
            }
        }

        protected override Type GetObjectType()
        {
            return typeof(PdfObject);
        }

        protected override void OnViewModelObjectAttached()
        {
            if (Viewer != null)
            {
                // A newly attached object replaces the viewer's document, or clears it when the
                // object has no content.
                if (Pdf?.Content != null)
                {
                    SetPdfSource(new MemoryStream(Pdf.Content));
                }
                else
                {
                    Viewer.CloseDocument();
                    pdfLoaded = false;
                }
            }

            base.OnViewModelObjectAttached();
        }

        protected override void OnParameterChanged(object parameter)
        {
            if (parameter is PdfObject)
            {
                // A PdfObject parameter becomes the attached object directly; anything else goes
                // to the base handling.
                ViewModelObject = (IModuleObject)parameter;
            }
            else base.OnParameterChanged(parameter);

            // The services are registered after either branch so they attach to the current
            // object.
            RegisterServices();
        }

        public override void Dispose()
        {
            // The viewer control is disposed with the view model, along with both services.
            pdfControl?.Dispose();
            linkService?.Dispose();
            noteService?.Dispose();

            base.Dispose();
        }
    }
}
