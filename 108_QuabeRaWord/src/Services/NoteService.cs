/*
 * Keeps one note editor in step with the page shown in a rich-text viewer, storing one note text
 * per page in the document's Notes collection. Visible-page and selection events compare the
 * viewer's page index with the tracked page number and call InitializeNote when they differ.
 * InitializeNote saves the editor's text under the page being left, then loads the new page's
 * note. The tracked number starts at zero, so that is the page a note is saved under on the first
 * switch.
 */
using DevExpress.XtraRichEdit;
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Word.BusinessObjects;
using QuabeRa.Word.Controls;
using QuabeRa.Word.Interfaces;
using System.ComponentModel;

namespace QuabeRa.Word.Services
{
    public class NoteService : INotifyPropertyChanged
    {
        /// <summary>
        /// Page whose note the editor currently holds. SaveCurrentNote writes under this number, so
        /// it may change only after saving.
        /// </summary>
        private int currentPageNumber;
        private RichEditControl viewer;
        private IWordModuleViewModel viewModel;

        public NoteService(RichEditControl richEdit, IWordModuleViewModel documentViewModel)
        {
            viewModel = documentViewModel;
            viewer = richEdit;
            viewer.VisiblePagesChanged += Viewer_VisiblePagesChanged;
            viewer.SelectionChanged += Viewer_SelectionChanged;

            noteControl = new NoteControl();
        }

        /// <summary>
        /// Casts the active view to a page-based view; any other view type throws here.
        /// </summary>
        private int CurrentPageIndex => ((PageBasedRichEditView)viewer.ActiveView).CurrentPageIndex;

        private void Viewer_VisiblePagesChanged(object sender, EventArgs e)
        {
            var oldCaretPosition = viewer.Document.CaretPosition;
            // Puts the caret at the start of the visible range so the index read next reflects the
            // first visible page rather than the caret's page; the user's caret is restored
            // afterwards.
            viewer.Document.CaretPosition = viewer.ActiveView.GetVisiblePagesRange().Start;
            if (currentPageNumber != CurrentPageIndex)
            {
                InitializeNote(CurrentPageIndex);
            }
            viewer.Document.CaretPosition = oldCaretPosition;
        }

        private void Viewer_SelectionChanged(object sender, EventArgs e)
        {
            if (currentPageNumber != CurrentPageIndex)
            {
                InitializeNote(CurrentPageIndex);
            }
        }

        private DocumentObject document => viewModel.ViewModelDocument;

        private NoteControl noteControl;

        public bool NotesChanged { get; set; }

        public Control Control => noteControl;

        public void Clear()
        {
            noteControl.Clear();
        }

        public void ClearAllNotes()
        {
            // Loops over a snapshot, so the loop does not depend on Notes staying unchanged while
            // items are deleted.
            foreach (var item in document.Notes.ToList())
            {
                item.Delete();
            }
            Clear();
        }

        public void InitializeNote(int pageNo)
        {
            // Must run before currentPageNumber changes. Moving from page 2 to page 3 stores the
            // editor text under PageNo 2, then clears the editor and loads the note with PageNo 3,
            // if there is one.
            SaveCurrentNote();

            currentPageNumber = pageNo;
            noteControl.Clear();

            var lCurrentNote = document.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);
            // A page with no note or an empty note leaves the editor cleared.
            if (lCurrentNote != null && !string.IsNullOrEmpty(lCurrentNote.Content))
            {
                noteControl.Note = lCurrentNote.Content;
            }
        }

        private void SaveCurrentNote()
        {
            var lCurrentNote = document.Notes.FirstOrDefault(c => c.PageNo == currentPageNumber);
            // Non-empty text creates or updates the note for the tracked page. An empty editor
            // removes and deletes any existing note for that page.
            if (noteControl.HasContent)
            {
                if (lCurrentNote == null)
                {
                    lCurrentNote = new DocumentPageNote(document.Session);
                    document.Notes.Add(lCurrentNote);
                    lCurrentNote.PageNo = currentPageNumber;
                }
                lCurrentNote.Content = noteControl.Note;
                NotesChanged = true;
            }
            else
            {
                if (lCurrentNote != null)
                {
                    document.Notes.Remove(lCurrentNote);
                    lCurrentNote.Delete();
                }
            }
        }

    public event PropertyChangedEventHandler PropertyChanged;
    private void RaisePropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
}
