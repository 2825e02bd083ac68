/*
 * Handles the main window's ribbon buttons and grid context-menu items, mostly by passing the
 * current heat exchanger selection (SelectedExch or SelectedExchId) to _projectController or by
 * opening a modal dialog owned by this window. The report template buttons fetch a stored report,
 * build its data sources and load its Snap bytes into a designer form. The calculation handlers
 * check the grid's row count and the _isCalculating flag before calling RunCalcs. Several handlers
 * call CloseEditors before they act on the grid's data. Disposing the window also exits the
 * application.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using ValmeDor.Controls;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ValmeDor.View
{
    public partial class MainWindow : RibbonForm
    {
        /// <summary>
        /// Builds the designer from the stored shell-and-tube sales quotation report and its data
        /// sources, then loads the report's SnapFile bytes into the designer's Snap control before
        /// it is shown.
        /// </summary>
        private void salesQuotationTemplateBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rptDesignForm = IocContainer.ReportRepository.GetReport(ReportTypes.ShellTubeSalesQuotation);
            var t = new ReportDesignerForm(rptDesignForm, ReportServer.GetShellTubeSalesQuotationDatasources());
            // The dialog is shown inside the using block, so the stream is disposed only after the
            // modal designer returns.
            using (var sr = new MemoryStream(rptDesignForm.SnapFile))
            {
                t.snapControl1.LoadDocument(sr, DevExpress.Snap.Core.API.SnapDocumentFormat.Snap);
                t.ShowAutoSizedDialog(this);
            }
        }

        private void purchaseQuotationTemplateBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rptDesignForm = IocContainer.ReportRepository.GetReport(ReportTypes.PurchaseQuotation);
            // Data sources come from the project's first purchase quotation view model;
            // FirstOrDefault passes null when the project has none.
            var t = new ReportDesignerForm(rptDesignForm, ReportServer.GetPurchaseQuotationDatasources(IocContainer.Project.PurchaseQuotationViewModels.FirstOrDefault()));
            using (var sr = new MemoryStream(rptDesignForm.SnapFile))
            {
                t.snapControl1.LoadDocument(sr, DevExpress.Snap.Core.API.SnapDocumentFormat.Snap);
                t.ShowAutoSizedDialog(this);
            }
        }

        private void helpBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Help.ShowHelp(this, "help.chm");
        }

        private void requestButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new RequestForm();
            form.ShowDialog(this);
        }

        private void siteCondBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new PlantSitesForm();
            form.ShowAutoSizedDialog(this);
        }

        /// <summary>
        /// Unlike most item actions, this one passes the selected view model itself rather than its
        /// id.
        /// </summary>
        private void removeEvvotixLinkBtn_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _projectController.RemoveLinkWithHtri(SelectedExch);
        }
        /// <summary>
        /// Starts a second process from the same executable instead of clearing this window, so the
        /// currently open project stays loaded here.
        /// </summary>
        private void newProjectBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            var startInfo = new ProcessStartInfo(Application.ExecutablePath)
            {
                UseShellExecute = false
            };

            // Under a debugger the new instance receives the "debug" argument; otherwise it starts
            // with no arguments.
            if (Debugger.IsAttached)
            {
                startInfo.Arguments = "debug";
            }
            Process.Start(startInfo);
        }

        private void openProjectBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            _projectController.OpenExchOptFile();
        }

        /// <summary>
        /// The reset runs only when CloseProject returns true. MDI children are closed first, then
        /// the project and the view are reset, the explorer grid selector is hidden and the status
        /// goes back to "Ready".
        /// </summary>
        private void closeProjectBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_projectController.CloseProject())
            {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            _projectController.ResetProject();
            ResetViewToDefault(null);
                ExplGridSelectorVisible = false;
            CalcStatus = "Ready";
        }

        }

        private void exitBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves to the project's current FileName, with a wait cursor shown for the length of the
        /// synchronous save.
        /// </summary>
        private void saveProjectBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _projectController.SaveProjectToFile(IocContainer.Project.FileName);
            Cursor = Cursors.Default;
        }

        private void saveAsBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same call as the save handler but with null instead of the project's FileName.
            _projectController.SaveProjectToFile(null);
        }

        private void deleteItemBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            _projectController.DeleteItem(SelectedExchId);
        }

        /// <summary>
        /// Context-menu twin of the ribbon delete button; both delete by the selected item's id.
        /// </summary>
        private void deleteItem_Click(object sender, EventArgs e)
        {
            _projectController.DeleteItem(SelectedExchId);
        }

        /// <summary>
        /// Closes any open grid editor before syncing the selected item; the import-and-run handler
        /// below syncs without that step.
        /// </summary>
        private void importEVVOTIX_Click(object sender, EventArgs e)
        {
            CloseEditors();
            _projectController.SyncWithHtriFile(SelectedExchId);
        }

        /// <summary>
        /// Syncs the selected item, then calculates only that item by passing a one-element id
        /// list.
        /// </summary>
        private void importAndRun_Click(object sender, EventArgs e)
        {
            _projectController.SyncWithHtriFile(SelectedExchId);
            _projectController.RunCalcs(new List<string>() { SelectedExchId });
        }

        private void importAsNewItem_Click(object sender, EventArgs e)
        {
            // The clone is taken before the HTRI link is removed from the original, and the sync
            // and the calculation then target the clone's id rather than the original item.
            var selectedExchClone = IocContainer.Project.GetHeatExchClone(SelectedExch, exchExpGridView.FocusedRowHandle);
            _projectController.RemoveLinkWithHtri(SelectedExch);
            // The form, sync and calculation all use the clone's id, so the original item is left
            // without its link and is not recalculated.
            _projectController.ShowExchForm(selectedExchClone.Id);
            _projectController.SyncWithHtriFile(selectedExchClone.Id);
            _projectController.RunCalcs(new List<string>() { selectedExchClone.Id });
        }

        private void linkEvvotixBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid there is no selection to link, so a message is shown and
            // LinkExchWithHtri is never called.
            if (exchExpGridView.RowCount == 0)
            {
                XtraMessageBox.Show("Add a heat exchanger to import");
                return;
            }

            _projectController.LinkExchWithHtri(SelectedExchId);
        }

        private void launchEvvotixBtn_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads the file name cell of the first selected row and launches it; the context-menu
            // handler below does exactly the same.
            _projectController.LaunchHtriFile(exchExpGridView.GetRowCellValue(exchExpGridView.GetSelectedRows()[0], colEvvotixFileName).ToString());
        }

        private void launchXchangerSuiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _projectController.LaunchHtriFile(exchExpGridView.GetRowCellValue(exchExpGridView.GetSelectedRows()[0], colEvvotixFileName).ToString());
        }
        /// <summary>
        /// Calculates the selected item only when an MDI child is active, the grid has rows and no
        /// calculation is running; if any check fails the click does nothing.
        /// </summary>
        private void calcItemBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                if (exchExpGridView.RowCount != 0)
                {
                    if (!_isCalculating)
                    {
                        CloseEditors();
                        _projectController.RunCalcs(new List<string>() { SelectedExchId });
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the single-item button, this one does not require an active MDI child, only rows
        /// in the grid and no calculation already running.
        /// </summary>
        private void calcAllItemBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (exchExpGridView.RowCount != 0)
            {
                if (!_isCalculating)
                {
                    CloseEditors();
                    _projectController.RunCalcsAllItems();
                }
            }
        }

        /// <summary>
        /// Renaming is done in place: the item number column is focused and its cell editor is
        /// opened on the focused row.
        /// </summary>
        private void renameItem_Click(object sender, EventArgs e)
        {
            exchExpGridView.FocusedColumn = colItemNo;
            exchExpGridView.ShowEditor();
        }

        private void copyItemBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copy only records the current selection in CopiedExch; the ribbon and context-menu
            // handlers behave the same.
            CopiedExch = SelectedExch;
        }
        private void copyItem_Click(object sender, EventArgs e)
        {
            CopiedExch = SelectedExch;
        }
        private void currencyBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new CurrencyForm();
            form.ShowDialog(this);
        }
        private void programOptionsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new ProgramDefaultsForm();
            form.ShowDialog(this);
        }

        private void sendFeedbackBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            string s = "mailto:support@vendor.example";
            // Opens a mailto link through the shell; any exception, such as no registered mail
            // handler, falls back to a message box that shows the address.
            try
            {
                System.Diagnostics.Process.Start(s);
            }
            catch
            {
                XtraMessageBox.Show("Please send your comments to support@vendor.example.\n\nWe look forward to hearing from you :)", "ValmeDor",
      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void websiteBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }
        private void aboutExchOptBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var form = new AboutBox();
            form.ShowDialog(this);
        }

        /// <summary>
        /// Adds the item under a default name, opens its form, then opens the item number editor so
        /// the user can rename it at once, and scrolls the focused row into view.
        /// </summary>
        private void newAirCoolerBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            var airCooler = new AirCoolerViewModel();
            _projectController.AddHeatExchanger(airCooler, "New Air Cooler");
            _projectController.ShowExchForm(airCooler.Id);
            exchExpGridView.FocusedColumn = colItemNo;
            exchExpGridView.ShowEditor();
            exchExpGridView.MakeRowVisible(exchExpGridView.FocusedRowHandle);
        }

        /// <summary>
        /// Same sequence as the air cooler button, using a shell-and-tube view model and its own
        /// default name.
        /// </summary>
        private void newShellAndTubeBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            var shellAndTube = new ShellTubeViewModel();
            _projectController.AddHeatExchanger(shellAndTube, "New Shell and Tube");
            _projectController.ShowExchForm(shellAndTube.Id);
            exchExpGridView.FocusedColumn = colItemNo;
            exchExpGridView.ShowEditor();
            exchExpGridView.MakeRowVisible(exchExpGridView.FocusedRowHandle);
        }
        /// <summary>
        /// Several files can be picked at once and all are passed in one list; a cancelled dialog
        /// adds nothing.
        /// </summary>
        private void newExchUsingEvvotixFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            var openFileDialog = new OpenFileDialog()
            {
                Filter = "HTRI files (*.htri, *.dat)|*.htri;*.dat",
                Title = "Select Xchanger Suite File(s)",
                Multiselect = true
            };
            DialogResult result = openFileDialog.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                _projectController.AddNewExchUsingHtriFiles(openFileDialog.FileNames.ToList());
                exchExpGridView.MakeRowVisible(exchExpGridView.FocusedRowHandle);
            }
            openFileDialog.Multiselect = false;
        }

        private void printPrevBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowPrintForm(false);
        }

        /// <summary>
        /// Calls CheckInputRevised(true) first, then prints only the grid's visible rows, so the
        /// current grid filtering decides what the print form receives.
        /// </summary>
        public void ShowPrintForm(bool isCodeCalcPrint)
        {
            _projectController.CheckInputRevised(true);
            var visibleRows = exchExpGridView.GetVisibleRows<ExchViewModel>();
            var exchanges = new BindingList<ExchViewModel>(visibleRows);
            // The print form is 100 pixels narrower and shorter than this window; for example a
            // 1280x800 window gives a 1180x700 form.
            var printForm = new PrintForm(exchanges, new System.Drawing.Size(Width - 100, Height - 100), isCodeCalcPrint);
            // The flag is set only while the modal print dialog is open and is cleared as soon as
            // it returns.
            IsPringing = true;
            printForm.ShowAutoSizedDialog(this);
            IsPringing = false;
        }

        private void ribbonControl1_ShowCustomizationMenu(object sender, RibbonCustomizationMenuEventArgs e)
        {
            // Clearing the links leaves the ribbon's customization menu with no entries.
            e.CustomizationMenu.ItemLinks.Clear();
        }

        private void materialDatabaseBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();
            var f = new MaterialDatabaseListForm();
            f.ShowDialog(this);
        }
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowFabOptionsForm();
        }

        /// <summary>
        /// Fabrication process view models are reset after the shop configuration dialog closes,
        /// whatever the dialog's result.
        /// </summary>
        private void ShowFabOptionsForm()
        {
            var form = new ShopConfigurationListForm();
            form.ShowAutoSizedDialog(this);
            IocContainer.Project.ResetFabricationProcessViewModels();
        }

        private void vendorsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var contactPersonForm = new ContactPersonsForm();
            contactPersonForm.ShowAutoSizedDialog(this);
        }

        private void purchaseRequestBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var purchaseQuotationsForm = new PurchaseQuotationListForm();
            purchaseQuotationsForm.ShowAutoSizedDialog(this);
        }

        private void shopsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The false argument opens the standard shop list; the custom shops handler below
            // passes true and sets its own title.
            ShopsForm form = new ShopsForm(false);
            form.ShowDialog(this);
        }

        private void customShopsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShopsForm form = new ShopsForm(true) { Text = "User Defined Shops" };
            form.ShowDialog(this);
        }
                /// <summary>
                /// After the designer components and the base form are disposed, Application.Exit
                /// is called, so disposing this window also ends the application.
                /// </summary>
                protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            Application.Exit();
        }
    }
}
