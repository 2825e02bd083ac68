/*
 * Keeps one text note per page of a RichEditControl document and shows it in a NoteControl. When
 * visible pages or the selection move the current page index away from currentPageNumber,
 * InitializeNote first stores the control's text into the DocumentPageNote of the old page, then
 * loads the note of the new page. Storing creates a note when the control has content and none
 * exists, and removes and deletes an existing note when the control is empty. currentPageNumber
 * starts at 0, so for page 0 the note loads only through an explicit InitializeNote call.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.Office.Word;
using QuabeRa.Word.Controls;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Services
{
    public class NoteService : INotifyPropertyChanged, IDisposable
    {
        int currentPageNumber;
        RichEditControl viewer;
        IWordModuleViewModel viewModel;
        NoteControl noteControl;

        public NoteService(RichEditControl richEdit, IWordModuleViewModel documentViewModel)
        {
            viewModel = documentViewModel;
            viewer = richEdit;
            viewer.VisiblePagesChanged += Viewer_VisiblePagesChanged;
            viewer.SelectionChanged += Viewer_SelectionChanged;
            noteControl = new NoteControl();
        }

        private int CurrentPageIndex
        {
            get
            {
                // Reads the page index of a page-based view; the active view is cast to
                // PageBasedRichEditView.
                return ((PageBasedRichEditView)viewer.ActiveView).CurrentPageIndex;
            }
        }

        private void Viewer_VisiblePagesChanged(object sender, EventArgs e)
        {
            // The caret is moved to the start of the visible pages so CurrentPageIndex reports the
            // first visible page, then restored so the user's position is kept.
            var initPosition = viewer.Document.CaretPosition;
            viewer.Document.CaretPosition = viewer.ActiveView.GetVisiblePagesRange().Start;
            if (currentPageNumber != CurrentPageIndex)
            {
                InitializeNote(CurrentPageIndex);
            }
            viewer.Document.CaretPosition = initPosition;
        }

        private void Viewer_SelectionChanged(object sender, EventArgs e)
        {
            if (currentPageNumber != CurrentPageIndex)
            {
                InitializeNote(CurrentPageIndex);
            }
        }

        private DocumentObject document
        {
            get
            {
                return this.viewModel.Document;
            }
        }

        public bool NotesChanged { get; set; }

        public System.Windows.Forms.Control Control
        {
            get
            {
                return noteControl;
            }
        }

        public void Clear()
        {
            noteControl.Clear();
        }

        public void ClearAllNotes()
        {
            // Iterates a copy of Notes while each note is deleted.
            foreach (var note in document.Notes.ToList())
            {
                note.DeleteObject();
            }

            Clear();
        }

        public void InitializeNote(int pageNo)
        {
            // Saving before currentPageNumber changes makes the text land on the page it was
            // written for.
            SaveCurrentNote();

            currentPageNumber = pageNo;
            noteControl.Clear();

            // Takes the first note with this page number; a note with empty content leaves the
            // control blank.
            var note = document.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);

            if (note != null && !string.IsNullOrEmpty(note.Content))
            {
                noteControl.Note = note.Content;
            }
        }

        private void SaveCurrentNote()
        {
            var note = document.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);

            // NotesChanged is set only when text is written; deleting an emptied note leaves it as
            // it was.
            if (noteControl.HasContent)
            {
                if (note == null)
                {
                    // A new note is added to the collection and given its page number in the
                    // document's session.
                    note = new DocumentPageNote(document.Session);
                    document.Notes.Add(note);
                    note.PageNo = currentPageNumber;
                }
                note.Content = noteControl.Note;
                NotesChanged = true;
            }
            else if (note != null)
            {
                document.Notes.Remove(note);

                note.DeleteObject();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            if(noteControl != null) { noteControl.Dispose(); }
        }
    }
}
