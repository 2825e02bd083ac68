/*
 * Keeps one free-text note per PDF page in a side panel. On a page change, the panel's text is
 * saved to the note of the page being left before the note of the new page is loaded. That save
 * creates, updates or deletes the note depending on the panel's content. The panel is enabled only
 * while a PDF is loaded, following IsPdfLoaded changes on the view model. NotesChanged records
 * that note text was written.
 */
using DevExpress.XtraPdfViewer;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Pdf;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Word.Controls;

namespace QuabeRa.Pdf.Services
{
    public class PdfNoteService : INotifyPropertyChanged, IDisposable
    {
        private IPdfViewModel viewModel;
        private PdfViewer viewer;
        private NoteSidePanelControl noteControl;
        private int currentPageNumber = 1;

        /// <summary>
        /// No note is loaded here; the panel stays empty until InitializeNote runs or the page
        /// changes.
        /// </summary>
        public PdfNoteService(PdfViewer pdfViewer, IPdfViewModel pdfViewModel)
        {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            currentPageNumber = viewer.CurrentPageNumber;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;
            noteControl = new NoteSidePanelControl();
            noteControl.Enabled = pdfViewModel.IsPdfLoaded;
            viewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        public bool NotesChanged { get; set; }

        private PdfObject pdfObject
        {
            get { return viewModel.Pdf; }
        }

        public Control Control
        {
            get { return noteControl; }
        }

        public void Clear()
        {
            noteControl.Clear();
        }

        /// <summary>
        /// Deletes each note object while iterating a copy of Notes, then empties the panel.
        /// </summary>
        public void ClearAllNotes()
        {
            foreach (var item in pdfObject.Notes.ToList())
            {
                item.DeleteObject();
            }
            Clear();
        }

        /// <summary>
        /// A page change turns the panel on even if it was disabled, then swaps the notes.
        /// </summary>
        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            if (!noteControl.Enabled)
            {
                noteControl.Enabled = true;
            }
            InitializeNote(e.PageNumber);
        }

        /// <summary>
        /// Only IsPdfLoaded changes are acted on; other property changes are ignored.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsPdfLoaded")
            {
                noteControl.Enabled = viewModel.IsPdfLoaded;
            }
        }

        /// <summary>
        /// Notes stored with page 0 are moved to page 1 and saved. The panel is cleared first, so a
        /// page with no note, or a note with empty content, shows blank.
        /// </summary>
        public void InitializeNote()
        {
            if (pdfObject.Notes.Any(c => c.PageNo == 0))
            {
                foreach (var item in pdfObject.Notes)
                {
                    if (item.PageNo == 0)
                    {
                        item.PageNo = 1;
                    }
                }
                pdfObject.SaveChanges(true);
            }
            noteControl.Clear();
            var note = pdfObject.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);
            if (note != null && !string.IsNullOrEmpty(note.Content))
            {
                noteControl.Note = note.Content;
            }
        }

        /// <summary>
        /// The save must run before currentPageNumber changes, because SaveCurrentNote looks up the
        /// note by that field; in the other order, the old page's text would be written to the new
        /// page.
        /// </summary>
        public void InitializeNote(int pageNo)
        {
            if (currentPageNumber != pageNo)
            {
                SaveCurrentNote();
                currentPageNumber = pageNo;
                InitializeNote();
            }
        }

        /// <summary>
        /// Text in the panel with no note for the page creates a new note on that page, but content
        /// is written only when the panel reports a modification. An empty panel deletes any
        /// existing note for the page.
        /// </summary>
        private void SaveCurrentNote()
        {
            var note = pdfObject.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);
            if (noteControl.HasContent)
            {
                if (note == null)
                {
                    note = new PdfNote(pdfObject.Session);
                    pdfObject.Notes.Add(note);
                    note.PageNo = currentPageNumber;
                }
                if (noteControl.IsModified)
                {
                    note.Content = noteControl.Note;
                    NotesChanged = true;
                }
            }
            else
            {
                if (note != null)
                {
                    pdfObject.Notes.Remove(note);
                    note.DeleteObject();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unsubscribes from the view model so that the view model no longer holds a reference to
        /// this service.
        /// </summary>
        public void Dispose()
        {
            viewModel.PropertyChanged -= ViewModel_PropertyChanged;
            noteControl?.Dispose();
        }
    }
}
