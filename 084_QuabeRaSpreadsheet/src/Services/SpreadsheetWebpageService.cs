/*
 * Binds a WebUrlControl to the web address stored for the clicked cell and writes address edits
 * back. A mouse-down resolves the cell under the pointer. Setting SelectedCell clears the control,
 * sets its read-only state and loads the Url of the first SpreadsheetCellWebpage whose
 * CellReference matches the cell's A1 reference. When the control raises AddressChangedEvent,
 * SaveCurrentCell creates, updates or removes that cell's record and saves the view model. The
 * readOnly constructor flag keeps the control read-only across all selections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Spreadsheet;
using QuabeRa.Modules.Browser.Controls;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.BusinessObjects;

using SpreadsheetObject = QuabeRa.Office.Spreadsheet.SpreadsheetObject;

namespace QuabeRa.Spreadsheet.Services
{
    /// <summary>
    /// This class is used to offer the user the possibility to view and edit webpages from cell in spreadsheets points
    /// </summary>
    public class SpreadsheetWebpageService : INotifyPropertyChanged, IDisposable
    {
        private ISpreadsheetViewModel viewModel;
        private SpreadsheetControl control;
        /// <summary>
        /// Fixed at construction; while it is true, InitializeWebpage always leaves the control
        /// read-only.
        /// </summary>
        private bool ReadOnly;
        private DevExpress.Spreadsheet.Cell selectedCell;
        private WebUrlControl webpageControl;

        public SpreadsheetWebpageService(SpreadsheetControl spreadsheetControl,
            ISpreadsheetViewModel spreadViewModel, bool readOnly = false)
        { 
            viewModel = spreadViewModel;
            control = spreadsheetControl;

            control.MouseDown += Control_MouseDown;

            webpageControl = new WebUrlControl {  };
            this.webpageControl.AddressChangedEvent += WebpageControl_AddressChangedEvent;

            this.ReadOnly = readOnly;
            // Starts read-only because no cell is selected yet; the first click on a cell unlocks
            // it unless ReadOnly is set.
            this.webpageControl.IsReadOnly = true;
            this.webpageControl.IsAccessible = readOnly;
        }

        private SpreadsheetObject spreadsheetObject { get { return ((IModuleDetailViewModel)viewModel).ViewModelObject as SpreadsheetObject;}
        }

        public void ClearAllWebpages()
        {
            foreach (var browser in spreadsheetObject.Webpages.ToList())
            {
                browser.DeleteObject();
            }
            // Empties the control after the deletions, so it no longer shows the selected cell's
            // address.
            this.webpageControl.Clear();
            viewModel.Save();
        }

        /// <summary>
        /// Set to true in SaveCurrentCell when a stored Url changes; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool WebpagesChanged { set; get; }

        /// <summary>
        /// Get or set the current Spreadsheet cell from the Spreadsheet Control
        /// </summary>
        public DevExpress.Spreadsheet.Cell SelectedCell
        {
            get { return selectedCell; }
            set { selectedCell = value; InitializeWebpage(); }
        }

        public System.Windows.Forms.Control Control
        {
            get { return webpageControl; }
        }

        public void InitializeWebpage()
        {
            this.webpageControl.Clear();

            // The control is editable only when the service is not read-only and a cell is
            // selected, for example readOnly false with cell C2 selected gives IsReadOnly false.
            if(this.ReadOnly || this.SelectedCell == null)
            {
                this.webpageControl.IsReadOnly = true;
            }
            else
            {
                this.webpageControl.IsReadOnly = false;
            }

            if (SelectedCell != null)
            {
                SpreadsheetCellWebpage webpage = spreadsheetObject.Webpages.FirstOrDefault(c => c.CellReference == SelectedCell.GetReferenceA1());
                // A missing record or an empty Url leaves the control cleared.
                if (webpage != null && !string.IsNullOrEmpty(webpage.Url))
                {
                    this.webpageControl.Url = webpage.Url;
                }
            }
        }

        private void SaveCurrentCell()
        {
            // Assumes a cell is selected, because the lookup calls GetReferenceA1 on SelectedCell.
            SpreadsheetCellWebpage browser = spreadsheetObject.Webpages.FirstOrDefault(c => c.CellReference == SelectedCell.GetReferenceA1());
            string url = this.webpageControl.Url;
            // An address failing IsValidUrl returns here, before any record change or save.
            if (!url.IsValidUrl())
                return;

            if (!string.IsNullOrEmpty(url))
            {
                if (browser == null)
                {
                    // A new record is saved with only its cell reference; the comparison below
                    // then copies the control's Url into it when they differ.
                    browser = new SpreadsheetCellWebpage(spreadsheetObject.Session);
                    spreadsheetObject.Webpages.Add(browser);
                    browser.CellReference = SelectedCell.GetReferenceA1();
                    spreadsheetObject.SaveChanges(true);
                }
                // Only an actual change of the stored Url marks WebpagesChanged.
                if (browser.Url != this.webpageControl.Url)
                {
                    browser.Url = this.webpageControl.Url;
                    WebpagesChanged = true;
                }
            }
            else
            {
                // An empty address removes the cell's record, if one exists, from the collection
                // and deletes it.
                if (browser != null)
                {
                    spreadsheetObject.Webpages.Remove(browser);
                    browser.DeleteObject();
                }
            }
            // Saves on every path that passed the validity check, including when nothing changed.
            viewModel.Save();
        }

        private void WebpageControl_AddressChangedEvent(object sender, EventArgs e)
        {
            SaveCurrentCell();
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlocks the control on a click; the SelectedCell setter below then recomputes the
            // read-only state for the new cell.
            if (!this.ReadOnly && this.webpageControl.IsReadOnly)
            {
                this.webpageControl.IsReadOnly = false;
            }
            SelectedCell = control.GetCellFromPoint(e.Location);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Dispose()
        {
            // Disposes only the control this service created; the spreadsheet control and view
            // model come from the caller.
            webpageControl?.Dispose();
        }
    }
}
