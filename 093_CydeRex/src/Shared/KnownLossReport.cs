/*
 * Builds a "Known Loss" report screen that summarizes inventory loss batches in a pivot grid and
 * lets the user drill into the transactions behind a single cell. The store and inventory-type
 * lookups are filled on load. Changing either lookup, the start period, or pressing Refresh reruns
 * a stored procedure whose rows become the pivot grid's data source. A custom unbound field and a
 * custom summary compute a loss-to-sales percentage at row and total level. Double-clicking a
 * cell, or using Load Detail, fills the lower transaction grid and records header text that the
 * detail printout needs. Checkbox states and the detail panel height are saved on close and
 * restored later.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using WELVANIX.Framework;
using WELVANIX.UI.Controls;
using WELVANIX.UI;
using WELVANIX.Common;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Reports;
using CydeRex.Shared.Args;
using static CydeRex.Settings;


namespace CydeRex.Shared
{
	/// <summary>
	/// Plugin metadata: images, the security role that gates access, the start-argument type and
	/// the caption shown to the user.
	/// </summary>
	[SmallImage("garbage_16x16")]
	[LargeImage("garbage_32x32")]
	[SecurityRole("Item Reports")]
	[StartArgsType(typeof(KnowLossStartArgs))]
	[Caption("Known Loss")]

	public class KnownLossReport : WELVANIX.UI.PluginModule
	{
		#region Locals
			
			/// <summary>
			/// The first chooser supplies the start week, year and start date; the second supplies
			/// the end week, year and end date.
			/// </summary>
			DwPeriodChooser dwPeriodChooser1;
			DwPeriodChooser dwPeriodChooser2;
			DevExpress.XtraBars.BarManager barManager1;
			DevExpress.XtraBars.BarDockControl barDockControlTop;
			DevExpress.XtraBars.BarDockControl barDockControlBottom;
			DevExpress.XtraBars.BarDockControl barDockControlLeft;
			DevExpress.XtraBars.BarDockControl barDockControlRight;
			DevExpress.XtraBars.Bar toolbar;
			Label label1;
			Panel panel1;
			DevExpress.XtraBars.BarButtonItem closeButton;
            DevExpress.XtraBars.BarButtonItem refreshButton;
			DevExpress.XtraEditors.LookUpEdit inventoryTypeLookupEdit;
			DevExpress.XtraEditors.CheckEdit showQtyCheckEdit;
			DevExpress.XtraPivotGrid.PivotGridControl pivotgrid;
			DevExpress.XtraEditors.CheckEdit showCostCheckEdit;
			DevExpress.XtraEditors.CheckEdit showPriceCheckEdit;
			Label label2;
			PivotGridField departmentField;
			PivotGridField subdepartmentField;
            PivotGridField dateField;
			PivotGridField quantityField;
			PivotGridField valueAtCostField;
			PivotGridField valueAtRetailField;
			PivotGridField distroField;
			DevExpress.XtraEditors.CheckEdit showDistroCheckEdit;
			PivotGridField subdeptSalesField;
			DevExpress.XtraEditors.CheckEdit subdeptSalesCheckEdit;
            DevExpress.XtraBars.BarButtonItem printButton;
			PrintingSystem printingSystem1;
			PrintableComponentLink printableComponentLink1;
			DevExpress.XtraEditors.GroupControl invTxnGroupControl;
			DevExpress.XtraGrid.GridControl invTxnGrid;
			DevExpress.XtraGrid.Views.Grid.GridView invTxnGridView;
			DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit upcHyperLinkEdit;
            DevExpress.XtraBars.BarButtonItem loadDetailButton;
            DevExpress.XtraBars.BarButtonItem exportButton;
            SaveFileDialog saveFileDialog1;
            Label label3;
            DevExpress.XtraEditors.LookUpEdit storeLookupEdit;
            PrintingSystem printingSystem2;
            PrintableComponentLink printableComponentLink2;
            PivotGridField salesWeekField;
            PivotGridField salesYearField;
            PivotGridField storeField;
			/// <summary>
			/// Persisted UI state; read in the closing and restore handlers below.
			/// </summary>
			private KnownLossReportUserConfig UserConfig = null;
			/// <summary>
			/// Header text for the detail printout; stays null until a drill-down succeeds, which
			/// the Print Detail handler checks.
			/// </summary>
			string _transactionReportInfo = null;
            Label label4;
            Label label5;
            PivotGridHelper pivotGridHelper1;
            DevExpress.XtraGrid.Columns.GridColumn upcCol;
            DevExpress.XtraGrid.Columns.GridColumn brandNameCol;
            DevExpress.XtraGrid.Columns.GridColumn colDescription;
            DevExpress.XtraGrid.Columns.GridColumn colSize;
            DevExpress.XtraGrid.Columns.GridColumn colUom;
            DevExpress.XtraGrid.Columns.GridColumn colQuantity;
            DevExpress.XtraGrid.Columns.GridColumn colReasonCode;
            DevExpress.XtraGrid.Columns.GridColumn colComments;
            DevExpress.XtraBars.BarButtonItem layoutsButton;
            DevExpress.XtraBars.BarButtonItem printTxnDetailButton;
            private WELVANIX.UI.Controls.XtraGridHelper invTxnGridHelper;
            DevExpress.XtraEditors.SplitterControl splitterControl1;
            private System.ComponentModel.IContainer components;
		#endregion		

     	#region Init
            
		/// <summary>
		/// Args are stored before InitializeComponent runs, so they are already set when the
		/// designer code executes.
		/// </summary>
		public KnownLossReport(KnowLossStartArgs args) : base()
		{
        this.Args = args;
			InitializeComponent(); 
		}

		/// <summary>
		/// Releases the designer's component container, which owns the bar manager, printing
		/// systems and grid helpers.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Load & Close

			/// <summary>
			/// Only the lookups are filled here; the pivot data arrives through RefreshData once
			/// both lookups hold values.
			/// </summary>
			private void KnownLossReport_Load(object sender, System.EventArgs e)
			{
				this.LoadLookups();
			}

			private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				this.Close();
			}

		#endregion



		#region Refresh Data

			private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{   
				this.RefreshData();
			}

			/// <summary>
			/// Runs the summary procedure for the chosen store, inventory type and week range. It
			/// is called by the Refresh button, the start chooser and both lookups' change
			/// handlers.
			/// </summary>
			public void RefreshData()
			{
               
				// Either lookup can still be empty during loading, so the query waits until both
				// are chosen.
				if ( inventoryTypeLookupEdit.EditValue == null) return;
				if ( storeLookupEdit.EditValue == null) return;
                
				using (new CursorChanger())
				{
					// Old detail rows are cleared because they may not match the new summary.
					invTxnGrid.DataSource = null;

					SqlParameter[] parms = { 
						               new SqlParameter("@week", dwPeriodChooser1.SelectedWeek), 
							  		   new SqlParameter("@year", dwPeriodChooser1.SelectedYear), 
							  		   new SqlParameter("@storeKey", storeLookupEdit.EditValue), 
							  		   new SqlParameter("@batchDescription", inventoryTypeLookupEdit.EditValue), 
							  		   new SqlParameter("@dateOffset", -1), 
							  		   new SqlParameter("@endWeek", dwPeriodChooser2.SelectedWeek), 
							  		   new SqlParameter("@endYear", dwPeriodChooser2.SelectedYear) 
								   };

					// The "(All Stores)" entry has key -1; it is sent as NULL so the procedure is
					// not limited to one store.
					if ((Int16)storeLookupEdit.EditValue == -1) 
						parms[2].Value = DBNull.Value;

					// The returned table must carry the columns the pivot fields and handlers
					// read: quantity, value_at_cost, value_at_retail, subdept_sales,
					// department_name, subdepartment_name, calendar_date, sales_year, sales_week,
					// store_key, short_name and subdepartment_key.
					DataTable dt = this.ExecuteDataTable("Dw", CommandType.StoredProcedure, "InventorySelectDepartmentSummaryByBatchType", parms);
					pivotgrid.DataSource = dt;
				}
			}
           
		#endregion

		#region Lookups

			/// <summary>
			/// Fills both lookups. The inventory-type list holds only batch descriptions whose
			/// short description contains "loss". Its value member is ShortDescription, so that
			/// text is what RefreshData and DrillToDetail pass to the procedures.
			/// </summary>
			public void LoadLookups()
			{
				using (new CursorChanger())
				{
                    inventoryTypeLookupEdit.Properties.DataSource = ExecuteDataTable(CommandType.Text, "select * from batchdescriptionmaster where shortdescription like '%loss%'");

					string sql = null;

					// A chain headquarters sees every store plus an "(All Stores)" row. Any other
					// store type sees only its own store, which is preselected.
					if (Licensing.StoreType == StoreType.ChainHq)
					{
						sql = "select store_id, long_name from store_dim order by store_id";
						DataTable dt = ExecuteDataTable("Dw", CommandType.Text, sql);
						// The added row uses key -1; sorting ascending by store_id places it ahead
						// of the real store ids.
						dt.Rows.Add(new object[]{-1, "(All Stores)"});
						dt.DefaultView.Sort = "store_id";
						storeLookupEdit.Properties.DataSource = dt;
					}
					else
					{
						sql = "select store_id, long_name from store_dim WHERE store_key = @storeKey";
						DataTable dt = this.ExecuteDataTable("Dw", CommandType.Text, sql, new SqlParameter("@storeKey", CydeRex.Settings.Shared.StoreNumber));
						storeLookupEdit.Properties.DataSource = dt;
						// Setting EditValue raises EditValueChanged and so RefreshData, which
						// returns early if no inventory type has been chosen yet.
						storeLookupEdit.EditValue = CydeRex.Settings.Shared.StoreNumber;
					}
				}
			}

		#endregion

		#region Checkbox Event Handlers

			/// <summary>
			/// Each checkbox shows or hides one pivot data field; the restore handler sets these
			/// boxes, which in turn runs these handlers.
			/// </summary>
			private void showQtyCheckEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.quantityField.Visible = this.showQtyCheckEdit.Checked;
			}

			private void showCostCheckEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.valueAtCostField.Visible = this.showCostCheckEdit.Checked;
			}

			private void showPriceCheckEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.valueAtRetailField.Visible = this.showPriceCheckEdit.Checked;
			}

		#endregion

		#region Event Handlers
		
			private void dwPeriodChooser1_DateChanged(object sender)
			{
                RefreshData();
			}
			
		#endregion

		#region Distro
			private void showDistroCheckEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.distroField.Visible = this.showDistroCheckEdit.Checked;
			}

			/// <summary>
			/// Computes the per-row Distro value: retail loss divided by subdepartment sales, times
			/// 100. For example, retail 25 against sales 1000 gives 2.5. If either value is missing
			/// or sales are zero, e.Value is left unset.
			/// </summary>
			private void pivotgrid_CustomUnboundFieldData(object sender, CustomFieldDataEventArgs e)
			{
				DataTable dt = this.pivotgrid.DataSource as DataTable;
				DataView dv = dt.DefaultView;
				DataRowView drv = dv[e.ListSourceRowIndex];
				if ( drv == null) return;

				if ( e.Field == this.distroField )
				{
					object subDeptSales = e.GetListSourceColumnValue("subdept_sales");
					object valAtCost = e.GetListSourceColumnValue("value_at_retail");
					if ( subDeptSales == null || subDeptSales == DBNull.Value) return;
					if ( valAtCost == null || valAtCost == DBNull.Value) return;
					if ( (decimal)subDeptSales == 0 ) return;
					e.Value = ((decimal)valAtCost / (decimal)subDeptSales) * 100;
				}
			}
		#endregion

		#region SubDept Sales Field

			private void subdeptSalesCheckEdit_CheckedChanged(object sender, System.EventArgs e)
			{
				this.subdeptSalesField.Visible = this.subdeptSalesCheckEdit.Checked;
			}

		#endregion



		#region Pivot Totals

			/// <summary>
			/// Totals for Distro are computed from summed parts, not by averaging row percentages.
			/// For two rows with retail 10 and 20 and sales 100 and 400, the result is 30 / 500 *
			/// 100 = 6, not the 7.5 average of 10 and 5. The value starts at 0 and stays 0 if there
			/// are no rows or summed sales are zero.
			/// </summary>
			private void pivotgrid_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
			{
				e.CustomValue = 0M;

				if ( e.DataField == this.distroField )
				{
					PivotDrillDownDataSource dt = e.CreateDrillDownDataSource();
					if ( dt.RowCount == 0) return;

					decimal subDeptSales = 0M;
					decimal valAtCost = 0M;
	
					for (int i = 0; i < dt.RowCount; i++)
					{
						PivotDrillDownDataRow dr = dt[i];
						object val1 = dr[this.subdeptSalesField];
						object val2 = dr[this.valueAtRetailField];

						// Null and DBNull cells are skipped so a partial row still adds whatever
						// values it has.
						if ( val1 != null && val1 != DBNull.Value) subDeptSales += (decimal)val1;
						if ( val2 != null && val2 != DBNull.Value) valAtCost += (decimal)val2;
					}

					if ( subDeptSales != 0) e.CustomValue = (valAtCost / subDeptSales) * 100;
				}
			}
			#endregion

		#region Print

			/// <summary>
			/// Builds a three-line page header from the report name, the store text, and the
			/// inventory type with the range from the start chooser's start date to the end
			/// chooser's end date. It then previews the pivot grid.
			/// </summary>
			private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
			{
				string reportName = "Known Loss Report";
				string timePeriod = string.Format("{0}, {1:MM/dd/yyyy}-{2:MM/dd/yyyy}",
                    this.inventoryTypeLookupEdit.Text, dwPeriodChooser1.StartDate, dwPeriodChooser2.EndDate);
				string storeName = string.Format("Store: {0}", this.storeLookupEdit.Text);
                

				PageHeaderFooter phf = (PageHeaderFooter)this.printableComponentLink1.PageHeaderFooter;
				phf.Header.Font = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
				// The header and footer are cleared before adding, so repeated prints do not
				// accumulate lines.
				phf.Header.Content.Clear();
				phf.Header.Content.Add(reportName + "\r\n" + storeName + "\r\n" + timePeriod);
				phf.Footer.Content.Clear();
				phf.Footer.Content.Add(WinAppSystem.GridReportFooter1Left);
				phf.Footer.Content.Add(WinAppSystem.GridReportFooter2Center);
				phf.Footer.Content.Add(WinAppSystem.GridReportFooter3Right);

				printableComponentLink1.CreateDocument();
				
				// Set after CreateDocument so the generated document is scaled to one page wide.
				this.printingSystem1.Document.AutoFitToPagesWidth = 1;
				this.printableComponentLink1.ShowRibbonPreview(null);
			}

			#endregion

		#region DrillToDetail 

			/// <summary>
			/// Loads transactions only when the cell aggregates exactly one source row, because
			/// subdepartment, date and store are read from that single row; subtotal and multi-row
			/// cells are ignored. The lookup and grid texts are captured for the detail printout
			/// header as four lines: store, inventory type, subdepartment and date.
			/// </summary>
			public void DrillToDetail(PivotCellEventArgs e)
			{
				PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();

				// Zero rows (an empty cell) and multiple rows (a total) both end here without
				// changing the detail grid.
				if ( ds.RowCount != 1 ) return;
				using (new CursorChanger())
				{
					PivotDrillDownDataRow dr = ds[0];
					object subdeptKey = dr["subdepartment_key"];
					object transactionDate =  dr["calendar_date"];
					object storeKey =  dr["store_key"];

					SqlParameter[] parms = {
											   new SqlParameter("@transactionDate", transactionDate), 
											   new SqlParameter("@subdepartmentKey", subdeptKey), 
											   new SqlParameter("@storeKey", storeKey),
											   new SqlParameter("@dateOffset", 1),
											   new SqlParameter("@shortDescription", this.inventoryTypeLookupEdit.EditValue)
										   };

					DataTable dt = ExecuteDataTable("Dw", CommandType.StoredProcedure, "InventorySelectTransactionsByDateSubDept", parms);
					this.invTxnGrid.DataSource = dt;

					_transactionReportInfo = string.Format("{0}\r\n{1}\r\n{2}\r\n{3:MM/dd/yyyy}",
						this.storeLookupEdit.Text.Trim(), 
						this.inventoryTypeLookupEdit.Text.Trim(), 
						dr["subdepartment_name"].ToString().Trim(), 
						dr["calendar_date"]);
				}
			}
            

			private void pivotgrid_CellDoubleClick(object sender, PivotCellEventArgs e)
			{
                
				DrillToDetail(e);
			}
		
		#endregion

		#region Transaction Detail

			/// <summary>
			/// Formats UPC values for display, skipping rows without a valid handle and the
			/// auto-filter row, which has no data value.
			/// </summary>
			private void invTxnGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
			{
				if ( DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == Int32.MinValue ) return;
				if ( DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle ) return;

				if ( e.Column == this.upcCol )
					e.DisplayText = StringUtils.FormatUpc(e.Value.ToString());
			}

			/// <summary>
			/// Only the UPC column may open an editor; that editor is the hyperlink used to open
			/// item maintenance. Every other column stays read-only.
			/// </summary>
			private void invTxnGridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
			{
				if ( this.invTxnGridView.FocusedColumn != this.upcCol ) e.Cancel = true;
			}

		#endregion

		#region Export 

		/// <summary>
		/// Drills on the currently focused pivot cell, using the same single-row rule as a
		/// double-click.
		/// </summary>
		private void loadDetailButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DrillToDetail(pivotgrid.Cells.GetFocusedCellInfo());
		}

		private void exportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // The format indexes put the inventory type first, then the year, then the week from
            // the start chooser, for example "<type> for <year> Week <week>".
            this.saveFileDialog1.FileName = string.Format("{2} for {0} Week {1}", dwPeriodChooser1.SelectedYear, dwPeriodChooser1.SelectedWeek, this.inventoryTypeLookupEdit.EditValue);
            DialogResult result = this.saveFileDialog1.ShowDialog(this.ParentForm);
			if ( result == DialogResult.Cancel) return;
			
			using (new CursorChanger())
			{
                // Exported values are written as raw values rather than display text.
                this.pivotgrid.ExportToXls(this.saveFileDialog1.FileName, TextExportMode.Value);
			}
		}

		#endregion

        /// <summary>
        /// Both lookups refresh immediately on change; RefreshData's null checks cover the case
        /// where the other lookup is still empty.
        /// </summary>
        private void storeLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
			RefreshData();
        }

        private void inventoryTypeLookupEdit_EditValueChanged(object sender, EventArgs e)
        {
			RefreshData();
        }

        /// <summary>
        /// Draws the detail printout's page header: the report title aligned left and the
        /// drill-down text aligned right. The rectangle is four font lines high to fit the four
        /// lines of that text; AutoWidth sizes the zero-width bricks.
        /// </summary>
        private void printableComponentLink2_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
			
			PivotCellEventArgs ce = this.pivotgrid.Cells.GetFocusedCellInfo();

			e.Graph.Font = e.Graph.DefaultFont;
			e.Graph.BackColor = Color.Transparent;
			RectangleF rec = new RectangleF(0, 0, 0, e.Graph.Font.Height * 4);
			PageInfoBrick br = e.Graph.DrawPageInfo(PageInfo.None, "Inventory Transaction Report", Color.Black, rec, BorderSide.None);
			br.Alignment = BrickAlignment.Near;
			br.AutoWidth = true;
			br = e.Graph.DrawPageInfo(PageInfo.None, _transactionReportInfo, Color.Black, rec, BorderSide.None);
			br.Alignment = BrickAlignment.Far;
			br.AutoWidth = true;
		
		}

        /// <summary>
        /// Store row and column headers show the store's short name from the first underlying row,
        /// instead of the raw store_key the field is bound to.
        /// </summary>
        private void pivotgrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            if(e.Field == this.storeField)
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                if(ds.RowCount == 0) return;

                PivotDrillDownDataRow dr = ds[0];
                e.DisplayText = (string)dr["short_name"];
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void layoutsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.pivotGridHelper1.ShowLayoutDialog(this.ParentForm);
        }

		#region UI Settings
			/// <summary>
			/// Copies the detail panel height and each checkbox state into the user config when the
			/// module closes.
			/// </summary>
			private void KnownLossReport_Closing(object sender, System.ComponentModel.CancelEventArgs e)
			{
				// save ui settings
				this.UserConfig.invTxnGroupControl_Height = this.invTxnGroupControl.Height;
				this.UserConfig.showQtyCheckEdit_Checked = this.showQtyCheckEdit.Checked;
				this.UserConfig.showCostCheckEdit_Checked = this.showCostCheckEdit.Checked;
				this.UserConfig.showPriceCheckEdit_Checked = this.showPriceCheckEdit.Checked;
				this.UserConfig.showDistroCheckEdit_Checked = this.showDistroCheckEdit.Checked;
				this.UserConfig.subdeptSalesCheckEdit_Checked = this.subdeptSalesCheckEdit.Checked;
			}

			/// <summary>
			/// A height of 0 means nothing was saved, so the designer height is kept. Assigning
			/// each checkbox fires its CheckedChanged handler, which reapplies field visibility.
			/// </summary>
			private void KnownLossReport_RestoreUISettings(object sender, System.EventArgs e)
			{
				if (this.UserConfig.invTxnGroupControl_Height > 0)
				{
					// restore ui settings
					this.invTxnGroupControl.Height = this.UserConfig.invTxnGroupControl_Height;
				}

				this.showQtyCheckEdit.Checked = this.UserConfig.showQtyCheckEdit_Checked;
				this.showCostCheckEdit.Checked = this.UserConfig.showCostCheckEdit_Checked;
				this.showPriceCheckEdit.Checked = this.UserConfig.showPriceCheckEdit_Checked;
				this.showDistroCheckEdit.Checked = this.UserConfig.showDistroCheckEdit_Checked;
				this.subdeptSalesCheckEdit.Checked = this.UserConfig.subdeptSalesCheckEdit_Checked;
			}
		#endregion

            /// <summary>
            /// Previews the detail grid only after a drill-down has set the header text; otherwise
            /// the user is told no detail is loaded.
            /// </summary>
            private void printTxnDetailButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                if (_transactionReportInfo == null)
                {
                    Messenger.Show("No detail loaded.", this.ParentForm); return;
                }
			
                using (new CursorChanger())
                {
                    printableComponentLink2.CreateDocument();
				
                    this.printableComponentLink2.ShowRibbonPreview(null);
                }
            }

        /// <summary>
        /// Opens the item maintenance module that matches the licensed store type, passing the UPC.
        /// Marking the event handled stops the hyperlink editor from treating the value as a link
        /// to open.
        /// </summary>
        private void upcHyperLinkEdit_OpenLink(Object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            //Try and open the hq item maintenance
            if (Licensing.StoreType == StoreType.ChainHq)
            {
                UIController.CreatePlugin(new CydeRex.Hq.Args.ItemMaintStartArgs(e.EditValue.ToString()), false);
            }
            if (Licensing.StoreType == StoreType.Standard || Licensing.StoreType == StoreType.CDCBase)
            {
                UIController.CreatePlugin(new CydeRex.Store.Args.StoreItemMaintStartArgs(e.EditValue.ToString()), false);
            }
            e.Handled = true;
        }

		#region Component Designer generated code

		/// <summary>
		/// Designer setup: pivot fields and their areas, format conditions that grey out zero
		/// values, toolbar buttons, the detail grid columns, and two print links (pivot grid and
		/// detail grid). The pivot's data fields are placed in the column area at index 3.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KnownLossReport));
			DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
			DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
			DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition3 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
			DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition4 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
			this.quantityField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.valueAtCostField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.valueAtRetailField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.distroField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.departmentField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.subdepartmentField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.salesYearField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.salesWeekField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.printButton = new DevExpress.XtraBars.BarButtonItem();
			this.exportButton = new DevExpress.XtraBars.BarButtonItem();
			this.layoutsButton = new DevExpress.XtraBars.BarButtonItem();
			this.loadDetailButton = new DevExpress.XtraBars.BarButtonItem();
			this.printTxnDetailButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.dwPeriodChooser1 = new DwPeriodChooser();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.dwPeriodChooser2 = new DwPeriodChooser();
			this.storeLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.subdeptSalesCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.showDistroCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.showPriceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.showCostCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.showQtyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.inventoryTypeLookupEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.pivotgrid = new DevExpress.XtraPivotGrid.PivotGridControl();
			this.dateField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.subdeptSalesField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.storeField = new DevExpress.XtraPivotGrid.PivotGridField();
			this.invTxnGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.invTxnGrid = new DevExpress.XtraGrid.GridControl();
			this.invTxnGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.upcCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.upcHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.brandNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUom = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colComments = new DevExpress.XtraGrid.Columns.GridColumn();
			this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.printingSystem2 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
			this.printableComponentLink2 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
			this.pivotGridHelper1 = new WELVANIX.UI.PivotGridHelper(this.components);
			this.invTxnGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.storeLookupEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.subdeptSalesCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showDistroCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showPriceCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showCostCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showQtyCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inventoryTypeLookupEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pivotgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGroupControl)).BeginInit();
			this.invTxnGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upcHyperLinkEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// quantityField
			// 
			this.quantityField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.quantityField.AreaIndex = 0;
			this.quantityField.Caption = "Count";
			this.quantityField.CellFormat.FormatString = "n2";
			this.quantityField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.quantityField.FieldName = "quantity";
			this.quantityField.GrandTotalCellFormat.FormatString = "n2";
			this.quantityField.GrandTotalCellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.quantityField.Name = "quantityField";
			this.quantityField.ToolTips.HeaderText = "Number of items counted";
			this.quantityField.Width = 45;
			// 
			// valueAtCostField
			// 
			this.valueAtCostField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.valueAtCostField.AreaIndex = 1;
			this.valueAtCostField.Caption = "Cost";
			this.valueAtCostField.CellFormat.FormatString = "n2";
			this.valueAtCostField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.valueAtCostField.FieldName = "value_at_cost";
			this.valueAtCostField.Name = "valueAtCostField";
			this.valueAtCostField.ToolTips.HeaderText = "Value of the counted items at Cost";
			this.valueAtCostField.Width = 45;
			// 
			// valueAtRetailField
			// 
			this.valueAtRetailField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.valueAtRetailField.AreaIndex = 1;
			this.valueAtRetailField.Caption = "Retail";
			this.valueAtRetailField.CellFormat.FormatString = "n2";
			this.valueAtRetailField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.valueAtRetailField.FieldName = "value_at_retail";
			this.valueAtRetailField.Name = "valueAtRetailField";
			this.valueAtRetailField.ToolTips.HeaderText = "Value of the inventory at retail price";
			this.valueAtRetailField.Visible = false;
			this.valueAtRetailField.Width = 36;
			// 
			// distroField
			// 
			this.distroField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.distroField.AreaIndex = 1;
			this.distroField.Caption = "Distro";
			this.distroField.CellFormat.FormatString = "n2";
			this.distroField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.distroField.Name = "distroField";
			this.distroField.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			this.distroField.ToolTips.HeaderText = "Percent of the total subdepartment sales that was thrown away";
			this.distroField.UnboundFieldName = "distroField";
			this.distroField.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			this.distroField.Visible = false;
			this.distroField.Width = 37;
			// 
			// departmentField
			// 
			this.departmentField.Appearance.Header.Options.UseTextOptions = true;
			this.departmentField.Appearance.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.departmentField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.departmentField.AreaIndex = 1;
			this.departmentField.Caption = "Dept";
			this.departmentField.FieldName = "department_name";
			this.departmentField.Name = "departmentField";
			this.departmentField.Width = 70;
			// 
			// subdepartmentField
			// 
			this.subdepartmentField.Appearance.Header.Options.UseTextOptions = true;
			this.subdepartmentField.Appearance.Header.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.subdepartmentField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.subdepartmentField.AreaIndex = 2;
			this.subdepartmentField.Caption = "Sub Dept";
			this.subdepartmentField.FieldName = "subdepartment_name";
			this.subdepartmentField.Name = "subdepartmentField";
			// 
			// salesYearField
			// 
			this.salesYearField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
			this.salesYearField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.salesYearField.AreaIndex = 0;
			this.salesYearField.Caption = "Year";
			this.salesYearField.FieldName = "sales_year";
			this.salesYearField.Name = "salesYearField";
			// 
			// salesWeekField
			// 
			this.salesWeekField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea;
			this.salesWeekField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.salesWeekField.AreaIndex = 1;
			this.salesWeekField.Caption = "Week";
			this.salesWeekField.FieldName = "sales_week";
			this.salesWeekField.Name = "salesWeekField";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolbar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.refreshButton,
            this.printButton,
            this.loadDetailButton,
            this.exportButton,
            this.layoutsButton,
            this.printTxnDetailButton});
			this.barManager1.MaxItemId = 7;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Custom 1";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.layoutsButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.loadDetailButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printTxnDetailButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Custom 1";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Glyph = CydeRex.UI.Properties.Resources.navigate_close;
			this.closeButton.Id = 0;
			this.closeButton.ImageIndex = 10;
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// refreshButton
			// 
			this.refreshButton.Caption = "Refresh";
			this.refreshButton.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshButton.Glyph")));
			this.refreshButton.Id = 1;
			this.refreshButton.ImageIndex = 2;
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
			// 
			// printButton
			// 
			this.printButton.Caption = "Print";
			this.printButton.Glyph = CydeRex.UI.Properties.Resources.printer_view;
			this.printButton.Id = 2;
			this.printButton.ImageIndex = 9;
			this.printButton.Name = "printButton";
			this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
			// 
			// exportButton
			// 
			this.exportButton.Caption = "Export";
			this.exportButton.Glyph = CydeRex.UI.Properties.Resources.excel;
			this.exportButton.Id = 4;
			this.exportButton.ImageIndex = 12;
			this.exportButton.Name = "exportButton";
			this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
			// 
			// layoutsButton
			// 
			this.layoutsButton.Caption = "Layouts";
			this.layoutsButton.Glyph = ((System.Drawing.Image)(resources.GetObject("layoutsButton.Glyph")));
			this.layoutsButton.Id = 5;
			this.layoutsButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
			this.layoutsButton.Name = "layoutsButton";
			this.layoutsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.layoutsButton_ItemClick);
			// 
			// loadDetailButton
			// 
			this.loadDetailButton.Caption = "Load Detail";
			this.loadDetailButton.Glyph = CydeRex.UI.Properties.Resources.document_zoom_in;
			this.loadDetailButton.Hint = "Drill to Detail";
			this.loadDetailButton.Id = 3;
			this.loadDetailButton.ImageIndex = 11;
			this.loadDetailButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z));
			this.loadDetailButton.Name = "loadDetailButton";
			this.loadDetailButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.loadDetailButton_ItemClick);
			// 
			// printTxnDetailButton
			// 
			this.printTxnDetailButton.Caption = "Print Detail";
			this.printTxnDetailButton.Glyph = CydeRex.UI.Properties.Resources.printer_view;
			this.printTxnDetailButton.Id = 6;
			this.printTxnDetailButton.Name = "printTxnDetailButton";
			this.printTxnDetailButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printTxnDetailButton_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1008, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 760);
			this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 729);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1008, 31);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 729);
			// 
			// dwPeriodChooser1
			// 
			this.dwPeriodChooser1.EndDate = new System.DateTime(((long)(0)));
			this.dwPeriodChooser1.Location = new System.Drawing.Point(307, 20);
			this.dwPeriodChooser1.Name = "dwPeriodChooser1";
			this.dwPeriodChooser1.SelectedDateRangeText = null;
			this.dwPeriodChooser1.SelectedPeriod = 0;
			this.dwPeriodChooser1.SelectedWeek = 0;
			this.dwPeriodChooser1.SelectedYear = 0;
			this.dwPeriodChooser1.ShowYearWeekPeriod = false;
			this.dwPeriodChooser1.Size = new System.Drawing.Size(324, 20);
			this.dwPeriodChooser1.StartDate = new System.DateTime(((long)(0)));
			this.dwPeriodChooser1.TabIndex = 11;
			this.dwPeriodChooser1.DateChanged += new DateChangedEventHandler(this.dwPeriodChooser1_DateChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(120, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Inventory Type:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.dwPeriodChooser2);
			this.panel1.Controls.Add(this.storeLookupEdit);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.subdeptSalesCheckEdit);
			this.panel1.Controls.Add(this.showDistroCheckEdit);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.showPriceCheckEdit);
			this.panel1.Controls.Add(this.showCostCheckEdit);
			this.panel1.Controls.Add(this.showQtyCheckEdit);
			this.panel1.Controls.Add(this.inventoryTypeLookupEdit);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dwPeriodChooser1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 31);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1008, 63);
			this.panel1.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(637, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 13);
			this.label5.TabIndex = 15;
			this.label5.Text = "End Week:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(307, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 14;
			this.label4.Text = "Start Week:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// dwPeriodChooser2
			// 
			this.dwPeriodChooser2.EndDate = new System.DateTime(((long)(0)));
			this.dwPeriodChooser2.Location = new System.Drawing.Point(640, 20);
			this.dwPeriodChooser2.Name = "dwPeriodChooser2";
			this.dwPeriodChooser2.SelectedDateRangeText = null;
			this.dwPeriodChooser2.SelectedPeriod = 0;
			this.dwPeriodChooser2.SelectedWeek = 0;
			this.dwPeriodChooser2.SelectedYear = 0;
			this.dwPeriodChooser2.ShowYearWeekPeriod = false;
			this.dwPeriodChooser2.Size = new System.Drawing.Size(324, 20);
			this.dwPeriodChooser2.StartDate = new System.DateTime(((long)(0)));
			this.dwPeriodChooser2.TabIndex = 13;
			// 
			// storeLookupEdit
			// 
			this.storeLookupEdit.Location = new System.Drawing.Point(6, 20);
			this.storeLookupEdit.Name = "storeLookupEdit";
			this.storeLookupEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.storeLookupEdit.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.storeLookupEdit.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			this.storeLookupEdit.Properties.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.storeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.storeLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("store_id", "Store #", 70, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("long_name", "Long Name", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.storeLookupEdit.Properties.DisplayMember = "long_name";
			this.storeLookupEdit.Properties.DropDownRows = 20;
			this.storeLookupEdit.Properties.ImmediatePopup = true;
			this.storeLookupEdit.Properties.NullText = "(Choose Store)";
			this.storeLookupEdit.Properties.PopupWidth = 300;
			this.storeLookupEdit.Properties.ValueMember = "store_id";
			this.storeLookupEdit.Size = new System.Drawing.Size(108, 20);
			this.storeLookupEdit.TabIndex = 1;
			this.storeLookupEdit.EditValueChanged += new System.EventHandler(this.storeLookupEdit_EditValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Store";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// subdeptSalesCheckEdit
			// 
			this.subdeptSalesCheckEdit.Location = new System.Drawing.Point(267, 42);
			this.subdeptSalesCheckEdit.Name = "subdeptSalesCheckEdit";
			this.subdeptSalesCheckEdit.Properties.Caption = "Sub Dept Sales";
			this.subdeptSalesCheckEdit.Size = new System.Drawing.Size(96, 19);
			this.subdeptSalesCheckEdit.TabIndex = 10;
			this.subdeptSalesCheckEdit.CheckedChanged += new System.EventHandler(this.subdeptSalesCheckEdit_CheckedChanged);
			// 
			// showDistroCheckEdit
			// 
			this.showDistroCheckEdit.Location = new System.Drawing.Point(212, 42);
			this.showDistroCheckEdit.Name = "showDistroCheckEdit";
			this.showDistroCheckEdit.Properties.Caption = "Distro";
			this.showDistroCheckEdit.Size = new System.Drawing.Size(49, 19);
			this.showDistroCheckEdit.TabIndex = 7;
			this.showDistroCheckEdit.CheckedChanged += new System.EventHandler(this.showDistroCheckEdit_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Show:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// showPriceCheckEdit
			// 
			this.showPriceCheckEdit.Location = new System.Drawing.Point(156, 42);
			this.showPriceCheckEdit.Name = "showPriceCheckEdit";
			this.showPriceCheckEdit.Properties.Caption = "Retail";
			this.showPriceCheckEdit.Size = new System.Drawing.Size(50, 19);
			this.showPriceCheckEdit.TabIndex = 9;
			this.showPriceCheckEdit.CheckedChanged += new System.EventHandler(this.showPriceCheckEdit_CheckedChanged);
			// 
			// showCostCheckEdit
			// 
			this.showCostCheckEdit.EditValue = true;
			this.showCostCheckEdit.Location = new System.Drawing.Point(107, 42);
			this.showCostCheckEdit.Name = "showCostCheckEdit";
			this.showCostCheckEdit.Properties.Caption = "Cost";
			this.showCostCheckEdit.Size = new System.Drawing.Size(49, 19);
			this.showCostCheckEdit.TabIndex = 8;
			this.showCostCheckEdit.CheckedChanged += new System.EventHandler(this.showCostCheckEdit_CheckedChanged);
			// 
			// showQtyCheckEdit
			// 
			this.showQtyCheckEdit.EditValue = true;
			this.showQtyCheckEdit.Location = new System.Drawing.Point(46, 42);
			this.showQtyCheckEdit.Name = "showQtyCheckEdit";
			this.showQtyCheckEdit.Properties.Caption = "Count";
			this.showQtyCheckEdit.Size = new System.Drawing.Size(55, 19);
			this.showQtyCheckEdit.TabIndex = 6;
			this.showQtyCheckEdit.CheckedChanged += new System.EventHandler(this.showQtyCheckEdit_CheckedChanged);
			// 
			// inventoryTypeLookupEdit
			// 
			this.inventoryTypeLookupEdit.Location = new System.Drawing.Point(120, 20);
			this.inventoryTypeLookupEdit.Name = "inventoryTypeLookupEdit";
			this.inventoryTypeLookupEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.inventoryTypeLookupEdit.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.inventoryTypeLookupEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventoryTypeLookupEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.inventoryTypeLookupEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inventoryTypeLookupEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.inventoryTypeLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.inventoryTypeLookupEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BatchType", "BatchType", 70, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortDescription", "ShortDescription", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Comments", "Comments", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.inventoryTypeLookupEdit.Properties.DisplayMember = "ShortDescription";
			this.inventoryTypeLookupEdit.Properties.DropDownRows = 15;
			this.inventoryTypeLookupEdit.Properties.ImmediatePopup = true;
			this.inventoryTypeLookupEdit.Properties.NullText = "(choose)";
			this.inventoryTypeLookupEdit.Properties.PopupWidth = 300;
			this.inventoryTypeLookupEdit.Properties.ValueMember = "ShortDescription";
			this.inventoryTypeLookupEdit.Size = new System.Drawing.Size(181, 20);
			this.inventoryTypeLookupEdit.TabIndex = 3;
			this.inventoryTypeLookupEdit.EditValueChanged += new System.EventHandler(this.inventoryTypeLookupEdit_EditValueChanged);
			// 
			// pivotgrid
			// 
			this.pivotgrid.Appearance.Cell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.Cell.Options.UseFont = true;
			this.pivotgrid.Appearance.ColumnHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.ColumnHeaderArea.Options.UseFont = true;
			this.pivotgrid.Appearance.CustomTotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.CustomTotalCell.Options.UseFont = true;
			this.pivotgrid.Appearance.DataHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.DataHeaderArea.Options.UseFont = true;
			this.pivotgrid.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.Empty.Options.UseFont = true;
			this.pivotgrid.Appearance.ExpandButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.ExpandButton.Options.UseFont = true;
			this.pivotgrid.Appearance.FieldHeader.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FieldHeader.Options.UseFont = true;
			this.pivotgrid.Appearance.FieldValue.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FieldValue.Options.UseFont = true;
			this.pivotgrid.Appearance.FieldValueGrandTotal.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FieldValueGrandTotal.Options.UseFont = true;
			this.pivotgrid.Appearance.FieldValueTotal.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FieldValueTotal.Options.UseFont = true;
			this.pivotgrid.Appearance.FilterHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FilterHeaderArea.Options.UseFont = true;
			this.pivotgrid.Appearance.FilterSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FilterSeparator.Options.UseFont = true;
			this.pivotgrid.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.FocusedCell.Options.UseFont = true;
			this.pivotgrid.Appearance.GrandTotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.GrandTotalCell.Options.UseFont = true;
			this.pivotgrid.Appearance.HeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.HeaderArea.Options.UseFont = true;
			this.pivotgrid.Appearance.HeaderFilterButton.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.HeaderFilterButton.Options.UseFont = true;
			this.pivotgrid.Appearance.HeaderFilterButtonActive.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.HeaderFilterButtonActive.Options.UseFont = true;
			this.pivotgrid.Appearance.Lines.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.Lines.Options.UseFont = true;
			this.pivotgrid.Appearance.RowHeaderArea.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.RowHeaderArea.Options.UseFont = true;
			this.pivotgrid.Appearance.SelectedCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.SelectedCell.Options.UseFont = true;
			this.pivotgrid.Appearance.TotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.Appearance.TotalCell.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.Cell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.Cell.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.CustomTotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.CustomTotalCell.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.FieldValue.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.FieldValue.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.FieldValueGrandTotal.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.FieldValueGrandTotal.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.FieldValueTotal.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.FieldValueTotal.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.FilterSeparator.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.FilterSeparator.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.GrandTotalCell.BackColor = System.Drawing.Color.Silver;
			this.pivotgrid.AppearancePrint.GrandTotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.GrandTotalCell.Options.UseBackColor = true;
			this.pivotgrid.AppearancePrint.GrandTotalCell.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.Lines.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.Lines.Options.UseFont = true;
			this.pivotgrid.AppearancePrint.TotalCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.pivotgrid.AppearancePrint.TotalCell.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.pivotgrid.AppearancePrint.TotalCell.Options.UseBackColor = true;
			this.pivotgrid.AppearancePrint.TotalCell.Options.UseFont = true;
			this.pivotgrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.pivotgrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.pivotgrid.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.subdepartmentField,
            this.departmentField,
            this.dateField,
            this.quantityField,
            this.valueAtCostField,
            this.valueAtRetailField,
            this.distroField,
            this.subdeptSalesField,
            this.salesWeekField,
            this.salesYearField,
            this.storeField});
			pivotGridStyleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Silver;
			pivotGridStyleFormatCondition1.Appearance.Options.UseForeColor = true;
			pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			pivotGridStyleFormatCondition1.Field = this.quantityField;
			pivotGridStyleFormatCondition1.FieldName = "quantityField";
			pivotGridStyleFormatCondition1.Value1 = 0;
			pivotGridStyleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Silver;
			pivotGridStyleFormatCondition2.Appearance.Options.UseForeColor = true;
			pivotGridStyleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			pivotGridStyleFormatCondition2.Field = this.valueAtCostField;
			pivotGridStyleFormatCondition2.FieldName = "valueAtCostField";
			pivotGridStyleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
			pivotGridStyleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Silver;
			pivotGridStyleFormatCondition3.Appearance.Options.UseForeColor = true;
			pivotGridStyleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			pivotGridStyleFormatCondition3.Field = this.valueAtRetailField;
			pivotGridStyleFormatCondition3.FieldName = "valueAtRetailField";
			pivotGridStyleFormatCondition3.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
			pivotGridStyleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Silver;
			pivotGridStyleFormatCondition4.Appearance.Options.UseForeColor = true;
			pivotGridStyleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			pivotGridStyleFormatCondition4.Field = this.distroField;
			pivotGridStyleFormatCondition4.FieldName = "distroField";
			pivotGridStyleFormatCondition4.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.pivotgrid.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1,
            pivotGridStyleFormatCondition2,
            pivotGridStyleFormatCondition3,
            pivotGridStyleFormatCondition4});
			this.pivotgrid.Location = new System.Drawing.Point(0, 94);
			this.pivotgrid.Name = "pivotgrid";
			this.pivotgrid.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
			this.pivotgrid.OptionsCustomization.AllowFilter = false;
			this.pivotgrid.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
			this.pivotgrid.OptionsDataField.AreaIndex = 3;
			this.pivotgrid.OptionsPrint.UsePrintAppearance = true;
			this.pivotgrid.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
			this.pivotgrid.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Near;
			this.pivotgrid.OptionsView.ShowFilterHeaders = false;
			this.pivotgrid.Size = new System.Drawing.Size(1008, 258);
			this.pivotgrid.TabIndex = 0;
			this.pivotgrid.CustomUnboundFieldData += new DevExpress.XtraPivotGrid.CustomFieldDataEventHandler(this.pivotgrid_CustomUnboundFieldData);
			this.pivotgrid.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotgrid_CustomSummary);
			this.pivotgrid.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotgrid_FieldValueDisplayText);
			this.pivotgrid.CellDoubleClick += new DevExpress.XtraPivotGrid.PivotCellEventHandler(this.pivotgrid_CellDoubleClick);
			// 
			// dateField
			// 
			this.dateField.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.dateField.AreaIndex = 2;
			this.dateField.Caption = "Date";
			this.dateField.CellFormat.FormatString = "{0:MM/dd/yyyy}";
			this.dateField.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.dateField.FieldName = "calendar_date";
			this.dateField.Name = "dateField";
			this.dateField.ValueFormat.FormatString = "{0:MM/dd/yyyy (ddd)}";
			this.dateField.ValueFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.dateField.Width = 115;
			// 
			// subdeptSalesField
			// 
			this.subdeptSalesField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
			this.subdeptSalesField.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.subdeptSalesField.AreaIndex = 1;
			this.subdeptSalesField.Caption = "Sales(T)";
			this.subdeptSalesField.CellFormat.FormatString = "n2";
			this.subdeptSalesField.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.subdeptSalesField.FieldName = "subdept_sales";
			this.subdeptSalesField.Name = "subdeptSalesField";
			this.subdeptSalesField.Options.ShowInCustomizationForm = false;
			this.subdeptSalesField.ToolTips.HeaderText = "Total sales for the subdepartment";
			this.subdeptSalesField.Visible = false;
			this.subdeptSalesField.Width = 45;
			// 
			// storeField
			// 
			this.storeField.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.RowArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.ColumnArea | DevExpress.XtraPivotGrid.PivotGridAllowedAreas.FilterArea;
			this.storeField.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.storeField.AreaIndex = 0;
			this.storeField.Caption = "Store";
			this.storeField.FieldName = "store_key";
			this.storeField.Name = "storeField";
			// 
			// invTxnGroupControl
			// 
			this.invTxnGroupControl.CaptionLocation = DevExpress.Utils.Locations.Top;
			this.invTxnGroupControl.Controls.Add(this.invTxnGrid);
			this.invTxnGroupControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invTxnGroupControl.Location = new System.Drawing.Point(0, 357);
			this.invTxnGroupControl.Name = "invTxnGroupControl";
			this.invTxnGroupControl.Size = new System.Drawing.Size(1008, 403);
			this.invTxnGroupControl.TabIndex = 1;
			this.invTxnGroupControl.Text = "Transaction Detail";
			// 
			// invTxnGrid
			// 
			this.invTxnGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invTxnGrid.Location = new System.Drawing.Point(2, 21);
			this.invTxnGrid.MainView = this.invTxnGridView;
			this.invTxnGrid.Name = "invTxnGrid";
			this.invTxnGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.upcHyperLinkEdit});
			this.invTxnGrid.Size = new System.Drawing.Size(1004, 380);
			this.invTxnGrid.TabIndex = 0;
			this.invTxnGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.invTxnGridView});
			// 
			// invTxnGridView
			// 
			this.invTxnGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.invTxnGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.invTxnGridView.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.invTxnGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.invTxnGridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.invTxnGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.upcCol,
            this.brandNameCol,
            this.colDescription,
            this.colSize,
            this.colUom,
            this.colQuantity,
            this.colReasonCode,
            this.colComments});
			this.invTxnGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.invTxnGridView.GridControl = this.invTxnGrid;
			this.invTxnGridView.Name = "invTxnGridView";
			this.invTxnGridView.OptionsBehavior.AllowIncrementalSearch = true;
			this.invTxnGridView.OptionsPrint.AutoWidth = false;
			this.invTxnGridView.OptionsPrint.UsePrintStyles = true;
			this.invTxnGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.invTxnGridView.OptionsView.ShowAutoFilterRow = true;
			this.invTxnGridView.OptionsView.ShowFooter = true;
			this.invTxnGridView.OptionsView.ShowGroupPanel = false;
			this.invTxnGridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.invTxnGridView_ShowingEditor);
			this.invTxnGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.invTxnGridView_CustomColumnDisplayText);
			// 
			// upcCol
			// 
			this.upcCol.Caption = "Upc";
			this.upcCol.ColumnEdit = this.upcHyperLinkEdit;
			this.upcCol.FieldName = "Upc";
			this.upcCol.Name = "upcCol";
			this.upcCol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Upc", "{0} items")});
			this.upcCol.Visible = true;
			this.upcCol.VisibleIndex = 0;
			this.upcCol.Width = 101;
			// 
			// upcHyperLinkEdit
			// 
			this.upcHyperLinkEdit.AutoHeight = false;
			this.upcHyperLinkEdit.Name = "upcHyperLinkEdit";
			this.upcHyperLinkEdit.SingleClick = true;
			this.upcHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.upcHyperLinkEdit_OpenLink);
			// 
			// brandNameCol
			// 
			this.brandNameCol.AppearanceCell.Options.UseTextOptions = true;
			this.brandNameCol.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.brandNameCol.Caption = "Brand Name";
			this.brandNameCol.FieldName = "Brand Name";
			this.brandNameCol.Name = "brandNameCol";
			this.brandNameCol.Visible = true;
			this.brandNameCol.VisibleIndex = 1;
			this.brandNameCol.Width = 137;
			// 
			// colDescription
			// 
			this.colDescription.AppearanceCell.Options.UseTextOptions = true;
			this.colDescription.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 2;
			this.colDescription.Width = 216;
			// 
			// colSize
			// 
			this.colSize.Caption = "Size";
			this.colSize.DisplayFormat.FormatString = "n3";
			this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colSize.FieldName = "Size";
			this.colSize.Name = "colSize";
			this.colSize.Visible = true;
			this.colSize.VisibleIndex = 3;
			this.colSize.Width = 66;
			// 
			// colUom
			// 
			this.colUom.Caption = "UM";
			this.colUom.FieldName = "UOM";
			this.colUom.Name = "colUom";
			this.colUom.Visible = true;
			this.colUom.VisibleIndex = 4;
			this.colUom.Width = 42;
			// 
			// colQuantity
			// 
			this.colQuantity.Caption = "Count";
			this.colQuantity.DisplayFormat.FormatString = "n2";
			this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colQuantity.FieldName = "Quantity";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:n2}")});
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 5;
			this.colQuantity.Width = 79;
			// 
			// colReasonCode
			// 
			this.colReasonCode.Caption = "Reason Code";
			this.colReasonCode.FieldName = "Reason Code";
			this.colReasonCode.Name = "colReasonCode";
			this.colReasonCode.Visible = true;
			this.colReasonCode.VisibleIndex = 6;
			this.colReasonCode.Width = 132;
			// 
			// colComments
			// 
			this.colComments.Caption = "Comments";
			this.colComments.FieldName = "Comments";
			this.colComments.Name = "colComments";
			this.colComments.Visible = true;
			this.colComments.VisibleIndex = 7;
			this.colComments.Width = 166;
			// 
			// printingSystem1
			// 
			this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
			// 
			// printableComponentLink1
			// 
			this.printableComponentLink1.Component = this.pivotgrid;
			this.printableComponentLink1.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink1.ImageCollection.ImageStream")));
			this.printableComponentLink1.Landscape = true;
			this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 175, 50);
			this.printableComponentLink1.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[] {
                "[Date Printed] [Time Printed]",
                "",
                "[Page # of Pages #]"}, new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
			this.printableComponentLink1.PrintingSystem = this.printingSystem1;
			this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "XLS";
			this.saveFileDialog1.Filter = "Excel Workbooks|*.xls|All files|*.*";
			this.saveFileDialog1.Title = "Save File As";
			// 
			// printingSystem2
			// 
			this.printingSystem2.Links.AddRange(new object[] {
            this.printableComponentLink2});
			// 
			// printableComponentLink2
			// 
			this.printableComponentLink2.Component = this.invTxnGrid;
			this.printableComponentLink2.ImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("printableComponentLink2.ImageCollection.ImageStream")));
			this.printableComponentLink2.Landscape = true;
			this.printableComponentLink2.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 100);
			this.printableComponentLink2.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[0], new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near), new DevExpress.XtraPrinting.PageFooterArea(new string[0], new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))), DevExpress.XtraPrinting.BrickAlignment.Near));
			this.printableComponentLink2.PrintingSystem = this.printingSystem2;
			this.printableComponentLink2.PrintingSystemBase = this.printingSystem2;
			this.printableComponentLink2.CreateMarginalHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(this.printableComponentLink2_CreateMarginalHeaderArea);
			// 
			// pivotGridHelper1
			// 
			this.pivotGridHelper1.PivotGrid = this.pivotgrid;
			this.pivotGridHelper1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			// 
			// invTxnGridHelper
			// 
			this.invTxnGridHelper.CurrentLayoutName = null;
			this.invTxnGridHelper.EmptyGridText = "No data to display";
			this.invTxnGridHelper.GridControl = this.invTxnGrid;
			this.invTxnGridHelper.NamedLayouts = null;
			this.invTxnGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.invTxnGridHelper.UserConfig = null;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterControl1.Location = new System.Drawing.Point(0, 352);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(1008, 5);
			this.splitterControl1.TabIndex = 5;
			this.splitterControl1.TabStop = false;
			// 
			// KnownLossReport
			// 
			this.Controls.Add(this.invTxnGroupControl);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.pivotgrid);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "KnownLossReport";
			this.Size = new System.Drawing.Size(1008, 760);
			this.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(this.KnownLossReport_Closing);
			this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.KnownLossReport_RestoreUISettings);
			this.Load += new System.EventHandler(this.KnownLossReport_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.storeLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.subdeptSalesCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showDistroCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showPriceCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showCostCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showQtyCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inventoryTypeLookupEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pivotgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGroupControl)).EndInit();
			this.invTxnGroupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.invTxnGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upcHyperLinkEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.printingSystem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pivotGridHelper1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invTxnGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region User Config

		/// <summary>
		/// Persisted settings for this report. The checkbox defaults match the designer: Count and
		/// Cost shown, Retail, Distro and Sub Dept Sales hidden.
		/// </summary>
		private class KnownLossReportUserConfig : WELVANIX.Framework.UserOptions
		{
			/// <summary>
			/// Defaults to 0, which the restore handler treats as "not saved".
			/// </summary>
			private int _invTxnGroupControl_Height;
			private bool _showQtyCheckEdit_Checked = true;
			private bool _showCostCheckEdit_Checked = true;
			private bool _showPriceCheckEdit_Checked = false;
			private bool _showDistroCheckEdit_Checked = false;
			private bool _subdeptSalesCheckEdit_Checked = false;

			public KnownLossReportUserConfig()
			{
			}

			public int invTxnGroupControl_Height
			{
				get { return _invTxnGroupControl_Height; }
				set { _invTxnGroupControl_Height = value; }
			}

			public bool showQtyCheckEdit_Checked
			{
				get { return _showQtyCheckEdit_Checked; }
				set { _showQtyCheckEdit_Checked = value; }
			}

			public bool showCostCheckEdit_Checked
			{
				get { return _showCostCheckEdit_Checked; }
				set { _showCostCheckEdit_Checked = value; }
			}

			public bool showPriceCheckEdit_Checked
			{
				get { return _showPriceCheckEdit_Checked; }
				set { _showPriceCheckEdit_Checked = value; }
			}

			public bool showDistroCheckEdit_Checked
			{
				get { return _showDistroCheckEdit_Checked; }
				set { _showDistroCheckEdit_Checked = value; }
			}

			public bool subdeptSalesCheckEdit_Checked
			{
				get { return _subdeptSalesCheckEdit_Checked; }
				set { _subdeptSalesCheckEdit_Checked = value; }
			}
		}

		#endregion

    }
}
