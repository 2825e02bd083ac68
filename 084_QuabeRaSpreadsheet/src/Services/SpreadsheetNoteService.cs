/*
 * Shows the note attached to the last clicked spreadsheet cell in a NoteSidePanelControl. Each
 * mouse-down resolves the cell under the pointer. Setting SelectedCell clears the panel and fills
 * it with the content of the first note whose CellReference matches the cell's A1 reference, and
 * the view model is saved when a note is shown. ClearAllNotes deletes every note object, empties
 * the panel and saves. The panel is created disabled.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Word.Controls;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Core.BusinessObjects;

using SpreadsheetObject = QuabeRa.Office.Spreadsheet.SpreadsheetObject;

namespace QuabeRa.Spreadsheet.Services
{
    /// <summary>
    /// This class is used to offer the user the possibility to view and edit notes from cell in spreadsheets points
    /// </summary>
    public class SpreadsheetNoteService : INotifyPropertyChanged, IDisposable
    {
        private ISpreadsheetViewModel viewModel;
        private SpreadsheetControl control;
        private DevExpress.Spreadsheet.Cell selectedCell;
        private NoteSidePanelControl noteControl;

        public SpreadsheetNoteService(SpreadsheetControl spreadsheetControl, ISpreadsheetViewModel spreadViewModel)
        {
            viewModel = spreadViewModel;
            control = spreadsheetControl;

            control.MouseDown += Control_MouseDown;

            noteControl = new NoteSidePanelControl {
            };

            noteControl.Enabled = false;
        }

        public void ClearAllNotes()
        {
            // Iterates a copy of Notes, so the enumerated sequence stays fixed while each note is
            // deleted.
            foreach (var note in spreadObject.Notes.ToList())
                note.DeleteObject();

            // Empties the panel directly instead of going through InitializeNote.
            Clear();
            viewModel.Save();
        }

        /// <summary>
        /// The cast throws if the view model is not an IModuleDetailViewModel; the result is null
        /// if the object is not a SpreadsheetObject.
        /// </summary>
        private SpreadsheetObject spreadObject { get { return ((IModuleDetailViewModel)viewModel).ViewModelObject as SpreadsheetObject; } }

        /// <summary>
        /// Get or set the current Spreadsheet cell from the Spreadsheet Control
        /// </summary>
        public DevExpress.Spreadsheet.Cell SelectedCell
        {
            get { return selectedCell; }
            // Every assignment reloads the panel from the notes collection.
            set { selectedCell = value; InitializeNote(); }
        }

        public System.Windows.Forms.Control Control
        {
            get { return noteControl; }
        }

        public void Clear()
        {
            noteControl.Clear();
        }

        public void InitializeNote()
        {
            // Clears before the null check, so a null cell leaves the panel empty.
            noteControl.Clear();
            if (SelectedCell == null) return;
            // If several notes share one A1 reference, only the first is shown.
            var note = spreadObject.Notes.FirstOrDefault(c => c.CellReference == SelectedCell.GetReferenceA1());
            // A note with null or empty content leaves the panel empty and skips the save.
            if (note != null && !string.IsNullOrEmpty(note.Content))
            {
                noteControl.Note = note.Content;
                viewModel.Save();
            }
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            // Runs on every mouse-down, so the panel follows the clicked cell.
            SelectedCell = control.GetCellFromPoint(e.Location);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            noteControl?.Dispose();
        }
    }
}
