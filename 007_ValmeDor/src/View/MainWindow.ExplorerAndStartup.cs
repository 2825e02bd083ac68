/*
 * Partial MainWindow code that drives the exchanger explorer grid, the startup sequence and the
 * ribbon commands for reports and comparisons. Grid settings and styles come from
 * IocContainer.AppSettings, and BestFitColumns is the shared re-layout step: it reorders the
 * columns, may show or hide the total-cost column, best-fits widths and resizes the dock panel to
 * match. Sorting, width changes and the cost check items all call it. A mouse click on a data row
 * opens or activates that exchanger's document through ShowExchForm. Startup runs OnLoad, then
 * OnShown, and then a deferred batch that handles the first-run setup, the trial message and the
 * configuration-directory warning.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Snap.Core.API;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ValmeDor.Controls;
using ValmeDor.LicenseMonitor;
using ValmeDor.Repository;
using ValmeDor.MiddleTier;
using ValmeDor.Units;
using ValmeDor.ViewModels;
using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace ValmeDor.View
{
    public partial class MainWindow : RibbonForm
    {
        #region Methods
        /// <summary>
        /// Applies the explorer settings from AppSettings: which optional columns show, the item
        /// column width, and font size deltas for every column. A single wrap setting controls word
        /// wrap for the item, service and option columns.
        /// </summary>
        internal void SetupExplorerGridProperties()
        {
            colService.Visible = IocContainer.AppSettings.ShowServiceColumn;
            colOptionNo.Visible = IocContainer.AppSettings.ShowOptionColumn;
            colItemNo.Width = IocContainer.AppSettings.ExchExplorerItemColWidth;
            colItemNo.AppearanceCell.TextOptions.WordWrap = IocContainer.AppSettings.ExchExplorerWrapItemColText ? WordWrap.Wrap : WordWrap.NoWrap;
            colService.AppearanceCell.TextOptions.WordWrap = IocContainer.AppSettings.ExchExplorerWrapItemColText ? WordWrap.Wrap : WordWrap.NoWrap;
            colOptionNo.AppearanceCell.TextOptions.WordWrap = IocContainer.AppSettings.ExchExplorerWrapItemColText ? WordWrap.Wrap : WordWrap.NoWrap;

            foreach (GridColumn gridColumn in exchExpGridView.Columns)
            {
                gridColumn.AppearanceHeader.FontSizeDelta = IocContainer.AppSettings.ExchExplorerHeaderFontSizeDelta;
                gridColumn.AppearanceCell.FontSizeDelta = IocContainer.AppSettings.ExchExplorerCellFontSizeDelta;
            }
        }

        /// <summary>
        /// The focused, selected and hide-selection row appearances all get the same color, so a
        /// selected row looks the same whether or not the grid has focus.
        /// </summary>
        private void SetStyles()
        {
            tabbedView1.AppearancePage.HeaderActive.BackColor = Styles.RibbonBarBlue;
            exchExpGridView.Appearance.FocusedRow.BackColor = Styles.SelectedItemColor;
            exchExpGridView.Appearance.SelectedRow.BackColor = Styles.SelectedItemColor;
            exchExpGridView.Appearance.HideSelectionRow.BackColor = Styles.SelectedItemColor;
        }

        /// <summary>
        /// Shared re-layout step, called on sorting, on width changes to the editable columns, on
        /// the cost check items and once after the window is shown. Column order and auto width are
        /// always refreshed. Best-fitting and resizing the dock panel happen only when
        /// EnableBestFitColWidth is set.
        /// </summary>
        public void BestFitColumns()
        {
            if (_projectController == null || exchExpGridView == null) {
                return;
            }
            
            UpdateExplorerColumnOrder();
            exchExpGridView.OptionsView.ColumnAutoWidth = true;
            if (!IocContainer.AppSettings.EnableBestFitColWidth) {
                return;
            }

            exchExpGridView.BestFitColumns();
            ResizeExplorerDockPanel();
        }

        /// <summary>
        /// Gives the visible columns consecutive VisibleIndex values in a fixed order: icon, item,
        /// service, option, then the three cost columns. Example: icon shown, service shown, option
        /// hidden, fabrication and installation shown, operating hidden gives icon 0, item 1,
        /// service 2, fabrication 3, installation 4, and the total column lands at 5.
        /// </summary>
        private void UpdateExplorerColumnOrder()
        {
            // The icon column appears only when the project has important messages, so the index
            // sequence starts at 0 with either the icon column or the item column.
            colIconDisplay.Visible = IocContainer.Project.HasImportantMessages;

            int visibleIndex = 0;
            int visibleCostColumnCount = 0;

            if (colIconDisplay.Visible) {
                colIconDisplay.VisibleIndex = visibleIndex++;
            }

            colItemNo.VisibleIndex = visibleIndex++;
            // SetVisibleColumnIndex skips hidden or null columns and leaves the counter as it is,
            // so hidden columns leave no gaps in the sequence.
            SetVisibleColumnIndex(colService, ref visibleIndex);
            SetVisibleColumnIndex(colOptionNo, ref visibleIndex);

            if (SetVisibleColumnIndex(colFabricationPrice, ref visibleIndex)) {
                visibleCostColumnCount++;
            }

            if (SetVisibleColumnIndex(colInstallationCost, ref visibleIndex)) {
                visibleCostColumnCount++;
            }

            if (SetVisibleColumnIndex(colOperatingCost, ref visibleIndex)) {
                visibleCostColumnCount++;
            }

            // A total makes sense only when more than one cost column is shown. With zero or one
            // cost column, VisibleIndex -1 hides the total column in the DevExpress grid.
            colTotalCost.VisibleIndex = visibleCostColumnCount > 1 ? visibleIndex : -1;
        }

        /// <summary>
        /// Returns true and advances the shared counter only when the column exists and is visible.
        /// UpdateExplorerColumnOrder uses the return value to count visible cost columns.
        /// </summary>
        private bool SetVisibleColumnIndex(GridColumn column, ref int visibleIndex)
        {
            if (column == null || !column.Visible) {
                return false;
            }

            column.VisibleIndex = visibleIndex++;
            return true;
        }

        /// <summary>
        /// Sizes the dock panel to fit the visible columns plus the container padding, with a floor
        /// of ScaledLength(100). A wider margin is added when the vertical scrollbar is visible.
        /// Example, if ScaledLength returns its input: columns 60+80+90 plus padding 4+4 give 238,
        /// and a visible scrollbar adds 30, so the width is 268.
        /// </summary>
        private void ResizeExplorerDockPanel()
        {
            // Returns without resizing when the view info is not a GridViewInfo, because the
            // scrollbar state used below cannot be read otherwise.
            if (!(exchExpGridView.GetViewInfo() is GridViewInfo gridViewInfo)) {
                return;
            }

            int columnsWidth = GetVisibleColumnsWidth();
            columnsWidth += dockPanel1_Container.Padding.Left + dockPanel1_Container.Padding.Right;

            int minWidth = MyDpiHelper.ScaledLength(100);
            if (columnsWidth < minWidth) {
                columnsWidth = minWidth;
            }

            int scrollBarWidth = gridViewInfo.VScrollBarPresence == ScrollBarPresence.Visible
                ? MyDpiHelper.ScaledLength(30)
                : MyDpiHelper.ScaledLength(12);
            int dockWidth = columnsWidth + scrollBarWidth;

            // Only the width is set; the height stays the same. The Size is assigned only when the
            // width actually differs.
            if (dockPanel1.Width != dockWidth) {
                dockPanel1.Size = new System.Drawing.Size(dockWidth, dockPanel1.Height);
            }
        }

        /// <summary>
        /// Sums the Width of each visible column. The total does not include padding or the
        /// scrollbar.
        /// </summary>
        private int GetVisibleColumnsWidth()
        {
            int width = 0;
            foreach (GridColumn column in exchExpGridView.Columns) {
                if (column.Visible) {
                    width += column.Width;
                }
            }

            return width;
        }

        /// <summary>
        /// When the grid loses focus, focus moves off the editable item column to the exchanger id
        /// column.
        /// </summary>
        private void exchExpGridView_LostFocus(object sender, EventArgs e)
        {
            if (exchExpGridView.FocusedColumn == colItemNo)
                exchExpGridView.FocusedColumn =
                  colHeatExchangerId;
        }

        private void exchExpGridView_EndSorting(object sender, EventArgs e)
        {
            BestFitColumns();
        }

        private void exchExpGridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Marks Up and Down as handled in the grid's key processing, so these arrow keys do
            // not move the grid's row focus.
            if (e.KeyData == Keys.Down || e.KeyData == Keys.Up) {
                e.Handled = true;
            }

            // F2 always starts editing in the item column, whichever column had focus.
            if (e.KeyData == Keys.F2)
            {
                exchExpGridView.FocusedColumn = colItemNo;
                exchExpGridView.ShowEditor();
                e.Handled = true;
            }
        }

        private void exchExpGridView_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Only width changes to the item, service or option columns start a re-layout, and
            // only when best-fit is enabled.
            if (e.Column == colItemNo || e.Column == colService || e.Column == colOptionNo)
            {
                if (IocContainer.AppSettings.EnableBestFitColWidth) {
                    BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Form type passed to the project controller when it opens an exchanger form that is not
        /// already open.
        /// </summary>
        internal Type ActiveViewFormType { get; set; }

        private void exchExpGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Everything below is decided from one hit test at the mouse position.
            GridHitInfo gridHitInfo = exchExpGridView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));

            // A double-click or more on an editable column puts that column in edit mode and skips
            // the menu and form handling below. BeginInvoke delays ShowEditor until the current
            // mouse event has been processed.
            if (e.Clicks > 1 &&
                (gridHitInfo.Column == colItemNo || gridHitInfo.Column == colService || gridHitInfo.Column == colOptionNo))
            {
                exchExpGridView.FocusedColumn = gridHitInfo.Column;
                BeginInvoke(new MethodInvoker(() => { exchExpGridView.ShowEditor(); }));
                return;
            }

            // The context menu opens only for a right button that is down at this moment and a
            // click away from the column headers. Its row commands show only over a data row, not
            // over a group row or empty space.
            if (e.Button != MouseButtons.None && Control.MouseButtons == MouseButtons.Right && !gridHitInfo.InColumn) {
                bool showMenus = gridHitInfo.InRow && !exchExpGridView.IsGroupRow(gridHitInfo.RowHandle);

                copyMenuItem.Visible = showMenus;
                deleteMenuItem.Visible = showMenus;
                renameMenuItem.Visible = showMenus;
                toolStripSeparatorPasteDelete.Visible = showMenus;
                duplicateMenuItem.Visible = showMenus;
                pastePipingBtn.Visible = showMenus;

                // The Evvotix separator and file-name item are shown only when HtriFileNameNoPath
                // has a value, and then only over a data row.
                if (!string.IsNullOrEmpty(HtriFileNameNoPath)) {
                    toolStripSeparatorEvvotix.Visible = showMenus;
                    evvotixFileNameMenuItem.Visible = showMenus;
                } else {
                    toolStripSeparatorEvvotix.Visible = false;
                    evvotixFileNameMenuItem.Visible = false;
                }

                contextMenuStrip1.Show(exchExpGridControl, gridHitInfo.HitPoint);
                Application.DoEvents();
            }

            // This runs even after the context menu is shown, so right-clicking a data row also
            // selects it and opens its exchanger form. Group rows are left out because they have
            // no exchanger id.
            if (e.Button != MouseButtons.None && 
                gridHitInfo.InRow && 
                !exchExpGridView.IsGroupRow(gridHitInfo.RowHandle))
            {
                string exchId = Convert.ToString(exchExpGridView.GetRowCellValue(gridHitInfo.RowHandle, colHeatExchangerId));
                SelectedExchId = exchId;
                ShowExchForm(exchId);
            }
        }

        /// <summary>
        /// Reuses an open document when one already shows this exchanger id. If the active document
        /// already shows it, nothing happens. Otherwise the open documents are searched, and a
        /// match is activated and made visible. Only when there is no match does the project
        /// controller open a new form.
        /// </summary>
        private void ShowExchForm(string exchId)
        {
            if (tabbedView1.ActiveDocument != null)
            {
                INavigatableForm form = tabbedView1.ActiveDocument.Control as INavigatableForm;
                if (form == null || exchId != form.ExchId)
                {
                    for (int i = 0; i < tabbedView1.Documents.Count; i++)
                    {
                        form = tabbedView1.Documents[i].Control as INavigatableForm;
                        if (form != null && exchId == form.ExchId)
                        {                            
                            (tabbedView1.Documents[i].Control as Form)?.Activate();

                            if (!tabbedView1.Documents[i].Control.Visible) {
                                tabbedView1.Documents[i].Control.Visible = true;
                            }
                            
                            return;
                        }
                    }

                    // Pending window messages are processed before the controller opens a new
                    // form.
                    Application.DoEvents();
                    _projectController.ShowExchForm(exchId, ActiveViewFormType);
                }
            }
            else
            {
                Application.DoEvents();
                _projectController.ShowExchForm(exchId, ActiveViewFormType);
            }
        }

        /// <summary>
        /// Enter while a cell editor is open commits the edit and clears the focused column.
        /// Returning true keeps the key from being processed any further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && exchExpGridView.ActiveEditor != null)
            {
                exchExpGridView.CloseEditor();
                exchExpGridView.FocusedColumn = null;
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Status bar, window state and ribbon color are set before base.OnLoad, so they are
        /// already in place when handlers of the Load event run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            InitializeStatusBar();
            ApplyInitialWindowState();
            ApplyInitialRibbonSettings();

            base.OnLoad(e);
            Resume();
        }

        /// <summary>
        /// The queued batch runs after the Shown handling returns, so the window is displayed
        /// first. Order matters: SetupFirstRun clears IsFirstRun, which lets
        /// UpdateTrialExpirationMessage continue past its first-run check in the same batch.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ApplyDeferredStartupUi();

            BeginInvoke(new MethodInvoker(() =>
            {
                BestFitColumns();
                SetupFirstRun();
                UpdateTrialExpirationMessage();
                ShowConfigurationDirectoryWarningIfNeeded();
            }));
        }

        private void InitializeStatusBar()
        {
            if (IocContainer.LicenseManager != null) {
                // Math.Floor rounds partial days down, for example 12.6 days displays as 12.
                licenseExpirationLabel.Text = $"License expires in {Math.Floor(IocContainer.LicenseManager.DaysRemaining)} days";
            } else {
                licenseExpirationLabel.Text = String.Empty;
            }
            
            versionStatusStripLabel.Text = $"Version {Program.AssemblyVersion}";
        }

        private void ApplyInitialRibbonSettings()
        {
            ribbonControl1.ColorScheme = RibbonControlColorScheme.DarkBlue;
        }

        /// <summary>
        /// Headless mode leaves the window state alone. Only a saved Maximized state is applied;
        /// any other saved state keeps the designer default.
        /// </summary>
        private void ApplyInitialWindowState()
        {
            if (Program.IsHeadlessModeEnabled) {
                return;
            }

            if (IocContainer.AppSettings.MainFormWindowState == FormWindowState.Maximized) {
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Two ribbon pages are made visible only after the form has been shown.
        /// </summary>
        private void ApplyDeferredStartupUi()
        {
            if (!materialProcurementPage.Visible) {
                materialProcurementPage.Visible = true;
            }

            if (!shopModelingRibbonPage.Visible) {
                shopModelingRibbonPage.Visible = true;
            }
        }

        private void UpdateTrialExpirationMessage()
        {
            AppSettings appSettings = IocContainer.AppSettings;
            LicenseManager licenseManager = IocContainer.LicenseManager;
            LicenseStartupResult licenseStatus = IocContainer.ProjectController.LicenseStartupResult;

            // Returns early without a license manager or startup result, and on first run.
            if (licenseManager == null || licenseStatus == null || appSettings.IsFirstRun) {
                return;
            }

            // TrialPromptDate throttles the prompt: no message is set until that date has passed.
            if (DateTime.Today <= appSettings.TrialPromptDate) {
                return;
            }

            double daysRemaining = licenseManager.DaysRemaining;
            // Continues only when fewer than 30 days remain; the check for exactly 1 is also
            // inside that range. Example: 45 days returns here, 12.6 days continues.
            if (!(daysRemaining < 30) && daysRemaining != 1) {
                return;
            }

            // Moves the next possible prompt 9 days ahead. The text shows the days rounded with
            // Math.Round, where 12.6 becomes 13. Zero or negative days give the expires-today
            // wording instead.
            appSettings.TrialPromptDate = DateTime.Now.AddDays(9);
            licenseStatus.ExpirationMessage = daysRemaining > 0
                ? $"License will expire in {Math.Round(daysRemaining, 0)} days.\r\n\r\nContact support@vendor.example to purchase a license."
                : "License will expire today.\r\n\r\nContact support@vendor.example to purchase a license.";
        }

        /// <summary>
        /// Warns at most once per window instance, and only when the user-defined configuration
        /// directory is unavailable. It is skipped only when the license result says explicitly
        /// that no license is available; a null result still shows the warning.
        /// </summary>
        private void ShowConfigurationDirectoryWarningIfNeeded()
        {
            if (_hasShownConfigurationDirectoryWarning) {
                return;
            }

            if (!OptimizerPaths.IsUserDefinedConfigurationDirectoryUnavailable) {
                return;
            }

            if (IocContainer.ProjectController.LicenseStartupResult?.IsLicenseAvailable == false) {
                return;
            }

            _hasShownConfigurationDirectoryWarning = true;
            MessageBoxService.ShowWarning($"The user defined configuration directory '{IocContainer.AppSettings.UserDefinedConfigurationDirectory}' does not exist.\n\nThe program will use the configuration directory '{OptimizerPaths.SettingsDirectory}'.", null);
        }

        private void SetupFirstRun()
        {
            // Runs only on first run, and then only when a license is available or a debugger is
            // attached.
            if (!IocContainer.AppSettings.IsFirstRun ||
                (!_projectController.LicenseStartupResult.IsLicenseAvailable &&
                 !Debugger.IsAttached)) {                                      
                return;
            }

            // Turns off widescreen mode, and the ribbon button that shows it, when MonitorX
            // divided by DpiScale is below 1500. Example: 2560 at scale 2 gives 1280, which
            // switches it off.
            if (MyDpiHelper.MonitorX / MyDpiHelper.DpiScale < 1500 && WidescreenModeEnabled)
            {
                WidescreenModeEnabled = false;
                widescreenModeBtn.Down = false;
            }

            SetupFirstRunForm setupFirstRunForm = new SetupFirstRunForm();
            setupFirstRunForm.ShowDialog(this);

            // Default plant site, shop and currency are applied only to a project with no
            // exchangers, so existing content is not overwritten. When the configured default
            // currency name is not found, the first default currency is used.
            if (IocContainer.Project.ExchCollectionViewModel.Count == 0)
            {
                IocContainer.Project.PlantSiteViewModelInput = IocContainer.PlantRepository.GetDefaultPlantSiteViewModel();
                IocContainer.Project.ShopViewModelInput = IocContainer.ShopRepository.GetDefaultShopViewModelClone();
                IocContainer.Project.Currency =
                    CurrencyRepository.GetCurrencyByName(IocContainer.SharedAppSettings.DefaultCurrency) ?? CurrencyRepository.GetDefaultCurrencies().First();
            }

            // Cleared only after the setup dialog has closed, so an early return above leaves
            // first-run pending for the next start.
            IocContainer.AppSettings.IsFirstRun = false;
        }

        /// <summary>
        /// Trims the column header menu to the items whose caption contains "Sort" or "Best". After
        /// a RemoveAt, i is decremented, so the item that moves into the freed slot is checked as
        /// well.
        /// </summary>
        private void exchExpGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
            {
                DevExpress.XtraGrid.Menu.GridViewColumnMenu menu = e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu;
                for (int i = 0; i < menu.Items.Count; i++)
                {
                    DevExpress.Utils.Menu.DXMenuItem dxMenuItem = menu.Items[i];

                    if (!dxMenuItem.Caption.Contains("Sort") &&
                         !dxMenuItem.Caption.Contains("Best"))
                    {
                        menu.Items.RemoveAt(i);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// Each cost check item toggles its column and then re-lays out the grid, which also
        /// recomputes whether the total column shows.
        /// </summary>
        private void purchaseCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            colFabricationPrice.Visible = purchaseCheckItem.Checked;
            BestFitColumns();
        }

        private void installCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            colInstallationCost.Visible = installCheckItem.Checked;
            BestFitColumns();
        }

        private void operationCheckItem_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            colOperatingCost.Visible = operationCheckItem.Checked;
            BestFitColumns();
        }

        /// <summary>
        /// Reads the state from widescreenModeBtn, not from the event sender.
        /// </summary>
        private void outputWindowBtn_DownChanged(object sender, ItemClickEventArgs e)
        {
            WidescreenModeEnabled = widescreenModeBtn.Down;
        }

        /// <summary>
        /// Attaches ribbon click handlers as lambdas. Call it once: each call adds another copy of
        /// every handler.
        /// </summary>
        private void SetupButtonClickEvents()
        {
            printAirCoolerQuote.ItemClick += (s, a) =>
            {
                ReportServer.ViewReport(IocContainer.ReportRepository.GetReport(ReportTypes.AirCoolerSalesQuotation),
                    ReportServer.GetAirCoolerSalesQuotationDatasources());
            };

            printShellTubeQuote.ItemClick += (s, a) =>
            {
                ReportServer.ViewReport(IocContainer.ReportRepository.GetReport(ReportTypes.ShellTubeSalesQuotation), 
                    ReportServer.GetShellTubeSalesQuotationDatasources());
            };

            printComparisonReport.ItemClick += (s, a) =>
            {
                ShowDesignComparison();
            };

            printEstimateResults.ItemClick += (s, a) =>
            {
                ShowPrintForm(false);
            };

            printCodeCalcs.ItemClick += (s, a) =>
            {
                ShowPrintForm(true);
            };

            printCodeCalcsBtn.ItemClick += (s, a) =>
            {
                ShowPrintForm(true);
            };

            // Tuning needs at least one equipment type. With exactly one, the selection dialog is
            // skipped and the rates form opens directly. With more, the rates form opens only if
            // the selection dialog returns OK.
            tuneShopBtn.ItemClick += (s, a) =>
            {
                var tuneShopModeSelectForm = new TuneShopRatesSetupForm(IocContainer.Project.ShopViewModelInput);
                if (tuneShopModeSelectForm.EquipmentTypeCount == 0) {
                    return;
                }

                if (tuneShopModeSelectForm.EquipmentTypeCount == 1)
                {
                    TuneShopRatesForm tuneShopRatesForm = new TuneShopRatesForm(IocContainer.Project.ShopViewModelInput, tuneShopModeSelectForm.EquipmentRatesViewModel);
                    tuneShopRatesForm.ShowDialog(this);
                }
                else if (tuneShopModeSelectForm.ShowDialog() == DialogResult.OK)
                {
                    TuneShopRatesForm tuneShopRatesForm = new TuneShopRatesForm(IocContainer.Project.ShopViewModelInput, tuneShopModeSelectForm.EquipmentRatesViewModel);
                    tuneShopRatesForm.ShowDialog(this);
                }
            };

            shopComparisonBtn.ItemClick += (s, a) =>
            {
                ShopComparisonSetupForm shopComparisonSetupForm = new ShopComparisonSetupForm();
                shopComparisonSetupForm.Initialize();
                shopComparisonSetupForm.ShowDialog(this);
            };

            designComparisonReportBtn.ItemClick += (sender, args) =>
            {
                ShowDesignComparison();
            };

            editShellTubeQuotationPriceBtn.ItemClick += (a, b) =>
            {
                var quotationForm = new ShellTubeSalesQuotationForm();
                MyDpiHelper.ShowAutoSizedDialog(quotationForm, this);
            };

            editAirCoolerQuotationPriceBtn.ItemClick += (s, a) =>
            {
                var airCoolerSalesQuotationForm = new AirCoolerSalesQuotationForm();
                MyDpiHelper.ShowAutoSizedDialog(airCoolerSalesQuotationForm, this);
            };

            // The stored Snap bytes are loaded into the designer, and the stream is disposed once
            // the dialog call returns.
            airCoolerQuotationResportDesignerBtn.ItemClick += (s, a) =>
            {
                Report report = IocContainer.ReportRepository.GetReport(ReportTypes.AirCoolerSalesQuotation);
                ReportDesignerForm reportDesigner = new ReportDesignerForm(report, ReportServer.GetAirCoolerSalesQuotationDatasources());
                using (MemoryStream stream = new MemoryStream(report.SnapFile))
                {
                    reportDesigner.snapControl1.LoadDocument(stream, SnapDocumentFormat.Snap);
                    MyDpiHelper.ShowAutoSizedDialog(reportDesigner, this);
                }
            };

            airCoolerQuotationExportBtn.ItemClick += (s, a) =>
            {
                ReportServer.ShowExportDialog(IocContainer.ReportRepository.GetReport(ReportTypes.AirCoolerSalesQuotation),
                    this,
                    ReportServer.GetAirCoolerSalesQuotationDatasources());
            };

            // When the quotation has no number, "Quotation" is passed as the name.
            emailAirCoolerQuoteBtn.ItemClick += (s, a) =>
            {
                ReportServer.Email(IocContainer.ReportRepository.GetReport(ReportTypes.AirCoolerSalesQuotation),
                    ReportServer.GetAirCoolerSalesQuotationDatasources(),
                    IocContainer.Project.AirCoolerSalesQuotationViewModel.ContactPersonViewModel,
                    true,
                    IocContainer.Project.AirCoolerSalesQuotationViewModel.Number ?? "Quotation");
            };

            // A null required file name ends the command with no comparison. With an optional
            // file, the two files are compared against each other. Otherwise the required file is
            // compared with the active project.
            projectComparisonBtn.ItemClick += (s, a) =>
            {
                ProjectComparisonSetupForm projectComparisonSetup = new ProjectComparisonSetupForm();
                projectComparisonSetup.ShowDialog(this);

                if (projectComparisonSetup.FileNameRequired == null) {
                    return;
                }

                ProjectComparisonViewModel comparisonViewModel = new ProjectComparisonViewModel();
                if (projectComparisonSetup.FileNameOptional != null) {
                    comparisonViewModel.CompareProjects(projectComparisonSetup.FileNameOptional, projectComparisonSetup.FileNameRequired);
                } else {
                    comparisonViewModel.CompareProjectToActiveProject(projectComparisonSetup.FileNameRequired);
                }

                // Output forms are created only for equipment kinds that have results and are
                // passed to SetupView together. Their grids are refreshed after SetupView.
                reportsPage.Visible = true;
                ShellTubeOutputForm shellTubeOutputForm = null;
                AirCoolerOutputForm airCoolerOutputForm = null;
                List<Form> outputForms = new List<Form>();
                if (comparisonViewModel.ShellTubeOutputViewModels.Count > 0)
                {
                    shellTubeOutputForm = new ShellTubeOutputForm(comparisonViewModel);
                    outputForms.Add(shellTubeOutputForm);
                }

                if (comparisonViewModel.AirCoolerOutputViewModels.Count > 0)
                {
                    airCoolerOutputForm = new AirCoolerOutputForm(comparisonViewModel);
                    outputForms.Add(airCoolerOutputForm);
                }

                SetupView(outputForms);

                airCoolerOutputForm?.RefreshGrid();
                shellTubeOutputForm?.RefreshGrid();
            };
        }

        /// <summary>
        /// Does the same as the project comparison command, but for any IComparisonViewModel and
        /// with vessel output as a third possible form.
        /// </summary>
        internal void ShowComparisonReport(IComparisonViewModel comparisonViewModel)
        {
            reportsPage.Visible = true;
            ShellTubeOutputForm shellTubeOutputForm = null;
            AirCoolerOutputForm airCoolerOutputForm = null;
            VesselOutputForm vesselOutputForm = null;
            List<Form> outputForms = new List<Form>();

            if (comparisonViewModel.ShellTubeOutputViewModels.Count > 0)
            {
                shellTubeOutputForm = new ShellTubeOutputForm(comparisonViewModel);
                outputForms.Add(shellTubeOutputForm);
            }

            if (comparisonViewModel.AirCoolerOutputViewModels.Count > 0)
            {
                airCoolerOutputForm = new AirCoolerOutputForm(comparisonViewModel);
                outputForms.Add(airCoolerOutputForm);
            }

            if (comparisonViewModel.VesselOutputViewModels.Count > 0)
            {
                vesselOutputForm = new VesselOutputForm(comparisonViewModel);
                outputForms.Add(vesselOutputForm);
            }

            SetupView(outputForms);
            airCoolerOutputForm?.RefreshGrid();
            shellTubeOutputForm?.RefreshGrid();
            vesselOutputForm?.RefreshGrid();
        }
        #endregion

        #region Events
        /// <summary>
        /// Shell-and-tube quotation export, using the same report and data sources as the print
        /// command.
        /// </summary>
        private void quoteExportBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportServer.ShowExportDialog(IocContainer.ReportRepository.GetReport(ReportTypes.ShellTubeSalesQuotation), this, ReportServer.GetShellTubeSalesQuotationDatasources());
        }

        /// <summary>
        /// When the quotation has no number, "Quotation" is passed as the name.
        /// </summary>
        private void emailQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportServer.Email(IocContainer.ReportRepository.GetReport(ReportTypes.ShellTubeSalesQuotation), 
                                ReportServer.GetShellTubeSalesQuotationDatasources(), 
                                IocContainer.Project.ShellTubeSalesQuotationViewModel.ContactPersonViewModel,
                                true, 
                                IocContainer.Project.ShellTubeSalesQuotationViewModel.Number ?? "Quotation");
        }

        /// <summary>
        /// Edits the email settings of the shell-and-tube sales quotation report in a modal dialog.
        /// </summary>
        private void salesQuoteEmailSettingsBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportEmailSettingsForm reportEmailSettingsForm = new ReportEmailSettingsForm(IocContainer.ReportRepository.GetReport(ReportTypes.ShellTubeSalesQuotation));
            reportEmailSettingsForm.ShowDialog(this);
        }

        private void emailPurchaseQuoteBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            PurchaseQuotationEmailForm dialog = new PurchaseQuotationEmailForm();
            MyDpiHelper.ShowAutoSizedDialog(dialog, this);
        }

        /// <summary>
        /// Same settings dialog as for sales quotes, but for the purchase quotation report.
        /// </summary>
        private void purchaseQuoteEmailSettingsBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReportEmailSettingsForm reportEmailSettingsForm = new ReportEmailSettingsForm(IocContainer.ReportRepository.GetReport(ReportTypes.PurchaseQuotation));
            reportEmailSettingsForm.ShowDialog(this);
        }
        #endregion
    }
}
