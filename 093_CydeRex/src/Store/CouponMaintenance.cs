/*
 * Provides a coupon maintenance screen that runs as a plugin module, with a header editor and tabs
 * for batches, movement and audit history, each filled by its own background query. The
 * constructor stores the start arguments before the designer controls are built. On load the
 * screen reads the store list, sets default date ranges, loads lookups and places any UPC from the
 * arguments into the coupon field. It then refreshes, focuses the UPC and picks either an editing
 * layout for that UPC or a read-only layout. On close it may ask to save unsaved changes, and it
 * stops and disposes the three background queries only when the close goes ahead.
 */
namespace CydeRex.Store
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	using System.Drawing;
	using WELVANIX.Data;
	using WELVANIX.Common;
    using WELVANIX.Framework;
	using WELVANIX.UI.Controls;
	using WELVANIX.UI;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraEditors;
	using DevExpress.Utils;
    using DevExpress.XtraPrinting;
	using CydeRex.Shared.Biz;
	using CydeRex.Reports;
	using Store.Args;
    using System.Linq.Expressions;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using WELVANIX.Reports;
    using static CydeRex.Settings;

    [SmallImage("tag_16")]
	[LargeImage("tag_32")]
	[Caption("Coupons")]
	[SecurityRole( "Item Maintenance" )]
	[StartArgsType(typeof(CouponMaintStartArgs))]
	public partial class CouponMaintenance : PluginModule
	{
		/// <summary>
		/// Filled once in the load handler from StoreService.GetStores(), and kept for the life of
		/// the module.
		/// </summary>
		System.Data.DataTable _storesTable;
	    bool _posUpdate;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private System.Windows.Forms.ImageList iml16x16;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraBars.BarButtonItem saveButton;
		private DevExpress.XtraEditors.CalcEdit couponFamilyPreviousCalcEdit;
		private DevExpress.XtraEditors.CalcEdit couponFamilyCurrentCalcEdit;
		private DevExpress.XtraEditors.CheckEdit posValidCheckEdit;
		private DevExpress.XtraEditors.GridLookUpEdit departmentIdGridLookupEdit;
		private DevExpress.XtraEditors.TextEdit posDescriptionTextEdit;
		private DevExpress.XtraEditors.TextEdit brandItemDescriptionTextEdit;
		private DevExpress.XtraEditors.TextEdit couponUpcTextEdit;
		private DevExpress.XtraEditors.CalcEdit priceCalcEdit;
		private DevExpress.XtraEditors.CheckEdit taxCCheckEdit;
		private DevExpress.XtraEditors.CheckEdit taxBCheckEdit;
		private DevExpress.XtraEditors.CheckEdit taxACheckEdit;
		private DevExpress.XtraEditors.CheckEdit taxDCheckEdit;
		private DevExpress.XtraEditors.CheckEdit userOption4CheckEdit;
		private DevExpress.XtraEditors.CheckEdit userOption3CheckEdit;
		private DevExpress.XtraEditors.CheckEdit userOption2CheckEdit;
		private DevExpress.XtraEditors.CheckEdit userOption1CheckEdit;
		private DevExpress.XtraEditors.RadioGroup productTypeRadioGroup;
		private DevExpress.XtraEditors.TextEdit userData2TextEdit;
		private DevExpress.XtraEditors.CheckEdit priceRequiredCheckEdit;
		private DevExpress.XtraEditors.CheckEdit foodStampCheckEdit;
		private DevExpress.XtraEditors.CheckEdit keepItemMovementCheckEdit;
		private DevExpress.XtraEditors.CheckEdit discountableCheckEdit;
		private DevExpress.XtraEditors.CheckEdit couponMultipleCheckEdit;
		private DevExpress.XtraEditors.CheckEdit weightPriceRequiredCheckEdit;
		private DevExpress.XtraEditors.CheckEdit applyPointsCheckEdit;
		private DevExpress.XtraEditors.CheckEdit exceptLogItemSaleCheckEdit;
		private DevExpress.XtraEditors.CheckEdit advertizedCheckEdit;
		private DevExpress.XtraEditors.CheckEdit qtyRequiredCheckEdit;
		private DevExpress.XtraEditors.CheckEdit qtyAllowedCheckEdit;
		private DevExpress.XtraEditors.CheckEdit authSaleCheckEdit;
		private DevExpress.XtraEditors.CheckEdit restrictSaleHours;
		private DevExpress.XtraEditors.CheckEdit allowPrintCheckEdit;
		private DevExpress.XtraEditors.CheckEdit itemLinkToDepositCheckEdit;
		private DevExpress.XtraGrid.GridControl batchesGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView batchesGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colBatchPriceMethod;
		private DevExpress.XtraGrid.Columns.GridColumn colBatchSpecialPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colBatchDealQty;
		private DevExpress.XtraGrid.Columns.GridColumn colCouponUPC;
		private DevExpress.XtraGrid.Columns.GridColumn colPromoCode;
		private DevExpress.XtraGrid.Columns.GridColumn colUPC;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
		private DevExpress.XtraGrid.Columns.GridColumn colBrandItemDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colProductSize;
		private DevExpress.XtraGrid.Columns.GridColumn colProductUOM;
		private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
		private DevExpress.XtraGrid.Columns.GridColumn colHeaderBatchId;
		private DevExpress.XtraGrid.Columns.GridColumn colHeaderBatchDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colHeaderStartDate;
		private DevExpress.XtraGrid.Columns.GridColumn colHeaderEndDate;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private DevExpress.XtraBars.BarButtonItem printButton;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraBars.BarButtonItem clearButton;
		private DevExpress.XtraEditors.CalcEdit priceMultCalcEdit;
		private DevExpress.XtraBars.BarButtonItem lookupAllButton;
		private DevExpress.XtraBars.BarButtonItem lookupEditable;
		private DevExpress.XtraEditors.CalcEdit dealPriceCalcEdit;
		private DevExpress.XtraEditors.CalcEdit multiPriceGroupTextEdit;
		private DevExpress.XtraEditors.SimpleButton refreshMovementButton;
		private DevExpress.XtraEditors.DateEdit startDateDateEdit;
		private DevExpress.XtraEditors.DateEdit endDateDateEdit;
		private DevExpress.XtraEditors.SimpleButton printMovementButton;
		private System.Windows.Forms.Button escapeButton;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraBars.BarButtonItem cloneButton;
		private DevExpress.XtraBars.BarButtonItem newCouponButton;
		private DevExpress.XtraBars.BarButtonItem deleteButton;
		private WELVANIX.UI.BackgroundQuery bqBatches;
		private WELVANIX.UI.BackgroundQuery bqMovement;
		private WELVANIX.UI.Controls.XtraGridHelper batchesGridHelper;
		private DevExpress.XtraEditors.MemoEdit displayComment2MemoEdit;
		private DevExpress.XtraEditors.CheckEdit itemAttribute2CheckEdit;
		private DevExpress.XtraEditors.CheckEdit itemAttribute1CheckEdit;
		private DevExpress.XtraEditors.MemoEdit displayComment1MemoEdit;
		private DevExpress.XtraPivotGrid.PivotGridControl movementPivotGrid;
		private DevExpress.XtraPivotGrid.PivotGridField dateField;
		private DevExpress.XtraPivotGrid.PivotGridField qtyField;
		private DevExpress.XtraPivotGrid.PivotGridField storeKeyField;
		private DevExpress.XtraEditors.GroupControl groupControl8;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraTab.XtraTabControl bottomTabs;
		private DevExpress.XtraTab.XtraTabPage batchesTab;
		private DevExpress.XtraTab.XtraTabPage movementTab;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.GroupControl groupControl4;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraEditors.GroupControl groupControl6;
		private DevExpress.XtraEditors.GroupControl groupControl7;
		private DevExpress.XtraEditors.GroupControl groupControl9;
		private DevExpress.XtraEditors.LabelControl statusLabel;
		private DevExpress.XtraEditors.CheckEdit terminalItemCheckEdit;
		private DevExpress.XtraBars.BarButtonItem updatePosButton;
		private DevExpress.XtraEditors.LookUpEdit priceMethodLookupEdit;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		private DevExpress.XtraEditors.ButtonEdit linkCodeEdit;
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		private DevExpress.XtraEditors.SimpleButton refreshButton;
		private DevExpress.XtraEditors.LookUpEdit brandLookupEdit;
		private DevExpress.XtraBars.BarButtonItem newMfgCouponButton;
		private DevExpress.XtraEditors.ButtonEdit promoCodeEdit;
		private DevExpress.XtraTab.XtraTabPage auditTab;
		private DevExpress.XtraEditors.DateEdit auditStartDateDateEdit;
		private DevExpress.XtraEditors.CheckEdit useDateRangeForAuditCheckedit;
		private DevExpress.XtraEditors.SimpleButton refreshAuditButton;
		private DevExpress.XtraEditors.DateEdit auditEndDateDateEdit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraGrid.GridControl auditGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView auditGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_AuditTime;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_AuditType;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_UserName;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_Source;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_Category;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_FieldName;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_NewValue;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_OldValue;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_ExtraInfo;
		private WELVANIX.UI.BackgroundQuery bqAudit;
		private DevExpress.XtraGrid.Columns.GridColumn colAudit_StoreId;
		private WELVANIX.UI.Controls.XtraGridHelper auditGridHelper;
		private System.ComponentModel.IContainer components;
		Font _uncheckedFont = null;

		/// <summary>
		/// Backing field for the typed Args property. It stays null until the constructor assigns
		/// it.
		/// </summary>
		CouponMaintStartArgs _args = null;
        /// <summary>
        /// Args is set through the property, so the base module's Args and this typed field hold
        /// the same object before InitializeComponent builds the controls.
        /// </summary>
        public CouponMaintenance(CouponMaintStartArgs args)
		{
			this.Args = args;
			InitializeComponent();
		}

		/// <summary>
		/// Prompts only when the screen is dirty and the stored coupon UPC expands to a non-empty
		/// value. Cancel, or a save that returns false, sets e.Cancel and returns early, so the
		/// background queries are left running for the form that stays open. No, or a successful
		/// save, falls through to shutting the queries down.
		/// </summary>
		private void CouponMaintenance_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.IsDirty)
			{
				// The UPC is read from the edit's Tag, not its displayed text. string.Format turns
				// a null Tag into an empty string, so a missing Tag skips the prompt instead of
				// throwing.
				string upc = StringUtils.ExpandUpc(string.Format("{0}", couponUpcTextEdit.Tag));
				if(upc != "")
				{
					// The prompt shows the UPC in its formatted form, while the check above uses
					// the expanded form.
					DialogResult res = Messenger.AskYesNoCancel(string.Format("Save changes to {0}", StringUtils.FormatUpc(upc)), this.ParentForm);
					if(res == DialogResult.Cancel)
					{
						e.Cancel = true;
						return;
					}
					else if(res == DialogResult.Yes)
					{
						// A failed save keeps the module open, so the user's unsaved edits are not
						// discarded.
						bool b = this.SaveData();
						if(!b)
						{
							e.Cancel = true;
							return;
						}
					}
				}
			}

			// Each query is cancelled before disposal, so none keeps running against a disposed
			// screen.
			if(bqBatches.IsRunning) bqBatches.CancelImmediately();
			bqBatches.Dispose();

			if(bqMovement.IsRunning) bqMovement.CancelImmediately();
			bqMovement.Dispose();

			if (bqAudit.IsRunning) bqAudit.CancelImmediately();
			bqAudit.Dispose();
		}

		/// <summary>
		/// Sets up the screen in a fixed order: store list, default date ranges, lookups, the
		/// starting UPC, a data refresh and focus. It ends by choosing the edit or read-only
		/// configuration.
		/// </summary>
		private void CouponInquiry_Load(object sender, System.EventArgs e)
		{
			StoreService service = new StoreService();
			_storesTable = service.GetStores();

			// The movement range covers the 31 days before today and stops at yesterday. For
			// example, if today is the 10th of a month, the range runs from 31 days earlier
			// through the 9th, so today's partial movement is left out.
			startDateDateEdit.DateTime = DateTime.Today.AddDays(-31);
			endDateDateEdit.DateTime = DateTime.Today.AddDays(-1);

			LoadLookups();

			// The audit range runs from 365 days back through today, so it includes today's
			// changes.
			auditStartDateDateEdit.DateTime = DateTime.Today.AddDays(-365);
			auditEndDateDateEdit.DateTime = DateTime.Today;

			// The UPC from the arguments is placed in the edit before RefreshData runs.
			if(this.Args.Upc != "") couponUpcTextEdit.EditValue = this.Args.Upc;

			RefreshData();
			FocusUpc();
            // The editing layout is chosen only when the argument UPC is neither null nor empty.
            // Otherwise the screen opens read-only, with no coupon selected.
            if ( this.Args.Upc != null && this.Args.Upc != "" ) ConfigureScreen( this.Args.Upc );
			else ConfigureScreenForReadOnly();
		}
        /// <summary>
        /// On client store installations, the clone, new coupon, new manufacturer coupon and delete
        /// buttons are disabled. This handler leaves those buttons unchanged for every other store
        /// type.
        /// </summary>
        private void CouponMaintenance_RestoreUISettings( object sender, EventArgs e )
        {
            if ( CydeRex.Settings.Licensing.StoreType == StoreType.Client )
            {
                cloneButton.Enabled = false;
                newCouponButton.Enabled = false;
                deleteButton.Enabled = false;
                newMfgCouponButton.Enabled = false;
            }
        }

        /// <summary>
        /// The typed getter saves callers a cast from the base StartArgs. The setter's chained
        /// assignment writes the same value to the base property and to the field in one step.
        /// </summary>
        public CouponMaintStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Reports that this open module can serve a new request only when the requested arguments
        /// equal the current ones and the current UPC is non-empty. As a result, a module opened
        /// without a UPC never claims a request, and a fresh instance is used instead. Equality
        /// follows whatever StartArgs.Equals defines for the argument type.
        /// </summary>
        public override bool IsAlreadyHandling( StartArgs args )
        {
            return args.Equals( this.Args ) && !string.IsNullOrEmpty( this.Args.Upc );
        }

        /// <summary>
        /// The designer's component container is disposed only on an explicit Dispose call, not
        /// during finalization. The base class is then always given the chance to release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
