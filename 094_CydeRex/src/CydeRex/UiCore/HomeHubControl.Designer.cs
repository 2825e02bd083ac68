using DevExpress.XtraEditors;

namespace CydeRex.UiCore
{
    partial class HomeHubControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btnCostAdjustments = new DevExpress.XtraEditors.SimpleButton();
            btnScanback = new DevExpress.XtraEditors.SimpleButton();
            btnAbsOrdering = new DevExpress.XtraEditors.SimpleButton();
            btnCostBatches = new DevExpress.XtraEditors.SimpleButton();
            btnAllowBatches = new DevExpress.XtraEditors.SimpleButton();
            btnInvoices = new DevExpress.XtraEditors.SimpleButton();
            btnOrders = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            btnMassUpdate = new DevExpress.XtraEditors.SimpleButton();
            btnPosLog = new DevExpress.XtraEditors.SimpleButton();
            btnPosMonitor = new DevExpress.XtraEditors.SimpleButton();
            lblPointOfSale = new DevExpress.XtraEditors.LabelControl();
            btnLabelBatches = new DevExpress.XtraEditors.SimpleButton();
            btnLabelRequests = new DevExpress.XtraEditors.SimpleButton();
            btnDynamicItemReporting = new DevExpress.XtraEditors.SimpleButton();
            btnProductGroups = new DevExpress.XtraEditors.SimpleButton();
            btnPriceBatches = new DevExpress.XtraEditors.SimpleButton();
            btnCoupons = new DevExpress.XtraEditors.SimpleButton();
            lblWork = new DevExpress.XtraEditors.LabelControl();
            btnItemMaintenance = new DevExpress.XtraEditors.SimpleButton();
            btnUnappliedBatches = new DevExpress.XtraEditors.SimpleButton();
            btnBatchAssign = new DevExpress.XtraEditors.SimpleButton();
            btnSuppliers = new DevExpress.XtraEditors.SimpleButton();
            btnScanSheets = new DevExpress.XtraEditors.SimpleButton();
            btnInvoiceReconciliation = new DevExpress.XtraEditors.SimpleButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            btnBrands = new DevExpress.XtraEditors.SimpleButton();
            btnCalendarEvents = new DevExpress.XtraEditors.SimpleButton();
            btnCategoryStructure = new DevExpress.XtraEditors.SimpleButton();
            btnDefaultMarkups = new DevExpress.XtraEditors.SimpleButton();
            btnDepartments = new DevExpress.XtraEditors.SimpleButton();
            btnInventoryBatchDescrs = new DevExpress.XtraEditors.SimpleButton();
            btnHhItemMaintProfiles = new DevExpress.XtraEditors.SimpleButton();
            btnLabelAndSignDesigns = new DevExpress.XtraEditors.SimpleButton();
            btnPriceBatchTypes = new DevExpress.XtraEditors.SimpleButton();
            btnProductTypes = new DevExpress.XtraEditors.SimpleButton();
            btnSplitCharges = new DevExpress.XtraEditors.SimpleButton();
            btnUomCodes = new DevExpress.XtraEditors.SimpleButton();
            btnStoreSetup = new DevExpress.XtraEditors.SimpleButton();
            btnDwSetup = new DevExpress.XtraEditors.SimpleButton();
            btnSalesAdjustment = new DevExpress.XtraEditors.SimpleButton();
            btnSecurity = new DevExpress.XtraEditors.SimpleButton();
            btnSettings = new DevExpress.XtraEditors.SimpleButton();
            btnScheduledTasks = new DevExpress.XtraEditors.SimpleButton();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnItemMovement = new DevExpress.XtraEditors.SimpleButton();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            btnSalesByGroup = new DevExpress.XtraEditors.SimpleButton();
            btnSalesByDepartment = new DevExpress.XtraEditors.SimpleButton();
            btnSalesByStore = new DevExpress.XtraEditors.SimpleButton();
            btnBucketSales = new DevExpress.XtraEditors.SimpleButton();
            btnTodaysSales = new DevExpress.XtraEditors.SimpleButton();
            btnSalesByQuarter = new DevExpress.XtraEditors.SimpleButton();
            btnPctChangeScorecard = new DevExpress.XtraEditors.SimpleButton();
            btnProductAudit = new DevExpress.XtraEditors.SimpleButton();
            btnShelfAudit = new DevExpress.XtraEditors.SimpleButton();
            btnItemLists = new DevExpress.XtraEditors.SimpleButton();
            btnWicItems = new DevExpress.XtraEditors.SimpleButton();
            btnItemsSoldNoLocation = new DevExpress.XtraEditors.SimpleButton();
            btnItemLocations = new DevExpress.XtraEditors.SimpleButton();
            btnItemsInMultipleBatches = new DevExpress.XtraEditors.SimpleButton();
            btnBackRoom = new DevExpress.XtraEditors.SimpleButton();
            btnInventoryBatches = new DevExpress.XtraEditors.SimpleButton();
            btnKnownLoss = new DevExpress.XtraEditors.SimpleButton();
            btnReceivingProfitability = new DevExpress.XtraEditors.SimpleButton();
            btnTlogBrowser = new DevExpress.XtraEditors.SimpleButton();
            btnFileImport = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            btnCostAdj = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            btnSupplierCompare = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            btnHourlySales = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            btnFiscalCalendar = new DevExpress.XtraEditors.SimpleButton();
            pnlButtons = new DevExpress.XtraEditors.PanelControl();
            lblFiscalCalendar = new DevExpress.XtraEditors.LabelControl();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            flowLayoutPanel4.SuspendLayout();
            flowLayoutPanel5.SuspendLayout();
            flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            flowLayoutPanel7.SuspendLayout();
            flowLayoutPanel8.SuspendLayout();
            flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlButtons).BeginInit();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // btnCostAdjustments
            // 
            btnCostAdjustments.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnCostAdjustments.Appearance.Options.UseFont = true;
            btnCostAdjustments.Appearance.Options.UseTextOptions = true;
            btnCostAdjustments.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnCostAdjustments.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnCostAdjustments.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCostAdjustments.Location = new System.Drawing.Point(1180, 4);
            btnCostAdjustments.Margin = new System.Windows.Forms.Padding(4);
            btnCostAdjustments.Name = "btnCostAdjustments";
            btnCostAdjustments.Size = new System.Drawing.Size(188, 108);
            btnCostAdjustments.TabIndex = 42;
            btnCostAdjustments.TabStop = false;
            btnCostAdjustments.Text = "Cost Adjustments";
            // 
            // btnScanback
            // 
            btnScanback.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnScanback.Appearance.Options.UseFont = true;
            btnScanback.Appearance.Options.UseTextOptions = true;
            btnScanback.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnScanback.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnScanback.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnScanback.Location = new System.Drawing.Point(156, 120);
            btnScanback.Margin = new System.Windows.Forms.Padding(4);
            btnScanback.Name = "btnScanback";
            btnScanback.Size = new System.Drawing.Size(144, 108);
            btnScanback.TabIndex = 41;
            btnScanback.TabStop = false;
            btnScanback.Text = "Scanback";
            // 
            // btnAbsOrdering
            // 
            btnAbsOrdering.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnAbsOrdering.Appearance.Options.UseFont = true;
            btnAbsOrdering.Appearance.Options.UseTextOptions = true;
            btnAbsOrdering.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnAbsOrdering.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnAbsOrdering.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAbsOrdering.Location = new System.Drawing.Point(4, 120);
            btnAbsOrdering.Margin = new System.Windows.Forms.Padding(4);
            btnAbsOrdering.Name = "btnAbsOrdering";
            btnAbsOrdering.Size = new System.Drawing.Size(140, 108);
            btnAbsOrdering.TabIndex = 40;
            btnAbsOrdering.TabStop = false;
            btnAbsOrdering.Text = "Abs Orders";
            // 
            // btnCostBatches
            // 
            btnCostBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnCostBatches.Appearance.Options.UseFont = true;
            btnCostBatches.Appearance.Options.UseTextOptions = true;
            btnCostBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnCostBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnCostBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCostBatches.Location = new System.Drawing.Point(300, 4);
            btnCostBatches.Margin = new System.Windows.Forms.Padding(4);
            btnCostBatches.Name = "btnCostBatches";
            btnCostBatches.Size = new System.Drawing.Size(140, 108);
            btnCostBatches.TabIndex = 39;
            btnCostBatches.TabStop = false;
            btnCostBatches.Text = "Cost Chgs";
            // 
            // btnAllowBatches
            // 
            btnAllowBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnAllowBatches.Appearance.Options.UseFont = true;
            btnAllowBatches.Appearance.Options.UseTextOptions = true;
            btnAllowBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnAllowBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnAllowBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAllowBatches.Location = new System.Drawing.Point(152, 4);
            btnAllowBatches.Margin = new System.Windows.Forms.Padding(4);
            btnAllowBatches.Name = "btnAllowBatches";
            btnAllowBatches.Size = new System.Drawing.Size(140, 108);
            btnAllowBatches.TabIndex = 38;
            btnAllowBatches.TabStop = false;
            btnAllowBatches.Text = "Allowances";
            // 
            // btnInvoices
            // 
            btnInvoices.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnInvoices.Appearance.Options.UseFont = true;
            btnInvoices.Appearance.Options.UseTextOptions = true;
            btnInvoices.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnInvoices.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnInvoices.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnInvoices.Location = new System.Drawing.Point(4, 4);
            btnInvoices.Margin = new System.Windows.Forms.Padding(4);
            btnInvoices.Name = "btnInvoices";
            btnInvoices.Size = new System.Drawing.Size(228, 67);
            btnInvoices.TabIndex = 37;
            btnInvoices.TabStop = false;
            btnInvoices.Text = "Invoices";
            // 
            // btnOrders
            // 
            btnOrders.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnOrders.Appearance.Options.UseFont = true;
            btnOrders.Appearance.Options.UseTextOptions = true;
            btnOrders.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOrders.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnOrders.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnOrders.Location = new System.Drawing.Point(4, 4);
            btnOrders.Margin = new System.Windows.Forms.Padding(4);
            btnOrders.Name = "btnOrders";
            btnOrders.Size = new System.Drawing.Size(140, 108);
            btnOrders.TabIndex = 36;
            btnOrders.TabStop = false;
            btnOrders.Text = "Orders";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.LineVisible = true;
            labelControl3.Location = new System.Drawing.Point(688, 23);
            labelControl3.Margin = new System.Windows.Forms.Padding(6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(436, 31);
            labelControl3.TabIndex = 35;
            labelControl3.Text = "Suppliers";
            // 
            // btnMassUpdate
            // 
            btnMassUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnMassUpdate.Appearance.Options.UseFont = true;
            btnMassUpdate.Appearance.Options.UseTextOptions = true;
            btnMassUpdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnMassUpdate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnMassUpdate.Location = new System.Drawing.Point(4, 154);
            btnMassUpdate.Margin = new System.Windows.Forms.Padding(4);
            btnMassUpdate.Name = "btnMassUpdate";
            btnMassUpdate.Size = new System.Drawing.Size(228, 67);
            btnMassUpdate.TabIndex = 34;
            btnMassUpdate.TabStop = false;
            btnMassUpdate.Text = "Mass Update";
            // 
            // btnPosLog
            // 
            btnPosLog.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnPosLog.Appearance.Options.UseFont = true;
            btnPosLog.Appearance.Options.UseTextOptions = true;
            btnPosLog.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnPosLog.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnPosLog.Location = new System.Drawing.Point(4, 79);
            btnPosLog.Margin = new System.Windows.Forms.Padding(4);
            btnPosLog.Name = "btnPosLog";
            btnPosLog.Size = new System.Drawing.Size(228, 67);
            btnPosLog.TabIndex = 33;
            btnPosLog.TabStop = false;
            btnPosLog.Text = "Pos Log";
            // 
            // btnPosMonitor
            // 
            btnPosMonitor.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnPosMonitor.Appearance.Options.UseFont = true;
            btnPosMonitor.Appearance.Options.UseTextOptions = true;
            btnPosMonitor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnPosMonitor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnPosMonitor.Location = new System.Drawing.Point(4, 4);
            btnPosMonitor.Margin = new System.Windows.Forms.Padding(4);
            btnPosMonitor.Name = "btnPosMonitor";
            btnPosMonitor.Size = new System.Drawing.Size(228, 67);
            btnPosMonitor.TabIndex = 32;
            btnPosMonitor.TabStop = false;
            btnPosMonitor.Text = "Pos Monitor";
            // 
            // lblPointOfSale
            // 
            lblPointOfSale.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPointOfSale.Appearance.Options.UseFont = true;
            lblPointOfSale.Appearance.Options.UseTextOptions = true;
            lblPointOfSale.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblPointOfSale.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPointOfSale.LineVisible = true;
            lblPointOfSale.Location = new System.Drawing.Point(1340, 23);
            lblPointOfSale.Margin = new System.Windows.Forms.Padding(6);
            lblPointOfSale.Name = "lblPointOfSale";
            lblPointOfSale.Size = new System.Drawing.Size(228, 31);
            lblPointOfSale.TabIndex = 31;
            lblPointOfSale.Text = "Point-Of-Sale";
            // 
            // btnLabelBatches
            // 
            btnLabelBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnLabelBatches.Appearance.Options.UseFont = true;
            btnLabelBatches.Appearance.Options.UseTextOptions = true;
            btnLabelBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnLabelBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnLabelBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnLabelBatches.Location = new System.Drawing.Point(4, 120);
            btnLabelBatches.Margin = new System.Windows.Forms.Padding(4);
            btnLabelBatches.Name = "btnLabelBatches";
            btnLabelBatches.Size = new System.Drawing.Size(148, 108);
            btnLabelBatches.TabIndex = 30;
            btnLabelBatches.TabStop = false;
            btnLabelBatches.Text = "Label Batches";
            // 
            // btnLabelRequests
            // 
            btnLabelRequests.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnLabelRequests.Appearance.Options.UseFont = true;
            btnLabelRequests.Appearance.Options.UseTextOptions = true;
            btnLabelRequests.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnLabelRequests.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnLabelRequests.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnLabelRequests.Location = new System.Drawing.Point(4, 4);
            btnLabelRequests.Margin = new System.Windows.Forms.Padding(4);
            btnLabelRequests.Name = "btnLabelRequests";
            btnLabelRequests.Size = new System.Drawing.Size(148, 108);
            btnLabelRequests.TabIndex = 29;
            btnLabelRequests.TabStop = false;
            btnLabelRequests.Text = "Label Reqs";
            // 
            // btnDynamicItemReporting
            // 
            btnDynamicItemReporting.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnDynamicItemReporting.Appearance.Options.UseFont = true;
            btnDynamicItemReporting.Appearance.Options.UseTextOptions = true;
            btnDynamicItemReporting.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnDynamicItemReporting.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnDynamicItemReporting.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnDynamicItemReporting.Location = new System.Drawing.Point(4, 120);
            btnDynamicItemReporting.Margin = new System.Windows.Forms.Padding(4);
            btnDynamicItemReporting.Name = "btnDynamicItemReporting";
            btnDynamicItemReporting.Size = new System.Drawing.Size(144, 108);
            btnDynamicItemReporting.TabIndex = 27;
            btnDynamicItemReporting.TabStop = false;
            btnDynamicItemReporting.Text = "Mass Maint";
            // 
            // btnProductGroups
            // 
            btnProductGroups.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnProductGroups.Appearance.Options.UseFont = true;
            btnProductGroups.Appearance.Options.UseTextOptions = true;
            btnProductGroups.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnProductGroups.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnProductGroups.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnProductGroups.Location = new System.Drawing.Point(308, 4);
            btnProductGroups.Margin = new System.Windows.Forms.Padding(4);
            btnProductGroups.Name = "btnProductGroups";
            btnProductGroups.Size = new System.Drawing.Size(144, 108);
            btnProductGroups.TabIndex = 26;
            btnProductGroups.TabStop = false;
            btnProductGroups.Text = "Groups";
            // 
            // btnPriceBatches
            // 
            btnPriceBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnPriceBatches.Appearance.Options.UseFont = true;
            btnPriceBatches.Appearance.Options.UseTextOptions = true;
            btnPriceBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnPriceBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnPriceBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnPriceBatches.Location = new System.Drawing.Point(156, 4);
            btnPriceBatches.Margin = new System.Windows.Forms.Padding(4);
            btnPriceBatches.Name = "btnPriceBatches";
            btnPriceBatches.Size = new System.Drawing.Size(144, 108);
            btnPriceBatches.TabIndex = 25;
            btnPriceBatches.TabStop = false;
            btnPriceBatches.Text = "Price Batches";
            // 
            // btnCoupons
            // 
            btnCoupons.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnCoupons.Appearance.Options.UseFont = true;
            btnCoupons.Appearance.Options.UseTextOptions = true;
            btnCoupons.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnCoupons.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnCoupons.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCoupons.Location = new System.Drawing.Point(460, 4);
            btnCoupons.Margin = new System.Windows.Forms.Padding(4);
            btnCoupons.Name = "btnCoupons";
            btnCoupons.Size = new System.Drawing.Size(144, 108);
            btnCoupons.TabIndex = 24;
            btnCoupons.TabStop = false;
            btnCoupons.Text = "Coupons";
            // 
            // lblWork
            // 
            lblWork.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblWork.Appearance.Options.UseFont = true;
            lblWork.Appearance.Options.UseTextOptions = true;
            lblWork.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblWork.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblWork.LineVisible = true;
            lblWork.Location = new System.Drawing.Point(30, 23);
            lblWork.Margin = new System.Windows.Forms.Padding(6);
            lblWork.Name = "lblWork";
            lblWork.Size = new System.Drawing.Size(600, 31);
            lblWork.TabIndex = 23;
            lblWork.Text = "Items && Batches";
            // 
            // btnItemMaintenance
            // 
            btnItemMaintenance.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnItemMaintenance.Appearance.Options.UseFont = true;
            btnItemMaintenance.Appearance.Options.UseTextOptions = true;
            btnItemMaintenance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnItemMaintenance.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnItemMaintenance.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnItemMaintenance.Location = new System.Drawing.Point(4, 4);
            btnItemMaintenance.Margin = new System.Windows.Forms.Padding(4);
            btnItemMaintenance.Name = "btnItemMaintenance";
            btnItemMaintenance.Size = new System.Drawing.Size(144, 108);
            btnItemMaintenance.TabIndex = 22;
            btnItemMaintenance.TabStop = false;
            btnItemMaintenance.Text = "Items";
            // 
            // btnUnappliedBatches
            // 
            btnUnappliedBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnUnappliedBatches.Appearance.Options.UseFont = true;
            btnUnappliedBatches.Appearance.Options.UseTextOptions = true;
            btnUnappliedBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnUnappliedBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnUnappliedBatches.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnUnappliedBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnUnappliedBatches.Location = new System.Drawing.Point(984, 4);
            btnUnappliedBatches.Margin = new System.Windows.Forms.Padding(4);
            btnUnappliedBatches.Name = "btnUnappliedBatches";
            btnUnappliedBatches.Size = new System.Drawing.Size(188, 108);
            btnUnappliedBatches.TabIndex = 43;
            btnUnappliedBatches.TabStop = false;
            btnUnappliedBatches.Text = "Unapplied Batches";
            // 
            // btnBatchAssign
            // 
            btnBatchAssign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnBatchAssign.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnBatchAssign.Appearance.Options.UseFont = true;
            btnBatchAssign.Appearance.Options.UseTextOptions = true;
            btnBatchAssign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnBatchAssign.Location = new System.Drawing.Point(4, 64);
            btnBatchAssign.Margin = new System.Windows.Forms.Padding(4);
            btnBatchAssign.Name = "btnBatchAssign";
            btnBatchAssign.Size = new System.Drawing.Size(280, 52);
            btnBatchAssign.TabIndex = 44;
            btnBatchAssign.TabStop = false;
            btnBatchAssign.Text = "Batch Assign";
            // 
            // btnSuppliers
            // 
            btnSuppliers.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSuppliers.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSuppliers.Appearance.Options.UseFont = true;
            btnSuppliers.Appearance.Options.UseTextOptions = true;
            btnSuppliers.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnSuppliers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnSuppliers.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSuppliers.Location = new System.Drawing.Point(152, 120);
            btnSuppliers.Margin = new System.Windows.Forms.Padding(4);
            btnSuppliers.Name = "btnSuppliers";
            btnSuppliers.Size = new System.Drawing.Size(140, 108);
            btnSuppliers.TabIndex = 45;
            btnSuppliers.TabStop = false;
            btnSuppliers.Text = "Suppliers";
            // 
            // btnScanSheets
            // 
            btnScanSheets.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnScanSheets.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnScanSheets.Appearance.Options.UseFont = true;
            btnScanSheets.Appearance.Options.UseTextOptions = true;
            btnScanSheets.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnScanSheets.Location = new System.Drawing.Point(580, 64);
            btnScanSheets.Margin = new System.Windows.Forms.Padding(4);
            btnScanSheets.Name = "btnScanSheets";
            btnScanSheets.Size = new System.Drawing.Size(280, 52);
            btnScanSheets.TabIndex = 46;
            btnScanSheets.TabStop = false;
            btnScanSheets.Text = "Supplier Scan Sheets";
            // 
            // btnInvoiceReconciliation
            // 
            btnInvoiceReconciliation.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnInvoiceReconciliation.Appearance.Options.UseFont = true;
            btnInvoiceReconciliation.Appearance.Options.UseTextOptions = true;
            btnInvoiceReconciliation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnInvoiceReconciliation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnInvoiceReconciliation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnInvoiceReconciliation.Location = new System.Drawing.Point(4, 79);
            btnInvoiceReconciliation.Margin = new System.Windows.Forms.Padding(4);
            btnInvoiceReconciliation.Name = "btnInvoiceReconciliation";
            btnInvoiceReconciliation.Size = new System.Drawing.Size(228, 67);
            btnInvoiceReconciliation.TabIndex = 47;
            btnInvoiceReconciliation.TabStop = false;
            btnInvoiceReconciliation.Text = "Invoice Reconciliation";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.LineVisible = true;
            labelControl4.Location = new System.Drawing.Point(30, 712);
            labelControl4.Margin = new System.Windows.Forms.Padding(6);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(1788, 31);
            labelControl4.TabIndex = 48;
            labelControl4.Text = "Manage";
            // 
            // btnBrands
            // 
            btnBrands.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnBrands.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnBrands.Appearance.Options.UseFont = true;
            btnBrands.Appearance.Options.UseTextOptions = true;
            btnBrands.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnBrands.Location = new System.Drawing.Point(4, 4);
            btnBrands.Margin = new System.Windows.Forms.Padding(4);
            btnBrands.Name = "btnBrands";
            btnBrands.Size = new System.Drawing.Size(340, 52);
            btnBrands.TabIndex = 49;
            btnBrands.TabStop = false;
            btnBrands.Text = "Brands";
            // 
            // btnCalendarEvents
            // 
            btnCalendarEvents.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnCalendarEvents.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnCalendarEvents.Appearance.Options.UseFont = true;
            btnCalendarEvents.Appearance.Options.UseTextOptions = true;
            btnCalendarEvents.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnCalendarEvents.Location = new System.Drawing.Point(4, 64);
            btnCalendarEvents.Margin = new System.Windows.Forms.Padding(4);
            btnCalendarEvents.Name = "btnCalendarEvents";
            btnCalendarEvents.Size = new System.Drawing.Size(340, 52);
            btnCalendarEvents.TabIndex = 50;
            btnCalendarEvents.TabStop = false;
            btnCalendarEvents.Text = "Calendar Events";
            // 
            // btnCategoryStructure
            // 
            btnCategoryStructure.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnCategoryStructure.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnCategoryStructure.Appearance.Options.UseFont = true;
            btnCategoryStructure.Appearance.Options.UseTextOptions = true;
            btnCategoryStructure.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnCategoryStructure.Location = new System.Drawing.Point(4, 124);
            btnCategoryStructure.Margin = new System.Windows.Forms.Padding(4);
            btnCategoryStructure.Name = "btnCategoryStructure";
            btnCategoryStructure.Size = new System.Drawing.Size(340, 52);
            btnCategoryStructure.TabIndex = 51;
            btnCategoryStructure.TabStop = false;
            btnCategoryStructure.Text = "Category Structure";
            // 
            // btnDefaultMarkups
            // 
            btnDefaultMarkups.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnDefaultMarkups.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnDefaultMarkups.Appearance.Options.UseFont = true;
            btnDefaultMarkups.Appearance.Options.UseTextOptions = true;
            btnDefaultMarkups.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnDefaultMarkups.Location = new System.Drawing.Point(352, 4);
            btnDefaultMarkups.Margin = new System.Windows.Forms.Padding(4);
            btnDefaultMarkups.Name = "btnDefaultMarkups";
            btnDefaultMarkups.Size = new System.Drawing.Size(340, 52);
            btnDefaultMarkups.TabIndex = 52;
            btnDefaultMarkups.TabStop = false;
            btnDefaultMarkups.Text = "Default Markups";
            // 
            // btnDepartments
            // 
            btnDepartments.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnDepartments.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnDepartments.Appearance.Options.UseFont = true;
            btnDepartments.Appearance.Options.UseTextOptions = true;
            btnDepartments.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnDepartments.Location = new System.Drawing.Point(352, 64);
            btnDepartments.Margin = new System.Windows.Forms.Padding(4);
            btnDepartments.Name = "btnDepartments";
            btnDepartments.Size = new System.Drawing.Size(340, 52);
            btnDepartments.TabIndex = 53;
            btnDepartments.TabStop = false;
            btnDepartments.Text = "Departments";
            // 
            // btnInventoryBatchDescrs
            // 
            btnInventoryBatchDescrs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnInventoryBatchDescrs.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnInventoryBatchDescrs.Appearance.Options.UseFont = true;
            btnInventoryBatchDescrs.Appearance.Options.UseTextOptions = true;
            btnInventoryBatchDescrs.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnInventoryBatchDescrs.Location = new System.Drawing.Point(352, 184);
            btnInventoryBatchDescrs.Margin = new System.Windows.Forms.Padding(4);
            btnInventoryBatchDescrs.Name = "btnInventoryBatchDescrs";
            btnInventoryBatchDescrs.Size = new System.Drawing.Size(340, 52);
            btnInventoryBatchDescrs.TabIndex = 54;
            btnInventoryBatchDescrs.TabStop = false;
            btnInventoryBatchDescrs.Text = "Inventory Batch Descrs";
            // 
            // btnHhItemMaintProfiles
            // 
            btnHhItemMaintProfiles.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnHhItemMaintProfiles.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnHhItemMaintProfiles.Appearance.Options.UseFont = true;
            btnHhItemMaintProfiles.Appearance.Options.UseTextOptions = true;
            btnHhItemMaintProfiles.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnHhItemMaintProfiles.Location = new System.Drawing.Point(700, 4);
            btnHhItemMaintProfiles.Margin = new System.Windows.Forms.Padding(4);
            btnHhItemMaintProfiles.Name = "btnHhItemMaintProfiles";
            btnHhItemMaintProfiles.Size = new System.Drawing.Size(340, 52);
            btnHhItemMaintProfiles.TabIndex = 55;
            btnHhItemMaintProfiles.TabStop = false;
            btnHhItemMaintProfiles.Text = "HH Item Maint Profiles";
            // 
            // btnLabelAndSignDesigns
            // 
            btnLabelAndSignDesigns.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnLabelAndSignDesigns.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnLabelAndSignDesigns.Appearance.Options.UseFont = true;
            btnLabelAndSignDesigns.Appearance.Options.UseTextOptions = true;
            btnLabelAndSignDesigns.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnLabelAndSignDesigns.Location = new System.Drawing.Point(700, 64);
            btnLabelAndSignDesigns.Margin = new System.Windows.Forms.Padding(4);
            btnLabelAndSignDesigns.Name = "btnLabelAndSignDesigns";
            btnLabelAndSignDesigns.Size = new System.Drawing.Size(340, 52);
            btnLabelAndSignDesigns.TabIndex = 56;
            btnLabelAndSignDesigns.TabStop = false;
            btnLabelAndSignDesigns.Text = "Label && Sign Designs";
            // 
            // btnPriceBatchTypes
            // 
            btnPriceBatchTypes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnPriceBatchTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnPriceBatchTypes.Appearance.Options.UseFont = true;
            btnPriceBatchTypes.Appearance.Options.UseTextOptions = true;
            btnPriceBatchTypes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnPriceBatchTypes.Location = new System.Drawing.Point(700, 124);
            btnPriceBatchTypes.Margin = new System.Windows.Forms.Padding(4);
            btnPriceBatchTypes.Name = "btnPriceBatchTypes";
            btnPriceBatchTypes.Size = new System.Drawing.Size(340, 52);
            btnPriceBatchTypes.TabIndex = 57;
            btnPriceBatchTypes.TabStop = false;
            btnPriceBatchTypes.Text = "Price Batch Types";
            // 
            // btnProductTypes
            // 
            btnProductTypes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnProductTypes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnProductTypes.Appearance.Options.UseFont = true;
            btnProductTypes.Appearance.Options.UseTextOptions = true;
            btnProductTypes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnProductTypes.Location = new System.Drawing.Point(700, 184);
            btnProductTypes.Margin = new System.Windows.Forms.Padding(4);
            btnProductTypes.Name = "btnProductTypes";
            btnProductTypes.Size = new System.Drawing.Size(340, 52);
            btnProductTypes.TabIndex = 58;
            btnProductTypes.TabStop = false;
            btnProductTypes.Text = "Product Types";
            // 
            // btnSplitCharges
            // 
            btnSplitCharges.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSplitCharges.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSplitCharges.Appearance.Options.UseFont = true;
            btnSplitCharges.Appearance.Options.UseTextOptions = true;
            btnSplitCharges.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnSplitCharges.Location = new System.Drawing.Point(1048, 184);
            btnSplitCharges.Margin = new System.Windows.Forms.Padding(4);
            btnSplitCharges.Name = "btnSplitCharges";
            btnSplitCharges.Size = new System.Drawing.Size(340, 52);
            btnSplitCharges.TabIndex = 59;
            btnSplitCharges.TabStop = false;
            btnSplitCharges.Text = "Split Charges";
            // 
            // btnUomCodes
            // 
            btnUomCodes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnUomCodes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnUomCodes.Appearance.Options.UseFont = true;
            btnUomCodes.Appearance.Options.UseTextOptions = true;
            btnUomCodes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnUomCodes.Location = new System.Drawing.Point(1396, 64);
            btnUomCodes.Margin = new System.Windows.Forms.Padding(4);
            btnUomCodes.Name = "btnUomCodes";
            btnUomCodes.Size = new System.Drawing.Size(340, 52);
            btnUomCodes.TabIndex = 60;
            btnUomCodes.TabStop = false;
            btnUomCodes.Text = "Uom Codes";
            // 
            // btnStoreSetup
            // 
            btnStoreSetup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnStoreSetup.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnStoreSetup.Appearance.Options.UseFont = true;
            btnStoreSetup.Appearance.Options.UseTextOptions = true;
            btnStoreSetup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnStoreSetup.Location = new System.Drawing.Point(1396, 4);
            btnStoreSetup.Margin = new System.Windows.Forms.Padding(4);
            btnStoreSetup.Name = "btnStoreSetup";
            btnStoreSetup.Size = new System.Drawing.Size(340, 52);
            btnStoreSetup.TabIndex = 61;
            btnStoreSetup.TabStop = false;
            btnStoreSetup.Text = "Store Setup";
            // 
            // btnDwSetup
            // 
            btnDwSetup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnDwSetup.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnDwSetup.Appearance.Options.UseFont = true;
            btnDwSetup.Appearance.Options.UseTextOptions = true;
            btnDwSetup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnDwSetup.Location = new System.Drawing.Point(4, 184);
            btnDwSetup.Margin = new System.Windows.Forms.Padding(4);
            btnDwSetup.Name = "btnDwSetup";
            btnDwSetup.Size = new System.Drawing.Size(340, 52);
            btnDwSetup.TabIndex = 62;
            btnDwSetup.TabStop = false;
            btnDwSetup.Text = "Data Warehouse";
            // 
            // btnSalesAdjustment
            // 
            btnSalesAdjustment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSalesAdjustment.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSalesAdjustment.Appearance.Options.UseFont = true;
            btnSalesAdjustment.Appearance.Options.UseTextOptions = true;
            btnSalesAdjustment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnSalesAdjustment.Location = new System.Drawing.Point(580, 4);
            btnSalesAdjustment.Margin = new System.Windows.Forms.Padding(4);
            btnSalesAdjustment.Name = "btnSalesAdjustment";
            btnSalesAdjustment.Size = new System.Drawing.Size(280, 52);
            btnSalesAdjustment.TabIndex = 63;
            btnSalesAdjustment.TabStop = false;
            btnSalesAdjustment.Text = "Sales Adjustment";
            // 
            // btnSecurity
            // 
            btnSecurity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSecurity.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSecurity.Appearance.Options.UseFont = true;
            btnSecurity.Appearance.Options.UseTextOptions = true;
            btnSecurity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnSecurity.Location = new System.Drawing.Point(1048, 64);
            btnSecurity.Margin = new System.Windows.Forms.Padding(4);
            btnSecurity.Name = "btnSecurity";
            btnSecurity.Size = new System.Drawing.Size(340, 52);
            btnSecurity.TabIndex = 64;
            btnSecurity.TabStop = false;
            btnSecurity.Text = "Security";
            // 
            // btnSettings
            // 
            btnSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnSettings.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSettings.Appearance.Options.UseFont = true;
            btnSettings.Appearance.Options.UseTextOptions = true;
            btnSettings.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnSettings.Location = new System.Drawing.Point(1048, 124);
            btnSettings.Margin = new System.Windows.Forms.Padding(4);
            btnSettings.Name = "btnSettings";
            btnSettings.Size = new System.Drawing.Size(340, 52);
            btnSettings.TabIndex = 65;
            btnSettings.TabStop = false;
            btnSettings.Text = "Settings";
            // 
            // btnScheduledTasks
            // 
            btnScheduledTasks.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnScheduledTasks.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnScheduledTasks.Appearance.Options.UseFont = true;
            btnScheduledTasks.Appearance.Options.UseTextOptions = true;
            btnScheduledTasks.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnScheduledTasks.Location = new System.Drawing.Point(1048, 4);
            btnScheduledTasks.Margin = new System.Windows.Forms.Padding(4);
            btnScheduledTasks.Name = "btnScheduledTasks";
            btnScheduledTasks.Size = new System.Drawing.Size(340, 52);
            btnScheduledTasks.TabIndex = 66;
            btnScheduledTasks.TabStop = false;
            btnScheduledTasks.Text = "Scheduled Tasks";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.LineVisible = true;
            labelControl5.Location = new System.Drawing.Point(30, 1008);
            labelControl5.Margin = new System.Windows.Forms.Padding(6);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(1788, 31);
            labelControl5.TabIndex = 67;
            labelControl5.Text = "Utilities";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.LineVisible = true;
            labelControl1.Location = new System.Drawing.Point(30, 342);
            labelControl1.Margin = new System.Windows.Forms.Padding(6);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(1788, 31);
            labelControl1.TabIndex = 68;
            labelControl1.Text = "Item Reports";
            // 
            // btnItemMovement
            // 
            btnItemMovement.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnItemMovement.Appearance.Options.UseFont = true;
            btnItemMovement.Appearance.Options.UseTextOptions = true;
            btnItemMovement.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnItemMovement.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnItemMovement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnItemMovement.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnItemMovement.Location = new System.Drawing.Point(4, 4);
            btnItemMovement.Margin = new System.Windows.Forms.Padding(4);
            btnItemMovement.Name = "btnItemMovement";
            btnItemMovement.Size = new System.Drawing.Size(168, 108);
            btnItemMovement.TabIndex = 69;
            btnItemMovement.TabStop = false;
            btnItemMovement.Text = "Item Mvmt";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl6.LineVisible = true;
            labelControl6.Location = new System.Drawing.Point(30, 519);
            labelControl6.Margin = new System.Windows.Forms.Padding(6);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(1788, 31);
            labelControl6.TabIndex = 70;
            labelControl6.Text = "Sales and Movement";
            // 
            // btnSalesByGroup
            // 
            btnSalesByGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSalesByGroup.Appearance.Options.UseFont = true;
            btnSalesByGroup.Appearance.Options.UseTextOptions = true;
            btnSalesByGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnSalesByGroup.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnSalesByGroup.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSalesByGroup.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSalesByGroup.Location = new System.Drawing.Point(180, 4);
            btnSalesByGroup.Margin = new System.Windows.Forms.Padding(4);
            btnSalesByGroup.Name = "btnSalesByGroup";
            btnSalesByGroup.Size = new System.Drawing.Size(168, 108);
            btnSalesByGroup.TabIndex = 71;
            btnSalesByGroup.TabStop = false;
            btnSalesByGroup.Text = "Sales by Group";
            // 
            // btnSalesByDepartment
            // 
            btnSalesByDepartment.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSalesByDepartment.Appearance.Options.UseFont = true;
            btnSalesByDepartment.Appearance.Options.UseTextOptions = true;
            btnSalesByDepartment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnSalesByDepartment.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnSalesByDepartment.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSalesByDepartment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSalesByDepartment.Location = new System.Drawing.Point(356, 4);
            btnSalesByDepartment.Margin = new System.Windows.Forms.Padding(4);
            btnSalesByDepartment.Name = "btnSalesByDepartment";
            btnSalesByDepartment.Size = new System.Drawing.Size(168, 108);
            btnSalesByDepartment.TabIndex = 72;
            btnSalesByDepartment.TabStop = false;
            btnSalesByDepartment.Text = "Sales by Dept";
            // 
            // btnSalesByStore
            // 
            btnSalesByStore.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSalesByStore.Appearance.Options.UseFont = true;
            btnSalesByStore.Appearance.Options.UseTextOptions = true;
            btnSalesByStore.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnSalesByStore.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnSalesByStore.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSalesByStore.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSalesByStore.Location = new System.Drawing.Point(532, 4);
            btnSalesByStore.Margin = new System.Windows.Forms.Padding(4);
            btnSalesByStore.Name = "btnSalesByStore";
            btnSalesByStore.Size = new System.Drawing.Size(168, 108);
            btnSalesByStore.TabIndex = 73;
            btnSalesByStore.TabStop = false;
            btnSalesByStore.Text = "Sales By Store";
            // 
            // btnBucketSales
            // 
            btnBucketSales.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnBucketSales.Appearance.Options.UseFont = true;
            btnBucketSales.Appearance.Options.UseTextOptions = true;
            btnBucketSales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnBucketSales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnBucketSales.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnBucketSales.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnBucketSales.Location = new System.Drawing.Point(708, 4);
            btnBucketSales.Margin = new System.Windows.Forms.Padding(4);
            btnBucketSales.Name = "btnBucketSales";
            btnBucketSales.Size = new System.Drawing.Size(168, 108);
            btnBucketSales.TabIndex = 74;
            btnBucketSales.TabStop = false;
            btnBucketSales.Text = "Bucket Sales";
            // 
            // btnTodaysSales
            // 
            btnTodaysSales.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnTodaysSales.Appearance.Options.UseFont = true;
            btnTodaysSales.Appearance.Options.UseTextOptions = true;
            btnTodaysSales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnTodaysSales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnTodaysSales.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnTodaysSales.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnTodaysSales.Location = new System.Drawing.Point(884, 4);
            btnTodaysSales.Margin = new System.Windows.Forms.Padding(4);
            btnTodaysSales.Name = "btnTodaysSales";
            btnTodaysSales.Size = new System.Drawing.Size(168, 108);
            btnTodaysSales.TabIndex = 75;
            btnTodaysSales.TabStop = false;
            btnTodaysSales.Text = "Today's Sales";
            // 
            // btnSalesByQuarter
            // 
            btnSalesByQuarter.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnSalesByQuarter.Appearance.Options.UseFont = true;
            btnSalesByQuarter.Appearance.Options.UseTextOptions = true;
            btnSalesByQuarter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnSalesByQuarter.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnSalesByQuarter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSalesByQuarter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSalesByQuarter.Location = new System.Drawing.Point(1236, 4);
            btnSalesByQuarter.Margin = new System.Windows.Forms.Padding(4);
            btnSalesByQuarter.Name = "btnSalesByQuarter";
            btnSalesByQuarter.Size = new System.Drawing.Size(168, 108);
            btnSalesByQuarter.TabIndex = 76;
            btnSalesByQuarter.TabStop = false;
            btnSalesByQuarter.Text = "Week/Qtr/Year";
            // 
            // btnPctChangeScorecard
            // 
            btnPctChangeScorecard.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnPctChangeScorecard.Appearance.Options.UseFont = true;
            btnPctChangeScorecard.Appearance.Options.UseTextOptions = true;
            btnPctChangeScorecard.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnPctChangeScorecard.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnPctChangeScorecard.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnPctChangeScorecard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnPctChangeScorecard.Location = new System.Drawing.Point(1412, 4);
            btnPctChangeScorecard.Margin = new System.Windows.Forms.Padding(4);
            btnPctChangeScorecard.Name = "btnPctChangeScorecard";
            btnPctChangeScorecard.Size = new System.Drawing.Size(168, 108);
            btnPctChangeScorecard.TabIndex = 77;
            btnPctChangeScorecard.TabStop = false;
            btnPctChangeScorecard.Text = "% Change";
            // 
            // btnProductAudit
            // 
            btnProductAudit.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnProductAudit.Appearance.Options.UseFont = true;
            btnProductAudit.Appearance.Options.UseTextOptions = true;
            btnProductAudit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnProductAudit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnProductAudit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnProductAudit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnProductAudit.Location = new System.Drawing.Point(4, 4);
            btnProductAudit.Margin = new System.Windows.Forms.Padding(4);
            btnProductAudit.Name = "btnProductAudit";
            btnProductAudit.Size = new System.Drawing.Size(188, 108);
            btnProductAudit.TabIndex = 78;
            btnProductAudit.TabStop = false;
            btnProductAudit.Text = "Product Audit";
            // 
            // btnShelfAudit
            // 
            btnShelfAudit.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnShelfAudit.Appearance.Options.UseFont = true;
            btnShelfAudit.Appearance.Options.UseTextOptions = true;
            btnShelfAudit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnShelfAudit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnShelfAudit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnShelfAudit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnShelfAudit.Location = new System.Drawing.Point(396, 4);
            btnShelfAudit.Margin = new System.Windows.Forms.Padding(4);
            btnShelfAudit.Name = "btnShelfAudit";
            btnShelfAudit.Size = new System.Drawing.Size(188, 108);
            btnShelfAudit.TabIndex = 79;
            btnShelfAudit.TabStop = false;
            btnShelfAudit.Text = "Shelf Audit";
            // 
            // btnItemLists
            // 
            btnItemLists.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnItemLists.Appearance.Options.UseFont = true;
            btnItemLists.Appearance.Options.UseTextOptions = true;
            btnItemLists.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnItemLists.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnItemLists.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnItemLists.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnItemLists.Location = new System.Drawing.Point(200, 4);
            btnItemLists.Margin = new System.Windows.Forms.Padding(4);
            btnItemLists.Name = "btnItemLists";
            btnItemLists.Size = new System.Drawing.Size(188, 108);
            btnItemLists.TabIndex = 80;
            btnItemLists.TabStop = false;
            btnItemLists.Text = "Item Lists";
            // 
            // btnWicItems
            // 
            btnWicItems.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnWicItems.Appearance.Options.UseFont = true;
            btnWicItems.Appearance.Options.UseTextOptions = true;
            btnWicItems.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnWicItems.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnWicItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnWicItems.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnWicItems.Location = new System.Drawing.Point(592, 4);
            btnWicItems.Margin = new System.Windows.Forms.Padding(4);
            btnWicItems.Name = "btnWicItems";
            btnWicItems.Size = new System.Drawing.Size(188, 108);
            btnWicItems.TabIndex = 81;
            btnWicItems.TabStop = false;
            btnWicItems.Text = "Wic Items";
            // 
            // btnItemsSoldNoLocation
            // 
            btnItemsSoldNoLocation.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnItemsSoldNoLocation.Appearance.Options.UseFont = true;
            btnItemsSoldNoLocation.Appearance.Options.UseTextOptions = true;
            btnItemsSoldNoLocation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnItemsSoldNoLocation.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnItemsSoldNoLocation.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnItemsSoldNoLocation.Location = new System.Drawing.Point(1376, 4);
            btnItemsSoldNoLocation.Margin = new System.Windows.Forms.Padding(4);
            btnItemsSoldNoLocation.Name = "btnItemsSoldNoLocation";
            btnItemsSoldNoLocation.Size = new System.Drawing.Size(188, 108);
            btnItemsSoldNoLocation.TabIndex = 82;
            btnItemsSoldNoLocation.TabStop = false;
            btnItemsSoldNoLocation.Text = "Items Sold No Location";
            // 
            // btnItemLocations
            // 
            btnItemLocations.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnItemLocations.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnItemLocations.Appearance.Options.UseFont = true;
            btnItemLocations.Appearance.Options.UseTextOptions = true;
            btnItemLocations.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnItemLocations.Location = new System.Drawing.Point(292, 4);
            btnItemLocations.Margin = new System.Windows.Forms.Padding(4);
            btnItemLocations.Name = "btnItemLocations";
            btnItemLocations.Size = new System.Drawing.Size(280, 52);
            btnItemLocations.TabIndex = 83;
            btnItemLocations.TabStop = false;
            btnItemLocations.Text = "Item Locations";
            // 
            // btnItemsInMultipleBatches
            // 
            btnItemsInMultipleBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnItemsInMultipleBatches.Appearance.Options.UseFont = true;
            btnItemsInMultipleBatches.Appearance.Options.UseTextOptions = true;
            btnItemsInMultipleBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnItemsInMultipleBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnItemsInMultipleBatches.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnItemsInMultipleBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnItemsInMultipleBatches.Location = new System.Drawing.Point(788, 4);
            btnItemsInMultipleBatches.Margin = new System.Windows.Forms.Padding(4);
            btnItemsInMultipleBatches.Name = "btnItemsInMultipleBatches";
            btnItemsInMultipleBatches.Size = new System.Drawing.Size(188, 108);
            btnItemsInMultipleBatches.TabIndex = 84;
            btnItemsInMultipleBatches.TabStop = false;
            btnItemsInMultipleBatches.Text = "Items in Mult. Batches";
            // 
            // btnBackRoom
            // 
            btnBackRoom.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnBackRoom.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnBackRoom.Appearance.Options.UseFont = true;
            btnBackRoom.Appearance.Options.UseTextOptions = true;
            btnBackRoom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnBackRoom.Location = new System.Drawing.Point(4, 4);
            btnBackRoom.Margin = new System.Windows.Forms.Padding(4);
            btnBackRoom.Name = "btnBackRoom";
            btnBackRoom.Size = new System.Drawing.Size(280, 52);
            btnBackRoom.TabIndex = 85;
            btnBackRoom.TabStop = false;
            btnBackRoom.Text = "Back Room";
            // 
            // btnInventoryBatches
            // 
            btnInventoryBatches.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnInventoryBatches.Appearance.Options.UseFont = true;
            btnInventoryBatches.Appearance.Options.UseTextOptions = true;
            btnInventoryBatches.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnInventoryBatches.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnInventoryBatches.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnInventoryBatches.Location = new System.Drawing.Point(308, 120);
            btnInventoryBatches.Margin = new System.Windows.Forms.Padding(4);
            btnInventoryBatches.Name = "btnInventoryBatches";
            btnInventoryBatches.Size = new System.Drawing.Size(144, 108);
            btnInventoryBatches.TabIndex = 86;
            btnInventoryBatches.TabStop = false;
            btnInventoryBatches.Text = "Inv. Batches";
            // 
            // btnKnownLoss
            // 
            btnKnownLoss.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnKnownLoss.Appearance.Options.UseFont = true;
            btnKnownLoss.Appearance.Options.UseTextOptions = true;
            btnKnownLoss.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnKnownLoss.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnKnownLoss.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnKnownLoss.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnKnownLoss.Location = new System.Drawing.Point(1588, 4);
            btnKnownLoss.Margin = new System.Windows.Forms.Padding(4);
            btnKnownLoss.Name = "btnKnownLoss";
            btnKnownLoss.Size = new System.Drawing.Size(168, 108);
            btnKnownLoss.TabIndex = 87;
            btnKnownLoss.TabStop = false;
            btnKnownLoss.Text = "Known Loss";
            // 
            // btnReceivingProfitability
            // 
            btnReceivingProfitability.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnReceivingProfitability.Appearance.Options.UseFont = true;
            btnReceivingProfitability.Appearance.Options.UseTextOptions = true;
            btnReceivingProfitability.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnReceivingProfitability.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnReceivingProfitability.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnReceivingProfitability.Location = new System.Drawing.Point(4, 154);
            btnReceivingProfitability.Margin = new System.Windows.Forms.Padding(4);
            btnReceivingProfitability.Name = "btnReceivingProfitability";
            btnReceivingProfitability.Size = new System.Drawing.Size(228, 67);
            btnReceivingProfitability.TabIndex = 88;
            btnReceivingProfitability.TabStop = false;
            btnReceivingProfitability.Text = "Receiving Profitability";
            // 
            // btnTlogBrowser
            // 
            btnTlogBrowser.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnTlogBrowser.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnTlogBrowser.Appearance.Options.UseFont = true;
            btnTlogBrowser.Appearance.Options.UseTextOptions = true;
            btnTlogBrowser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnTlogBrowser.Location = new System.Drawing.Point(868, 4);
            btnTlogBrowser.Margin = new System.Windows.Forms.Padding(4);
            btnTlogBrowser.Name = "btnTlogBrowser";
            btnTlogBrowser.Size = new System.Drawing.Size(280, 52);
            btnTlogBrowser.TabIndex = 89;
            btnTlogBrowser.TabStop = false;
            btnTlogBrowser.Text = "Tlog Browser";
            // 
            // btnFileImport
            // 
            btnFileImport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnFileImport.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnFileImport.Appearance.Options.UseFont = true;
            btnFileImport.Appearance.Options.UseTextOptions = true;
            btnFileImport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnFileImport.Location = new System.Drawing.Point(292, 64);
            btnFileImport.Margin = new System.Windows.Forms.Padding(4);
            btnFileImport.Name = "btnFileImport";
            btnFileImport.Size = new System.Drawing.Size(280, 52);
            btnFileImport.TabIndex = 90;
            btnFileImport.TabStop = false;
            btnFileImport.Text = "File Import";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.LineVisible = true;
            labelControl2.Location = new System.Drawing.Point(1174, 23);
            labelControl2.Margin = new System.Windows.Forms.Padding(6);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(148, 31);
            labelControl2.TabIndex = 92;
            labelControl2.Text = "Labels";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.LineVisible = true;
            labelControl7.Location = new System.Drawing.Point(1590, 23);
            labelControl7.Margin = new System.Windows.Forms.Padding(6);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(228, 31);
            labelControl7.TabIndex = 93;
            labelControl7.Text = "Dsd";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnItemMaintenance);
            flowLayoutPanel1.Controls.Add(btnPriceBatches);
            flowLayoutPanel1.Controls.Add(btnProductGroups);
            flowLayoutPanel1.Controls.Add(btnCoupons);
            flowLayoutPanel1.Controls.Add(btnDynamicItemReporting);
            flowLayoutPanel1.Controls.Add(btnScanback);
            flowLayoutPanel1.Controls.Add(btnInventoryBatches);
            flowLayoutPanel1.Location = new System.Drawing.Point(26, 65);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(646, 231);
            flowLayoutPanel1.TabIndex = 94;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(btnOrders);
            flowLayoutPanel2.Controls.Add(btnAllowBatches);
            flowLayoutPanel2.Controls.Add(btnCostBatches);
            flowLayoutPanel2.Controls.Add(btnAbsOrdering);
            flowLayoutPanel2.Controls.Add(btnSuppliers);
            flowLayoutPanel2.Controls.Add(btnCostAdj);
            flowLayoutPanel2.Location = new System.Drawing.Point(684, 65);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(474, 231);
            flowLayoutPanel2.TabIndex = 95;
            // 
            // btnCostAdj
            // 
            btnCostAdj.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnCostAdj.Appearance.Options.UseFont = true;
            btnCostAdj.Appearance.Options.UseTextOptions = true;
            btnCostAdj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnCostAdj.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnCostAdj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnCostAdj.Location = new System.Drawing.Point(300, 120);
            btnCostAdj.Margin = new System.Windows.Forms.Padding(4);
            btnCostAdj.Name = "btnCostAdj";
            btnCostAdj.Size = new System.Drawing.Size(140, 108);
            btnCostAdj.TabIndex = 46;
            btnCostAdj.TabStop = false;
            btnCostAdj.Text = "Cost Adj.";
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(btnLabelRequests);
            flowLayoutPanel3.Controls.Add(btnLabelBatches);
            flowLayoutPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            flowLayoutPanel3.Location = new System.Drawing.Point(1170, 65);
            flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new System.Drawing.Size(158, 231);
            flowLayoutPanel3.TabIndex = 96;
            // 
            // flowLayoutPanel4
            // 
            flowLayoutPanel4.Controls.Add(btnBackRoom);
            flowLayoutPanel4.Controls.Add(btnBatchAssign);
            flowLayoutPanel4.Controls.Add(btnItemLocations);
            flowLayoutPanel4.Controls.Add(btnFileImport);
            flowLayoutPanel4.Controls.Add(btnSalesAdjustment);
            flowLayoutPanel4.Controls.Add(btnScanSheets);
            flowLayoutPanel4.Controls.Add(btnTlogBrowser);
            flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel4.Location = new System.Drawing.Point(26, 1050);
            flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel4.Name = "flowLayoutPanel4";
            flowLayoutPanel4.Size = new System.Drawing.Size(1798, 129);
            flowLayoutPanel4.TabIndex = 97;
            // 
            // flowLayoutPanel5
            // 
            flowLayoutPanel5.Controls.Add(btnPosMonitor);
            flowLayoutPanel5.Controls.Add(btnPosLog);
            flowLayoutPanel5.Controls.Add(btnMassUpdate);
            flowLayoutPanel5.Location = new System.Drawing.Point(1336, 65);
            flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel5.Name = "flowLayoutPanel5";
            flowLayoutPanel5.Size = new System.Drawing.Size(238, 231);
            flowLayoutPanel5.TabIndex = 98;
            // 
            // flowLayoutPanel6
            // 
            flowLayoutPanel6.Controls.Add(btnInvoices);
            flowLayoutPanel6.Controls.Add(btnInvoiceReconciliation);
            flowLayoutPanel6.Controls.Add(btnReceivingProfitability);
            flowLayoutPanel6.Location = new System.Drawing.Point(1586, 65);
            flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel6.Name = "flowLayoutPanel6";
            flowLayoutPanel6.Size = new System.Drawing.Size(238, 229);
            flowLayoutPanel6.TabIndex = 98;
            // 
            // flowLayoutPanel7
            // 
            flowLayoutPanel7.Controls.Add(btnProductAudit);
            flowLayoutPanel7.Controls.Add(btnItemLists);
            flowLayoutPanel7.Controls.Add(btnShelfAudit);
            flowLayoutPanel7.Controls.Add(btnWicItems);
            flowLayoutPanel7.Controls.Add(btnItemsInMultipleBatches);
            flowLayoutPanel7.Controls.Add(btnUnappliedBatches);
            flowLayoutPanel7.Controls.Add(btnCostAdjustments);
            flowLayoutPanel7.Controls.Add(btnItemsSoldNoLocation);
            flowLayoutPanel7.Controls.Add(btnSupplierCompare);
            flowLayoutPanel7.Location = new System.Drawing.Point(26, 379);
            flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel7.Name = "flowLayoutPanel7";
            flowLayoutPanel7.Size = new System.Drawing.Size(1798, 119);
            flowLayoutPanel7.TabIndex = 98;
            // 
            // btnSupplierCompare
            // 
            btnSupplierCompare.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            btnSupplierCompare.Appearance.Options.UseFont = true;
            btnSupplierCompare.Appearance.Options.UseTextOptions = true;
            btnSupplierCompare.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnSupplierCompare.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnSupplierCompare.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnSupplierCompare.Location = new System.Drawing.Point(1572, 4);
            btnSupplierCompare.Margin = new System.Windows.Forms.Padding(4);
            btnSupplierCompare.Name = "btnSupplierCompare";
            btnSupplierCompare.Size = new System.Drawing.Size(188, 108);
            btnSupplierCompare.TabIndex = 86;
            btnSupplierCompare.TabStop = false;
            btnSupplierCompare.Text = "SupplierCompare";
            // 
            // flowLayoutPanel8
            // 
            flowLayoutPanel8.Controls.Add(btnItemMovement);
            flowLayoutPanel8.Controls.Add(btnSalesByGroup);
            flowLayoutPanel8.Controls.Add(btnSalesByDepartment);
            flowLayoutPanel8.Controls.Add(btnSalesByStore);
            flowLayoutPanel8.Controls.Add(btnBucketSales);
            flowLayoutPanel8.Controls.Add(btnTodaysSales);
            flowLayoutPanel8.Controls.Add(btnHourlySales);
            flowLayoutPanel8.Controls.Add(btnSalesByQuarter);
            flowLayoutPanel8.Controls.Add(btnPctChangeScorecard);
            flowLayoutPanel8.Controls.Add(btnKnownLoss);
            flowLayoutPanel8.Location = new System.Drawing.Point(26, 562);
            flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel8.Name = "flowLayoutPanel8";
            flowLayoutPanel8.Size = new System.Drawing.Size(1798, 119);
            flowLayoutPanel8.TabIndex = 98;
            // 
            // btnHourlySales
            // 
            btnHourlySales.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnHourlySales.Appearance.Options.UseFont = true;
            btnHourlySales.Appearance.Options.UseTextOptions = true;
            btnHourlySales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnHourlySales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            btnHourlySales.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnHourlySales.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnHourlySales.Location = new System.Drawing.Point(1060, 4);
            btnHourlySales.Margin = new System.Windows.Forms.Padding(4);
            btnHourlySales.Name = "btnHourlySales";
            btnHourlySales.Size = new System.Drawing.Size(168, 108);
            btnHourlySales.TabIndex = 89;
            btnHourlySales.TabStop = false;
            btnHourlySales.Text = "Hourly Sales";
            // 
            // flowLayoutPanel9
            // 
            flowLayoutPanel9.Controls.Add(btnBrands);
            flowLayoutPanel9.Controls.Add(btnCalendarEvents);
            flowLayoutPanel9.Controls.Add(btnCategoryStructure);
            flowLayoutPanel9.Controls.Add(btnDwSetup);
            flowLayoutPanel9.Controls.Add(btnDefaultMarkups);
            flowLayoutPanel9.Controls.Add(btnDepartments);
            flowLayoutPanel9.Controls.Add(btnFiscalCalendar);
            flowLayoutPanel9.Controls.Add(btnInventoryBatchDescrs);
            flowLayoutPanel9.Controls.Add(btnHhItemMaintProfiles);
            flowLayoutPanel9.Controls.Add(btnLabelAndSignDesigns);
            flowLayoutPanel9.Controls.Add(btnPriceBatchTypes);
            flowLayoutPanel9.Controls.Add(btnProductTypes);
            flowLayoutPanel9.Controls.Add(btnScheduledTasks);
            flowLayoutPanel9.Controls.Add(btnSecurity);
            flowLayoutPanel9.Controls.Add(btnSettings);
            flowLayoutPanel9.Controls.Add(btnSplitCharges);
            flowLayoutPanel9.Controls.Add(btnStoreSetup);
            flowLayoutPanel9.Controls.Add(btnUomCodes);
            flowLayoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            flowLayoutPanel9.Location = new System.Drawing.Point(26, 754);
            flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(6);
            flowLayoutPanel9.Name = "flowLayoutPanel9";
            flowLayoutPanel9.Size = new System.Drawing.Size(1792, 242);
            flowLayoutPanel9.TabIndex = 98;
            // 
            // btnFiscalCalendar
            // 
            btnFiscalCalendar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnFiscalCalendar.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            btnFiscalCalendar.Appearance.Options.UseFont = true;
            btnFiscalCalendar.Appearance.Options.UseTextOptions = true;
            btnFiscalCalendar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            btnFiscalCalendar.Location = new System.Drawing.Point(352, 124);
            btnFiscalCalendar.Margin = new System.Windows.Forms.Padding(4);
            btnFiscalCalendar.Name = "btnFiscalCalendar";
            btnFiscalCalendar.Size = new System.Drawing.Size(340, 52);
            btnFiscalCalendar.TabIndex = 67;
            btnFiscalCalendar.TabStop = false;
            btnFiscalCalendar.Text = "Fiscal Calendar";
            // 
            // pnlButtons
            // 
            pnlButtons.Anchor = System.Windows.Forms.AnchorStyles.None;
            pnlButtons.Controls.Add(lblFiscalCalendar);
            pnlButtons.Controls.Add(flowLayoutPanel1);
            pnlButtons.Controls.Add(flowLayoutPanel9);
            pnlButtons.Controls.Add(lblWork);
            pnlButtons.Controls.Add(flowLayoutPanel8);
            pnlButtons.Controls.Add(lblPointOfSale);
            pnlButtons.Controls.Add(flowLayoutPanel7);
            pnlButtons.Controls.Add(labelControl3);
            pnlButtons.Controls.Add(flowLayoutPanel6);
            pnlButtons.Controls.Add(labelControl4);
            pnlButtons.Controls.Add(flowLayoutPanel5);
            pnlButtons.Controls.Add(labelControl5);
            pnlButtons.Controls.Add(flowLayoutPanel4);
            pnlButtons.Controls.Add(labelControl1);
            pnlButtons.Controls.Add(flowLayoutPanel3);
            pnlButtons.Controls.Add(labelControl6);
            pnlButtons.Controls.Add(flowLayoutPanel2);
            pnlButtons.Controls.Add(labelControl2);
            pnlButtons.Controls.Add(labelControl7);
            pnlButtons.Location = new System.Drawing.Point(66, 56);
            pnlButtons.Margin = new System.Windows.Forms.Padding(6);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new System.Drawing.Size(1856, 1196);
            pnlButtons.TabIndex = 99;
            // 
            // lblFiscalCalendar
            // 
            lblFiscalCalendar.Appearance.BackColor = System.Drawing.Color.Red;
            lblFiscalCalendar.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            lblFiscalCalendar.Appearance.ForeColor = System.Drawing.Color.White;
            lblFiscalCalendar.Appearance.Options.UseBackColor = true;
            lblFiscalCalendar.Appearance.Options.UseFont = true;
            lblFiscalCalendar.Appearance.Options.UseForeColor = true;
            lblFiscalCalendar.Appearance.Options.UseTextOptions = true;
            lblFiscalCalendar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblFiscalCalendar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblFiscalCalendar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblFiscalCalendar.Location = new System.Drawing.Point(589, 873);
            lblFiscalCalendar.Margin = new System.Windows.Forms.Padding(6);
            lblFiscalCalendar.Name = "lblFiscalCalendar";
            lblFiscalCalendar.Padding = new System.Windows.Forms.Padding(4);
            lblFiscalCalendar.Size = new System.Drawing.Size(130, 31);
            lblFiscalCalendar.TabIndex = 99;
            lblFiscalCalendar.Text = "999 days left";
            // 
            // HomeHubControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlButtons);
            Margin = new System.Windows.Forms.Padding(6);
            Name = "HomeHubControl";
            Size = new System.Drawing.Size(2000, 1346);
            Load += HomeHubControl_Load;
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel4.ResumeLayout(false);
            flowLayoutPanel5.ResumeLayout(false);
            flowLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            flowLayoutPanel7.ResumeLayout(false);
            flowLayoutPanel8.ResumeLayout(false);
            flowLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlButtons).EndInit();
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private SimpleButton btnCostAdjustments;
        private SimpleButton btnScanback;
        private SimpleButton btnAbsOrdering;
        private SimpleButton btnCostBatches;
        private SimpleButton btnAllowBatches;
        private SimpleButton btnInvoices;
        private SimpleButton btnOrders;
        private LabelControl labelControl3;
        private SimpleButton btnMassUpdate;
        private SimpleButton btnPosLog;
        private SimpleButton btnPosMonitor;
        private LabelControl lblPointOfSale;
        private SimpleButton btnLabelBatches;
        private SimpleButton btnLabelRequests;
        private SimpleButton btnDynamicItemReporting;
        private SimpleButton btnProductGroups;
        private SimpleButton btnPriceBatches;
        private SimpleButton btnCoupons;
        private LabelControl lblWork;
        private SimpleButton btnItemMaintenance;
        private SimpleButton btnUnappliedBatches;
        private SimpleButton btnBatchAssign;
        private SimpleButton btnSuppliers;
        private SimpleButton btnScanSheets;
        private SimpleButton btnInvoiceReconciliation;
        private LabelControl labelControl4;
        private SimpleButton btnBrands;
        private SimpleButton btnCalendarEvents;
        private SimpleButton btnCategoryStructure;
        private SimpleButton btnDefaultMarkups;
        private SimpleButton btnDepartments;
        private SimpleButton btnInventoryBatchDescrs;
        private SimpleButton btnHhItemMaintProfiles;
        private SimpleButton btnLabelAndSignDesigns;
        private SimpleButton btnPriceBatchTypes;
        private SimpleButton btnProductTypes;
        private SimpleButton btnSplitCharges;
        private SimpleButton btnUomCodes;
        private SimpleButton btnStoreSetup;
        private SimpleButton btnDwSetup;
        private SimpleButton btnSalesAdjustment;
        private SimpleButton btnSecurity;
        private SimpleButton btnSettings;
        private SimpleButton btnScheduledTasks;
        private LabelControl labelControl5;
        private LabelControl labelControl1;
        private SimpleButton btnItemMovement;
        private LabelControl labelControl6;
        private SimpleButton btnSalesByGroup;
        private SimpleButton btnSalesByDepartment;
        private SimpleButton btnSalesByStore;
        private SimpleButton btnBucketSales;
        private SimpleButton btnTodaysSales;
        private SimpleButton btnSalesByQuarter;
        private SimpleButton btnPctChangeScorecard;
        private SimpleButton btnProductAudit;
        private SimpleButton btnShelfAudit;
        private SimpleButton btnItemLists;
        private SimpleButton btnWicItems;
        private SimpleButton btnItemsSoldNoLocation;
        private SimpleButton btnItemLocations;
        private SimpleButton btnItemsInMultipleBatches;
        private SimpleButton btnBackRoom;
        private SimpleButton btnInventoryBatches;
        private SimpleButton btnKnownLoss;
        private SimpleButton btnReceivingProfitability;
        private SimpleButton btnTlogBrowser;
        private SimpleButton btnFileImport;
        private LabelControl labelControl2;
        private LabelControl labelControl7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private PanelControl pnlButtons;
        private SimpleButton btnFiscalCalendar;
        private LabelControl lblFiscalCalendar;
        private SimpleButton btnCostAdj;
        private SimpleButton btnHourlySales;
        private SimpleButton btnSupplierCompare;
    }
}
