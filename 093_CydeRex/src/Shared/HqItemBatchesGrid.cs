/*
 * A user control that lists the price batches containing one UPC in a banded DevExpress grid.
 * Setting Upc starts a background SQL query through bqBatches. On completion, the row for
 * IgnoreBatchId is removed and the table is bound to the grid. Rows whose dates fall outside today
 * are drawn grey. Clicking a batch id opens that batch with the current UPC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using WELVANIX.Data;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

namespace CydeRex.Shared
{
	public class HqItemBatchesGrid : UserControl
	{
		private WELVANIX.UI.BackgroundQuery bqBatches;
		private WELVANIX.UI.Controls.XtraGridHelper batchGridHelper;
		private String _upc;
		private DevExpress.XtraGrid.GridControl batchGrid;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit batchIdHyperLinkEdit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBatchId;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartDt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEndDt;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescr;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealQty;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCoupon;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPromo;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDateEdit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStoreIds;

		/// <summary>
		/// Every assignment re-runs the query, even when the value is unchanged.
		/// </summary>
		public String Upc
		{
			get { return _upc; }

			set
			{
				_upc = value;

				RefreshData();
			}
		}

		/// <summary>
		/// Rows with this batch id are dropped from results unless the value is Int32.MinValue; an
		/// unset property is 0, so the filter still runs for id 0.
		/// </summary>
		public Int32 IgnoreBatchId { get; set; }

		public HqItemBatchesGrid()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lets a host stop an in-flight lookup, for example before switching items.
		/// </summary>
		public void CancelRunningQueries()
		{
			if (bqBatches.IsRunning)
				bqBatches.CancelImmediately();
		}

		public void RefreshData()
		{
			// A null or empty UPC clears the grid without querying.
			if (String.IsNullOrEmpty(_upc))
				batchGrid.DataSource = null;
			else
			{
				// Style 101 formats dates as mm/dd/yyyy, the pattern the row-style parser expects.
				// The FOR XML PATH subquery joins store ids as ",3,12", and SUBSTRING from
				// position 2 strips the leading comma to give "3,12". Coupon keeps the last five
				// characters of couponupc.
				string sql = @"select
	pbh.batchid as [BatchId]
	,CONVERT(VARCHAR, pbh.startdate, 101) as [StartDt]
	,CONVERT(VARCHAR, pbh.enddate, 101) as [EndDt]
	,pbh.description as [Descr]
	,SUBSTRING(
		(SELECT ',' + CAST(pbs.StoreId as VARCHAR(10))
		FROM ProductBatchStore pbs
		WHERE pbs.BatchId = pbd.BatchId
		ORDER BY pbs.StoreId
		FOR XML PATH('')),2,200000) AS StoreIds
	,pbd.batchpricemethod as [PM]
	,pbd.batchspecialprice as [Price]
	,pbd.batchdealqty as [DealQty]
	,pbd.batchdealprice as [DealPrice]
	,RIGHT(couponupc,5) as [Coupon]
	,PromoCode AS [Promo]
from
	ProductBatchDetail pbd
inner join ProductBatchHeader pbh on
	pbh.BatchId = pbd.BatchId
where
	pbd.Upc = @upc
";

				SqlCommand cmd = new SqlCommand(sql);
				cmd.CommandType = CommandType.Text;
				cmd.CommandTimeout = SqlHelper.CommandTimeout;
				cmd.Parameters.AddWithValue("@upc", _upc);

				// Results arrive later through the QueryCompleted or QueryFailed handlers, not
				// from this call.
				bqBatches.Execute(cmd, this);
			}
		}

		private void batchIdHyperLinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			using (new CursorChanger())
			{
				// BatchId must come back as an integer, or this cast throws.
				Int32 batchId = (Int32) e.EditValue;
				CydeRex.Shared.Args.PriceBatchStartArgs batchArgs = new CydeRex.Shared.Args.PriceBatchStartArgs(batchId);
				batchArgs.Upc = this.Upc;

				UIController.CreatePlugin(batchArgs, false);
			}
		}

		private void batchGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
				return;

			// Negative handles are not data rows, so they keep the default style.
			if (e.RowHandle < 0)
				return;

			using (AppearanceObject appearance = new AppearanceObject())
			{
				appearance.ForeColor = System.Drawing.Color.Gray;

				DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.Views.Grid.GridView);

				var startCellValue = view.GetRowCellValue(e.RowHandle, colStartDt);
				if (startCellValue != null && startCellValue != DBNull.Value)
				{
					// The text comes from SQL style 101, so only the exact MM/dd/yyyy pattern is
					// accepted.
					DateTime start = DateTime.ParseExact(startCellValue.ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture);
					// A batch starting tomorrow is greyed. One that started earlier falls through
					// to the end-date check.
					if (start > DateTime.Today)
					{
						e.CombineAppearance(appearance);
						return;
					}
				}

				var endCellValue = view.GetRowCellValue(e.RowHandle, colEndDt);
				if (endCellValue != null && endCellValue != DBNull.Value)
				{
					DateTime end = DateTime.ParseExact(endCellValue.ToString(), "MM/dd/yyyy", CultureInfo.InvariantCulture);
					// A batch that ended before today is greyed, while one ending today stays
					// normal.
					if (end < DateTime.Today)
					{
						e.CombineAppearance(appearance);
						return;
					}
				}
			}
		}

		private void baBatches_QueryCompleted(object sender, QueryCompletedEventArgs e)
		{
			if (e.DataSet.Tables.Count > 0)
			{
				var batches = e.DataSet.Tables[0];

				if (IgnoreBatchId != Int32.MinValue)
				{
					// The filter expression is built from an integer, so it is always a plain
					// equality test.
					DataRow[] rows = batches.Select(String.Format("BatchId = {0}", IgnoreBatchId));

					foreach (DataRow row in rows)
					{
						if (row.RowState == DataRowState.Deleted)
							continue;

						row.Delete();
					}

					// Committing the deletes removes the rows, so the bound grid never sees them.
					batches.AcceptChanges();
				}

				batchGrid.DataSource = batches;
			}
			else
				batchGrid.DataSource = null;
		}

		private void baBatches_QueryFailed(object sender, QueryFailedEventArgs e)
		{
			if (e.Exception is System.Data.SqlClient.SqlException)
			{
				System.Data.SqlClient.SqlException sqlEx = (e.Exception as System.Data.SqlClient.SqlException);
				// A query cancelled by CancelRunningQueries or Dispose reports this error, and it
				// is ignored instead of shown to the user.
				if (sqlEx.Message == "Operation cancelled by user." && sqlEx.Class == 11)
					return;
			}

			// The failing SQL text is wrapped with the exception before it goes to the shared
			// handler.
			WELVANIX.Common.AsyncQueryException aqe = WELVANIX.Common.AsyncQueryException.Create(e.Exception, e.CommandText, System.Reflection.MethodBase.GetCurrentMethod());

			WinFormExceptionHandler.HandleException(aqe);
		}

		private void bandedGridView1_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e)
		{
			// Applies only when a layout saved with no version loads into version "1". It moves
			// the Stores column to position 2 of the Batch band.
			if (e.PreviousVersion == "" && bandedGridView1.OptionsLayout.LayoutVersion == "1")
			{
				gridBand1.Columns.MoveTo(2, colStoreIds);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();

				// Stops any query still running once the control is disposed.
				if (bqBatches.IsRunning)
					bqBatches.CancelImmediately();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.batchGrid = new DevExpress.XtraGrid.GridControl();
			this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colBatchId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.batchIdHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.colStoreIds = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colStartDt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colEndDt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDescr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDealQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDealPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCoupon = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPromo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.batchGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.bqBatches = new WELVANIX.UI.BackgroundQuery(this.components);
			((System.ComponentModel.ISupportInitialize)(this.batchGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchIdHyperLinkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bqBatches)).BeginInit();
			this.SuspendLayout();
			// 
			// batchGrid
			// 
			this.batchGrid.DataMember = "Batches";
			this.batchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.batchGrid.Location = new System.Drawing.Point(0, 0);
			this.batchGrid.MainView = this.bandedGridView1;
			this.batchGrid.Name = "batchGrid";
			this.batchGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.batchIdHyperLinkEdit,
				this.riDateEdit});
			this.batchGrid.Size = new System.Drawing.Size(707, 304);
			this.batchGrid.TabIndex = 0;
			this.batchGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.bandedGridView1});
			// 
			// bandedGridView1
			// 
			this.bandedGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(232, 244, 247);
			this.bandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.bandedGridView1.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
				this.gridBand1,
				this.gridBand2,
				this.gridBand3});
			this.bandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
				this.colBatchId,
				this.colStoreIds,
				this.colStartDt,
				this.colEndDt,
				this.colDescr,
				this.colPM,
				this.colPrice,
				this.colDealQty,
				this.colDealPrice,
				this.colCoupon,
				this.colPromo});
			this.bandedGridView1.GridControl = this.batchGrid;
			this.bandedGridView1.Name = "bandedGridView1";
			this.bandedGridView1.OptionsCustomization.AllowBandMoving = false;
			this.bandedGridView1.OptionsCustomization.AllowGroup = false;
			this.bandedGridView1.OptionsLayout.LayoutVersion = "1";
			this.bandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
			this.bandedGridView1.OptionsView.ShowGroupPanel = false;
			this.bandedGridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.batchGridView_RowStyle);
			this.bandedGridView1.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.bandedGridView1_LayoutUpgrade);
			// 
			// gridBand1
			// 
			this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand1.AppearanceHeader.Options.UseFont = true;
			this.gridBand1.Caption = "Batch";
			this.gridBand1.Columns.Add(this.colBatchId);
			this.gridBand1.Columns.Add(this.colStoreIds);
			this.gridBand1.Columns.Add(this.colStartDt);
			this.gridBand1.Columns.Add(this.colEndDt);
			this.gridBand1.Columns.Add(this.colDescr);
			this.gridBand1.Name = "gridBand1";
			this.gridBand1.VisibleIndex = 0;
			this.gridBand1.Width = 453;
			// 
			// colBatchId
			// 
			this.colBatchId.AppearanceCell.Options.UseTextOptions = true;
			this.colBatchId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.colBatchId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colBatchId.AppearanceHeader.Options.UseFont = true;
			this.colBatchId.Caption = "Id";
			this.colBatchId.ColumnEdit = this.batchIdHyperLinkEdit;
			this.colBatchId.FieldName = "BatchId";
			this.colBatchId.Name = "colBatchId";
			this.colBatchId.Visible = true;
			this.colBatchId.Width = 52;
			// 
			// batchIdHyperLinkEdit
			// 
			this.batchIdHyperLinkEdit.AutoHeight = false;
			this.batchIdHyperLinkEdit.Name = "batchIdHyperLinkEdit";
			this.batchIdHyperLinkEdit.SingleClick = true;
			this.batchIdHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.batchIdHyperLinkEdit_OpenLink);
			// 
			// colStoreIds
			// 
			this.colStoreIds.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colStoreIds.AppearanceHeader.Options.UseFont = true;
			this.colStoreIds.Caption = "Stores";
			this.colStoreIds.FieldName = "StoreIds";
			this.colStoreIds.Name = "colStoreIds";
			this.colStoreIds.OptionsColumn.AllowEdit = false;
			this.colStoreIds.OptionsColumn.ReadOnly = true;
			this.colStoreIds.Visible = true;
			this.colStoreIds.Width = 116;
			// 
			// colStartDt
			// 
			this.colStartDt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colStartDt.AppearanceHeader.Options.UseFont = true;
			this.colStartDt.Caption = "Start";
			this.colStartDt.ColumnEdit = this.riDateEdit;
			this.colStartDt.FieldName = "StartDt";
			this.colStartDt.Name = "colStartDt";
			this.colStartDt.OptionsColumn.AllowEdit = false;
			this.colStartDt.Visible = true;
			this.colStartDt.Width = 65;
			// 
			// riDateEdit
			// 
			this.riDateEdit.AutoHeight = false;
			this.riDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.riDateEdit.Name = "riDateEdit";
			// 
			// colEndDt
			// 
			this.colEndDt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colEndDt.AppearanceHeader.Options.UseFont = true;
			this.colEndDt.Caption = "End";
			this.colEndDt.ColumnEdit = this.riDateEdit;
			this.colEndDt.FieldName = "EndDt";
			this.colEndDt.Name = "colEndDt";
			this.colEndDt.OptionsColumn.AllowEdit = false;
			this.colEndDt.Visible = true;
			this.colEndDt.Width = 66;
			// 
			// colDescr
			// 
			this.colDescr.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colDescr.AppearanceHeader.Options.UseFont = true;
			this.colDescr.Caption = "Descr";
			this.colDescr.FieldName = "Descr";
			this.colDescr.Name = "colDescr";
			this.colDescr.OptionsColumn.AllowEdit = false;
			this.colDescr.Visible = true;
			this.colDescr.Width = 154;
			// 
			// gridBand2
			// 
			this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand2.AppearanceHeader.Options.UseFont = true;
			this.gridBand2.Caption = "Price";
			this.gridBand2.Columns.Add(this.colPM);
			this.gridBand2.Columns.Add(this.colPrice);
			this.gridBand2.Columns.Add(this.colDealQty);
			this.gridBand2.Columns.Add(this.colDealPrice);
			this.gridBand2.Name = "gridBand2";
			this.gridBand2.VisibleIndex = 1;
			this.gridBand2.Width = 156;
			// 
			// colPM
			// 
			this.colPM.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colPM.AppearanceHeader.Options.UseFont = true;
			this.colPM.Caption = "PM";
			this.colPM.FieldName = "PM";
			this.colPM.Name = "colPM";
			this.colPM.OptionsColumn.AllowEdit = false;
			this.colPM.ToolTip = "Price Method";
			this.colPM.Visible = true;
			this.colPM.Width = 33;
			// 
			// colPrice
			// 
			this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colPrice.AppearanceHeader.Options.UseFont = true;
			this.colPrice.Caption = "Price";
			this.colPrice.FieldName = "Price";
			this.colPrice.Name = "colPrice";
			this.colPrice.OptionsColumn.AllowEdit = false;
			this.colPrice.ToolTip = "Batch Price";
			this.colPrice.Visible = true;
			this.colPrice.Width = 43;
			// 
			// colDealQty
			// 
			this.colDealQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colDealQty.AppearanceHeader.Options.UseFont = true;
			this.colDealQty.Caption = "DQ";
			this.colDealQty.FieldName = "DealQty";
			this.colDealQty.Name = "colDealQty";
			this.colDealQty.OptionsColumn.AllowEdit = false;
			this.colDealQty.ToolTip = "Deal Qty";
			this.colDealQty.Visible = true;
			this.colDealQty.Width = 37;
			// 
			// colDealPrice
			// 
			this.colDealPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colDealPrice.AppearanceHeader.Options.UseFont = true;
			this.colDealPrice.Caption = "DLP";
			this.colDealPrice.FieldName = "DealPrice";
			this.colDealPrice.Name = "colDealPrice";
			this.colDealPrice.OptionsColumn.AllowEdit = false;
			this.colDealPrice.ToolTip = "Deal Price";
			this.colDealPrice.Visible = true;
			this.colDealPrice.Width = 43;
			// 
			// gridBand3
			// 
			this.gridBand3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.gridBand3.AppearanceHeader.Options.UseFont = true;
			this.gridBand3.Caption = "Coupon";
			this.gridBand3.Columns.Add(this.colCoupon);
			this.gridBand3.Columns.Add(this.colPromo);
			this.gridBand3.Name = "gridBand3";
			this.gridBand3.VisibleIndex = 2;
			this.gridBand3.Width = 81;
			// 
			// colCoupon
			// 
			this.colCoupon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colCoupon.AppearanceHeader.Options.UseFont = true;
			this.colCoupon.Caption = "Upc";
			this.colCoupon.FieldName = "Coupon";
			this.colCoupon.Name = "colCoupon";
			this.colCoupon.OptionsColumn.AllowEdit = false;
			this.colCoupon.Visible = true;
			this.colCoupon.Width = 41;
			// 
			// colPromo
			// 
			this.colPromo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7F);
			this.colPromo.AppearanceHeader.Options.UseFont = true;
			this.colPromo.Caption = "Promo";
			this.colPromo.FieldName = "Promo";
			this.colPromo.Name = "colPromo";
			this.colPromo.OptionsColumn.AllowEdit = false;
			this.colPromo.Visible = true;
			this.colPromo.Width = 40;
			// 
			// batchGridHelper
			// 
			this.batchGridHelper.CurrentLayoutName = null;
			this.batchGridHelper.EmptyGridText = "No data to display";
			this.batchGridHelper.GridControl = this.batchGrid;
			this.batchGridHelper.NamedLayouts = null;
			this.batchGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.batchGridHelper.UserConfig = null;
			// 
			// bqBatches
			// 
			this.bqBatches.ConnectionProfileName = null;
			this.bqBatches.ConnectionStringBuilder = null;
			this.bqBatches.ErrorsOccurred = false;
			this.bqBatches.ParentControl = null;
			this.bqBatches.RowCount = 0;
			this.bqBatches.SelectCommand = null;
			this.bqBatches.Sql = null;
			this.bqBatches.ThreadName = "HqItemBatchesGridCtrl(bqBatches)";
			this.bqBatches.QueryCompleted += new System.EventHandler<WELVANIX.UI.QueryCompletedEventArgs>(this.baBatches_QueryCompleted);
			this.bqBatches.QueryFailed += new System.EventHandler<WELVANIX.UI.QueryFailedEventArgs>(this.baBatches_QueryFailed);
			// 
			// HqItemBatchesGrid
			// 
			this.Controls.Add(this.batchGrid);
			this.Name = "HqItemBatchesGrid";
			this.Size = new System.Drawing.Size(707, 304);
			((System.ComponentModel.ISupportInitialize)(this.batchGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchIdHyperLinkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riDateEdit.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riDateEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.batchGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bqBatches)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
