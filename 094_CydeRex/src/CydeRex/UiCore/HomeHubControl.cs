/*
 * Builds a home screen of tile buttons grouped into labelled sections, and opens the screen behind
 * each tile. When the control loads, ConfigureButtons picks a start-args type for each button
 * according to App.Instance.InstanceType (HQ, CS or any other), or hides the button outright.
 * ConfigureButton then looks that type up among the registered plugin modules, gives the button
 * the plugin's image, stores the type in Tag and attaches Button_Click. Button_Click passes the
 * stored type and the constructor's inline flag to UIController.CreateModule. CheckAlerts is
 * separate from the buttons: it reads the data warehouse's last calendar date and flags the fiscal
 * calendar tile as that date gets close.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using CydeRex.Args;
using CydeRex.Custom.TellaNex.Args;
using CydeRex.Hq.Args;
using CydeRex.Shared.Args;
using CydeRex.Store.Args;
using PosRefreshStartArgs = CydeRex.Store.Args.PosRefreshStartArgs;
// Names that two Args namespaces declare: the hub's buttons name the shared ones (no module of either namespace
// registers an inventory batch list or default markups, so those tiles stay hidden), and the head-office real-time
// sales, which it opens only on HQ.
using InventoryBatchListStartArgs = CydeRex.Shared.Args.InventoryBatchListStartArgs;
using DefaultMarkupsStartArgs = CydeRex.Shared.Args.DefaultMarkupsStartArgs;
using RealtimeSalesStartArgs = CydeRex.Hq.Args.RealtimeSalesStartArgs;
using WELVANIX.UI;

using WELVANIX.UI.Args;

namespace CydeRex.UiCore
{
    public partial class HomeHubControl : UserControl
    {
        /// <summary>
        /// Passed to UIController.CreateModule on every tile click; only the second constructor can
        /// set it to true.
        /// </summary>
        private bool _launchInline = false;

        /// <summary>
        /// A call with no arguments binds to this overload rather than to the one with the optional
        /// parameter, so the inline flag stays false.
        /// </summary>
        public HomeHubControl()
        {
            // Builds the layout and subscribes HomeHubControl_Load; the buttons get no targets or
            // click handlers until Load fires.
            InitializeComponent();
        }

        public HomeHubControl(bool launchInline = false)
        {
            InitializeComponent();
            // Set after layout but before Load, so the flag is already in place by the time any
            // button can be clicked.
            _launchInline = launchInline;
        }

        /// <summary>
        /// Days left is the last date_dim calendar date minus today, in whole days because both
        /// sides are dates without time. If that date is 20 days ahead, the label reads "20 days
        /// left", shows, and the tile turns black; at 5 days a warning also appears; at 40 days the
        /// label hides and the tile's colours are put back. A date already past gives a negative
        /// count, which passes both thresholds.
        /// </summary>
        public void CheckAlerts()
        {
            if (App.Instance.InstanceType != InstanceType.CS)
            {
                using (var conn = new SqlConnection(App.Instance.Connection.DwConnectString))
                {
                    var maxDate = conn.ExecuteScalar<DateTime>("select max(calendar_date) from date_dim");
                    var diff = maxDate.Date.Subtract(DateTime.Today).TotalDays;

                    // The n0 format shows the count with no decimals and with group separators.
                    lblFiscalCalendar.Text = $"{diff:n0} days left";
                    // The label appears only within 31 days of the calendar's end.
                    lblFiscalCalendar.Visible = (diff <= 31);

                    if (lblFiscalCalendar.Visible)
                    {
                        // Highlights the tile that opens the fiscal calendar screen while the
                        // countdown is showing.
                        btnFiscalCalendar.Appearance.BackColor = Color.Black;
                        btnFiscalCalendar.Appearance.ForeColor = Color.White;

                        // The warning is repeated on each call while 7 or fewer days remain, and
                        // ParentForm is its owner.
                        if (diff <= 7)
                            WELVANIX.UI.Messenger.Warn(
                                $"Fiscal calendar will run out in {diff} days. It must be extended before then for sales & movement to be processed at that time.",
                                ParentForm);
                    }
                    else
                    {
                        // Colours are restored only if an earlier call turned the tile black, so a
                        // tile left at its normal colours is not touched.
                        if (btnFiscalCalendar.Appearance.BackColor == Color.Black)
                        {
                            // btnDwSetup sits in the same section with the same style, and nothing
                            // here recolours it, so its colours serve as the normal ones.
                            btnFiscalCalendar.Appearance.BackColor = btnDwSetup.Appearance.GetBackColor();
                            btnFiscalCalendar.Appearance.ForeColor = btnDwSetup.Appearance.GetForeColor();
                        }
                    }
                }
            }
            else
            {
                // CS installations never query the data warehouse here; the countdown label is
                // simply hidden.
                lblFiscalCalendar.Visible = false;
            }
        }

        /// <summary>
        /// Buttons that are hidden directly in this method never reach ConfigureButton, so they get
        /// no image, Tag or click handler. A button that does reach ConfigureButton can still end
        /// up hidden when no plugin is registered for its type or the current user lacks access.
        /// </summary>
        private void ConfigureButtons()
        {
            // HQ and other installations open different item maintenance screens from the same
            // tile.
            if (App.Instance.InstanceType == InstanceType.HQ)
                ConfigureButton(btnItemMaintenance, typeof(HqItemMaintStartArgs));
            else
                ConfigureButton(btnItemMaintenance, typeof(StoreItemMaintStartArgs));

            ConfigureButton(btnPriceBatches, typeof(PriceBatchListStartArgs));
            ConfigureButton(btnProductGroups, typeof(ProductGroupsStartArgs));
            if (App.Instance.InstanceType == InstanceType.HQ)
                ConfigureButton(btnCoupons, typeof(HqCouponMaintStartArgs));
            else
                ConfigureButton(btnCoupons, typeof(CouponMaintStartArgs));
            ConfigureButton(btnDynamicItemReporting, typeof(DynamicItemReportingStartArgs));
            ConfigureButton(btnScanback, typeof(ScanbackAdListStartArgs));
            ConfigureButton(btnInventoryBatches, typeof(InventoryBatchListStartArgs));
            ConfigureButton(btnCostAdjustments, typeof(CostAdjustmentReportStartArgs));

            // HQ has no orders tiles, so these two are hidden without a plugin lookup.
            if (App.Instance.InstanceType == InstanceType.HQ)
            {
                btnOrders.Visible = false;
                btnAbsOrdering.Visible = false;
            }
            else
            {
                ConfigureButton(btnOrders, typeof(OrdersPageStartArgs));
                ConfigureButton(btnAbsOrdering, typeof(AbsOrderingStartArgs));
            }

            ConfigureButton(btnAllowBatches, typeof(AllowanceBatchListStartArgs));
            ConfigureButton(btnCostBatches, typeof(CostBatchListStartArgs));
            // CS installations hide the cost adjustment types tile; all others wire it.
            if (App.Instance.InstanceType == InstanceType.CS)
                btnCostAdj.Visible = false;
            else
                ConfigureButton(btnCostAdj, typeof(CostAdjustmentTypesStartArgs));

            if (App.Instance.InstanceType == InstanceType.HQ)
            {
                btnInvoices.Visible = false;
            }
            else
            {
                ConfigureButton(btnInvoices, typeof(InvoiceListArgs));
            }

            // Invoice reconciliation shows everywhere except CS, while plain invoices are hidden
            // only on HQ.
            if (App.Instance.InstanceType != InstanceType.CS)
            {
                ConfigureButton(btnInvoiceReconciliation, typeof(ReceivingReconciliationStartArgs));
            }
            else
            {
                btnInvoiceReconciliation.Visible = false;
            }
            ConfigureButton(btnReceivingProfitability, typeof(ReceivingProfitabilityStartArgs));

            // On HQ the whole Point-Of-Sale section goes, its heading included; its flow panel
            // stays in place with nothing visible in it.
            if (App.Instance.InstanceType == InstanceType.HQ)
            {
                lblPointOfSale.Visible = false;
                btnPosMonitor.Visible = false;
                btnPosLog.Visible = false;
                btnMassUpdate.Visible = false;
            }
            else
            {
                ConfigureButton(btnPosMonitor, typeof(PosMonitorStartArgs));
                ConfigureButton(btnPosLog, typeof(PosLogHistoryStartArgs));
                ConfigureButton(btnMassUpdate, typeof(PosRefreshStartArgs));
            }

            if (App.Instance.InstanceType == InstanceType.HQ)
                btnLabelRequests.Visible = false;
            else
                ConfigureButton(btnLabelRequests, typeof(LabelRequestsStartArgs));

            ConfigureButton(btnLabelBatches, typeof(LabelBatchListStartArgs));

            // Both Hq.Args and Store.Args declare this type name and both namespaces are imported,
            // so each side has to be qualified to compile.
            if (App.Instance.InstanceType == InstanceType.HQ)
                ConfigureButton(btnItemMovement, typeof(Hq.Args.ItemSetRecapReportStartArgs));
            else
                ConfigureButton(btnItemMovement, typeof(Store.Args.ItemSetRecapReportStartArgs));

            ConfigureButton(btnProductAudit, typeof(ProductAuditReportStartArgs));
            if (App.Instance.InstanceType == InstanceType.HQ)
                ConfigureButton(btnShelfAudit, typeof(ShelfAuditStartArgs));
            else
                ConfigureButton(btnShelfAudit, typeof(ShelfAuditSummaryStartArgs));
            if (App.Instance.InstanceType == InstanceType.HQ)
                ConfigureButton(btnItemLists, typeof(Hq.Args.HqItemListStartArgs));
            else
                ConfigureButton(btnItemLists, typeof(ItemListsStartArgs));

            if (App.Instance.InstanceType == InstanceType.HQ)
                btnWicItems.Visible = false;
            else
                ConfigureButton(btnWicItems, typeof(WicItemListStartArgs));
            ConfigureButton(btnItemsSoldNoLocation, typeof(SalesWithNoLocationStartArgs));
            ConfigureButton(btnItemsInMultipleBatches, typeof(ItemsInMultipleBatchesReportStartArgs));

            ConfigureButton(btnKnownLoss, typeof(KnowLossStartArgs));

            if (App.Instance.InstanceType == InstanceType.HQ)
                btnUnappliedBatches.Visible = false;
            else
                ConfigureButton(btnUnappliedBatches, typeof(UnappliedBatches));

            ConfigureButton(btnSupplierCompare , typeof(SupplierCompareStartArgs));

            ConfigureButton(btnSalesByGroup, typeof(SalesByGroupStartArgs));
            ConfigureButton(btnSalesByDepartment, typeof(SalesByDepartmentStartArgs));
            ConfigureButton(btnSalesByStore, typeof(SalesByStoreStartArgs));
            ConfigureButton(btnBucketSales, typeof(BucketSalesArgs));
            ConfigureButton(btnHourlySales, typeof(HourlySalesArgs));
            // On HQ the today's sales tile opens the head-office real-time sales screen named by
            // the alias at the top of the file.
            if (App.Instance.InstanceType == InstanceType.HQ)
                ConfigureButton(btnTodaysSales, typeof(RealtimeSalesStartArgs));
            else
                ConfigureButton(btnTodaysSales, typeof(TodaysSalesStartArgs));
            ConfigureButton(btnSalesByQuarter, typeof(WeeklyQuarterlyYearlySalesSummaryStartArgs));
            ConfigureButton(btnPctChangeScorecard, typeof(SalesPercentChangeScorecardStartArgs));

            ConfigureButton(btnBrands, typeof(BrandsStartArgs));
            ConfigureButton(btnCalendarEvents, typeof(EventCalendarStartArgs));
            ConfigureButton(btnCategoryStructure, typeof(CategoryClassSetupStartArgs));
            // The data warehouse setup tile follows the same CS rule as the fiscal calendar
            // countdown.
            if(App.Instance.InstanceType != InstanceType.CS)
                ConfigureButton(btnDwSetup, typeof(DwSetupStargArgs));
            else
                btnDwSetup.Visible = false;
            ConfigureButton(btnDefaultMarkups, typeof(DefaultMarkupsStartArgs));
            ConfigureButton(btnDepartments, typeof(DepartmentsStartArgs));
            // Wired only outside CS, the same installations on which CheckAlerts reads the fiscal
            // calendar.
            if (App.Instance.InstanceType != InstanceType.CS)
                ConfigureButton(btnFiscalCalendar, typeof(FiscalCalendarStartArgs));
            ConfigureButton(btnInventoryBatchDescrs, typeof(InventoryBatchDescriptionsStartArgs));
            if (App.Instance.InstanceType == InstanceType.HQ)
                btnHhItemMaintProfiles.Visible = false;
            else
                ConfigureButton(btnHhItemMaintProfiles, typeof(ItemMaintProfileListStartArgs));
            ConfigureButton(btnLabelAndSignDesigns, typeof(ShelfLabelAndSignDesignsStartArgs));
            ConfigureButton(btnPriceBatchTypes, typeof(PriceBatchTypesStartArgs));
            ConfigureButton(btnProductTypes, typeof(ProductTypesStartArgs));
            ConfigureButton(btnSplitCharges, typeof(SplitChargeStartArgs));
            ConfigureButton(btnSecurity, typeof(SecurityModuleArgs));
            ConfigureButton(btnStoreSetup, typeof(StoreSetupStargArgs));
            ConfigureButton(btnScheduledTasks, typeof(SgCrondEntriesStartArgs));
            ConfigureButton(btnSuppliers, typeof(VendorListStartArgs));
            ConfigureButton(btnSettings, typeof(SettingsModuleArgs));
            ConfigureButton(btnUomCodes, typeof(UnitOfMeasuresStartArgs));

            if (App.Instance.InstanceType == InstanceType.HQ)
                btnBackRoom.Visible = false;
            else
                ConfigureButton(btnBackRoom, typeof(BackroomInquiryStartArgs));
            // Batch assignment and file import are hidden on CS; the other utilities in this block
            // hide on HQ instead.
            if (App.Instance.InstanceType != InstanceType.CS)
                ConfigureButton(btnBatchAssign, typeof(PriceBatchAssignmentStartArgs));
            else
                btnBatchAssign.Visible = false;
            if (App.Instance.InstanceType == InstanceType.HQ)
                btnItemLocations.Visible = false;
            else
                ConfigureButton(btnItemLocations, typeof(ItemLocationsStartArgs));
            if (App.Instance.InstanceType != InstanceType.CS)
                ConfigureButton(btnFileImport, typeof(FileImportListStartArgs));
            else
                btnFileImport.Visible = false;
            ConfigureButton(btnSalesAdjustment, typeof(DwSalesAdjustmentStartArgs));
            if (App.Instance.InstanceType == InstanceType.HQ)
                btnScanSheets.Visible = false;
            else
                ConfigureButton(btnScanSheets, typeof(ScanSheetsStartArgs));
            ConfigureButton(btnTlogBrowser, typeof(IbmSaTlogBrowserStartArgs));
        }

        private void ConfigureButton(SimpleButton button, Type type)
        {
            // A type with no registered plugin (a screen this installation lacks) leaves its button
            // hidden, as the installation-type checks in ConfigureButtons hide the others.
            if (!UIController.RegisteredPluginModules.TryGetValue(type, out var plugin))
            {
                button.Visible = false;
                return;
            }
            // Uses the large image when the plugin has one and otherwise falls back to the small
            // one.
            button.ImageOptions.Image = plugin.LargeImage != null ? plugin.LargeImage : plugin.SmallImage;
            // Button_Click reads the module type back from Tag, so Tag must hold the start-args
            // Type.
            button.Tag = type;
            button.Click += Button_Click;
            // Access is checked against the plugin's module type name, so a screen that is
            // registered but forbidden still gets its handler while its tile stays hidden.
            button.Visible = UIController.CurrentPrincipalCanAccessModule(plugin.ModuleType.FullName);
        }

        /// <summary>
        /// Subscribed in InitializeComponent; runs the button setup once the control is loaded.
        /// </summary>
        private void HomeHubControl_Load(object sender, EventArgs e)
        {
            ConfigureButtons();
        }

        /// <summary>
        /// Opens the screen for a tile by handing its stored Type and the inline flag to
        /// UIController.CreateModule.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            // Clicks from anything other than a SimpleButton carrying a Type in its Tag are
            // ignored.
            if (!(sender is SimpleButton)) return;
            if (((SimpleButton) sender).Tag == null) return;
            if (!(((SimpleButton) sender).Tag is Type type)) return;

            // The using block limits the cursor change to the time spent inside CreateModule.
            using (new CursorChanger())
            {
                UIController.CreateModule(type, _launchInline);
            }
        }
    }
}
