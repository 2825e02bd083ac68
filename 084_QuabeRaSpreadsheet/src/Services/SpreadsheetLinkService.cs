/*
 * Keeps a LinksControl in step with the spreadsheet cell the user clicks. Each mouse-down on the
 * SpreadsheetControl resolves the cell under the pointer, and setting SelectedCell rebuilds the
 * list from the spreadsheet object's links whose CellReference equals that cell's A1 reference.
 * Edit and remove requests raised by the list are passed to the view model. Edits are then saved,
 * and removals reload the list. The spreadsheet object is read from the view model on every
 * access, so the view model must also implement IModuleDetailViewModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Core.BusinessObjects;

using SpreadsheetObject = QuabeRa.Office.Spreadsheet.SpreadsheetObject;

namespace QuabeRa.Spreadsheet.Services
{
    /// <summary>
    /// This class is used to offer the user all of the links done to a certain cell of the spreadsheet
    /// </summary>
    public class SpreadsheetLinkService : INotifyPropertyChanged, IDisposable
    {
        private ISpreadsheetViewModel viewModel;
        private SpreadsheetControl control;
        private LinksControl linkControl;
        /// <summary>
        /// The cell last resolved from a mouse-down or set by a caller; while it is null the list
        /// stays empty.
        /// </summary>
        private DevExpress.Spreadsheet.Cell selectedCell;

        public SpreadsheetLinkService(SpreadsheetControl spreadsheetControl, ISpreadsheetViewModel spreadViewModel)
        {
            viewModel = spreadViewModel;
            control = spreadsheetControl;
            control.MouseDown += Control_MouseDown;

            linkControl = new LinksControl {  };
            // This is applied once, at construction, so a later change of viewModel.ReadOnly does
            // not reach the list control.
            if (viewModel.ReadOnly)
            {
                this.linkControl.SetReadOnly();
            }

            this.linkControl.EditSelectedLink += LinkControl_EditSelectedLink;
            this.linkControl.RemoveSelectedLink += LinkControl_RemoveSelectedLink;
        }

        public void ClearAllLinks()
        {
            // Iterates a copy, so removing from spreadObject.Links inside the loop does not alter
            // the sequence being enumerated.
            foreach (var link in spreadObject.Links.ToList())
            {
                link.DeleteObject();
                spreadObject.Links.Remove(link);
            }

            viewModel.Save();
            // Reloads so that the list shows the selected cell's now-empty set of links.
            InitializeLinks();
        }

        public System.Windows.Forms.Control Control
        {
            get { return linkControl; }
        }

        /// <summary>
        /// The cast throws if the view model is not an IModuleDetailViewModel, and the "as" gives
        /// null if its object is not a SpreadsheetObject.
        /// </summary>
        private SpreadsheetObject spreadObject { get { return ((IModuleDetailViewModel)viewModel).ViewModelObject as SpreadsheetObject; } }

        /// <summary>
        /// Get or set the current Spreadsheet cell from the Spreadsheet Control
        /// </summary>
        public DevExpress.Spreadsheet.Cell SelectedCell
        {
            get { return selectedCell; }
            // Every assignment rebuilds the list, even when the same cell is assigned again.
            set { selectedCell = value; InitializeLinks(); }
        }

        /// <summary>
        /// Return the selected link from the list
        /// </summary>
        public SpreadsheetCellLink SelectedLink => (SpreadsheetCellLink)this.linkControl.SelectedLink;

        public void InitializeLinks()
        {
            // Resets the list first, so a null cell leaves it empty instead of still showing the
            // previous cell's links.
            this.linkControl.Links = new List<QuabeRa.Office.Interfaces.IUrlLink>();
            if (SelectedCell == null) return;

            // Matching is exact string equality on the A1 reference, for example a link stored as
            // "B3" appears only while cell B3 is selected.
            List<SpreadsheetCellLink> list = spreadObject.Links.Where(c => c.CellReference == SelectedCell.GetReferenceA1()).ToList();
            if (list != null)
            {
                this.linkControl.Links = list.ToList<QuabeRa.Office.Interfaces.IUrlLink>();
            }
        }

        private void LinkControl_RemoveSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // RemoveLink receives no argument; the reload afterwards drops the removed link
                // from the list.
                viewModel.RemoveLink();
                InitializeLinks();
            }
        }

        private void LinkControl_EditSelectedLink(object sender, EventArgs e)
        {
            if (SelectedLink != null)
            {
                // The edited link is saved at once, but the list is not reloaded here.
                viewModel.EditLink(SelectedLink);
                viewModel.Save();
            }
        }
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            SelectedCell = control.GetCellFromPoint(e.Location);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            // Disposes only the list control this service created; the spreadsheet control and
            // view model come from the caller.
            linkControl?.Dispose();
        }
    }
}
