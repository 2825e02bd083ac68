/*
 * Shows and stores one note per page in a side panel that follows the PDF viewer's current page.
 * The constructor records the viewer's page, subscribes to page changes and creates the panel, but
 * loads no note, so InitializeNote must be called to fill it for the first page. On a page switch
 * the panel's text is first saved into the note of the page being left, then the new page's note
 * is loaded. NotesChanged is set when modified text is written to a note.
 */
using DevExpress.XtraPdfViewer;
using System;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Interfaces;
using System.Linq;
using QuabeRa.Word.Controls;
using DevExpress.Xpo;
using System.ComponentModel;

namespace QuabeRa.Pdf.Services
{
    public class PdfNoteService : INotifyPropertyChanged
    {
        private IPdfViewModel viewModel;
        private PdfViewer viewer;
        private NoteSidePanelControl noteControl;
        private int currentPageNumber = 1;

        public bool NotesChanged { get; set; }

        private PdfObject pdfObject { get { return viewModel.Pdf; } }

        public System.Windows.Forms.Control Control { get { return noteControl; } }

        public PdfNoteService(PdfViewer pdfViewer, IPdfViewModel pdfViewModel)
        {
            viewModel = pdfViewModel;
            viewer = pdfViewer;
            currentPageNumber = viewer.CurrentPageNumber;
            viewer.CurrentPageChanged += Viewer_CurrentPageChanged;

            noteControl = new NoteSidePanelControl();
        }

        public void Clear()
        {
            noteControl.Clear();
        }

        public void ClearAllNotes()
        {
            // Each note is deleted through a copy of the list; the panel is then emptied without a
            // reload.
            foreach (var item in pdfObject.Notes.ToList())
            {
                item.Delete();
            }

            noteControl.Clear();
        }

        private void Viewer_CurrentPageChanged(object sender, PdfCurrentPageChangedEventArgs e)
        {
            InitializeNote(e.PageNumber);
        }

        public void InitializeNote()
        {
            // Notes stored with page 0 are moved to page 1 and saved once, so they appear on the
            // first page.
            if (pdfObject.Notes.Any(c => c.PageNo == 0))
            {
                foreach (var note in pdfObject.Notes)
                {
                    if(note.PageNo == 0)
                    {
                        note.PageNo = 1;
                    }
                }
                pdfObject.SaveChanges();
            }

            noteControl.Clear();
            // Only the first note for the page is shown; when none exists or its content is empty,
            // the panel stays cleared.
            var pdfNote = pdfObject.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);
            if (pdfNote != null && !String.IsNullOrEmpty(pdfNote.Content))
            {
                noteControl.Note = pdfNote.Content;
            }
        }

        public void InitializeNote(int pageNo)
        {
            if (currentPageNumber != pageNo)
            {
                // Saving must happen before currentPageNumber changes, because SaveCurrentNote
                // looks up the note by currentPageNumber, i.e. the page being left.
                SaveCurrentNote();
                currentPageNumber = pageNo;
                InitializeNote();
            }
        }

        private void SaveCurrentNote()
        {
            PdfNote currentNote = pdfObject.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);

            // With text in the panel, a missing note is created and the text is written only if
            // modified; with an empty panel an existing note is removed and deleted, without
            // setting NotesChanged.
            if (noteControl.HasContent)
            {
                if (currentNote == null)
                {
                    // The new note is created in the PDF object's session and given the page being
                    // left.
                    currentNote = new PdfNote(pdfObject.Session);
                    pdfObject.Notes.Add(currentNote);
                    currentNote.PageNo = currentPageNumber;
                }
                if (noteControl.IsModified)
                {
                    currentNote.Content = noteControl.Note;
                    NotesChanged = true;
                }
            }
            else if (currentNote != null)
            {
                pdfObject.Notes.Remove(currentNote);
                currentNote.Delete();
            }
        }


        #region RaisexProperty

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
