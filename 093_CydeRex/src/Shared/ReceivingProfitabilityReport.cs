/*
 * Shows a receiving profitability report as a grid with one row per store, department and
 * supplier, split into Net, In and Out column bands. On load it sets a default one-week date range
 * and fills the department lookup from the Dw connection. Refresh passes the chosen dates and
 * department to a stored procedure and binds the returned table to the grid. Print and Export
 * build their headings from the same filter values. Each band's Gm% footer is not summed; it is
 * recomputed from that band's summed extended cost and retail, for group rows and for the grand
 * total.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CydeRex.Shared
{
	/// <summary>
	/// These attributes give the module its image, caption, required security role and the
	/// start-args type that the constructor receives.
	/// </summary>
	[WELVANIX.UI.SmallImageAttribute("money")]
	[WELVANIX.UI.CaptionAttribute("Receiving Profitability")]
	[WELVANIX.UI.SecurityRoleAttribute("Supplier Reports")]
	[WELVANIX.UI.StartArgsTypeAttribute(typeof(CydeRex.Shared.Args.ReceivingProfitabilityStartArgs))]
	public class ReceivingProfitabilityReport : WELVANIX.UI.PluginModule
	{
		public ReceivingProfitabilityReport(CydeRex.Shared.Args.ReceivingProfitabilityStartArgs args)
		{
			this.Args = args;
			InitializeComponent();
		}

		private void closeButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		private void ReceivingProfitabilityReport_Load(object sender, EventArgs e)
		{
			// DayOfWeek counts Sunday as 0 and Monday as 1, so subtracting (dayOfWeek - 1) days
			// moves back to Monday. On a Wednesday (3) it moves back 2 days, and the range runs
			// Monday to Sunday. On a Sunday (0) it moves forward 1 day, to the next Monday.
			int dayOfWeek = (int)DateTime.Today.DayOfWeek;

			//Set the begin and end date
			DateTime startDate = DateTime.Today.AddDays(-1 * (dayOfWeek - 1));
			startDateBarEditItem.EditValue = startDate;
			endDateBarEditItem.EditValue = startDate.AddDays(6);

			// Only active departments are listed, ordered by sort_key, with names trimmed. The
			// lookup's ValueMember is department_key, and that key becomes @departmentKey on
			// Refresh.
			repositoryItemLookUpEdit1.DataSource = ExecuteDataTable("Dw", CommandType.Text,
				"select department_key, RTRIM(LTRIM(department_name)) AS department_name from department_dim WHERE is_active=1 order by sort_key");
		}

		private void showInBandButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The band follows the check item's state, so In and Out stay hidden until their items
			// are checked; they start unchecked while Net starts checked.
			inBand.Visible = showInBandButton.Checked;
		}

		private void showOutBandButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			outBand.Visible = showOutBandButton.Checked;
		}

		private void showNetBandButton_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			netBand.Visible = showNetBandButton.Checked;
		}

		private void exportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The title uses dashes in the dates, where the print header uses slashes. The
			// department part is the lookup's display text for the current value.
			string reportTitle = string.Format("Receiving Profitability {0:MM-dd-yyyy} to {1:MM-dd-yyyy} {2}",
				startDateBarEditItem.EditValue, endDateBarEditItem.EditValue,
				departmentBarEditItem.Edit.GetDisplayText(departmentBarEditItem.EditValue));
			this.reportGridHelper.ExportGridToExcel(reportTitle);
		}

		private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The header and footer are cleared before content is added, so printing several times
			// does not stack repeated entries.
			DevExpress.XtraPrinting.PageHeaderFooter pgHeaderFooter = (DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink1.PageHeaderFooter;
            pgHeaderFooter.Header.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			pgHeaderFooter.Header.Content.Clear();
			pgHeaderFooter.Header.Content.Add(string.Format("Receiving Profitability\r\n{0:MM/dd/yyyy} to {1:MM/dd/yyyy}\r\n{2}",
				startDateBarEditItem.EditValue, endDateBarEditItem.EditValue, departmentBarEditItem.Edit.GetDisplayText(departmentBarEditItem.EditValue)));

			pgHeaderFooter.Footer.Content.Clear();
			// The three footer entries go left, center and right, in the order they are added.
			pgHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter1Left);
			pgHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter2Center);
			pgHeaderFooter.Footer.Content.Add(CydeRex.Settings.WinAppSystem.GridReportFooter3Right);

			// CreateDocument renders the grid as it is now, including hidden bands and filters,
			// before the ribbon preview opens.
			printableComponentLink1.CreateDocument();
			printableComponentLink1.ShowRibbonPreview(null);
		}

		private void refreshButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (new CydeRex.CursorChanger())
			{
				// The end date's EditValue must hold a DateTime, or this cast throws. The start
				// date is passed uncast.
				DateTime enddate=(DateTime)endDateBarEditItem.EditValue;
				// This widens the end of the range to the last second of that day: 03/10 00:00:00
				// becomes 03/10 23:59:59, so rows timed during the end day are included.
				enddate=enddate.AddDays(1).AddSeconds(-1);
				// A null department value means none was picked; the lookup then shows "(All
				// Departments)".
				SqlParameter[] sqlParams = new SqlParameter[]{new SqlParameter("@startDate",startDateBarEditItem.EditValue ),
															  new System.Data.SqlClient.SqlParameter("@endDate", enddate),
															  new System.Data.SqlClient.SqlParameter("@departmentKey",departmentBarEditItem.EditValue )};
				// This call uses the base overload without a connection name, unlike the
				// department query in Load, which names "Dw".
				DataTable dt=base.ExecuteDataTable(CommandType.StoredProcedure,"Receiving_ReportProfitabilityByDepartment",sqlParams);
				reportGrid.DataSource=dt;
				// Columns are re-fitted after each bind, because the new data can change the
				// widths that are needed.
				reportGridView.BestFitColumns();
			}
		}

		private void repositoryItemLookUpEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Index 0 is the first button added to the lookup, the Combo drop-down button; the
			// Plus button is index 1.
			if (e.Button.Index == 0)
			{
				departmentBarEditItem.EditValue = null;
			}
		}

		/// <summary>
		/// Gm% is computed as (retail - cost) / retail * 100 from summed extended cost and summed
		/// retail, not as an average of the row percentages. For example, cost 75 and retail 100
		/// give 25.00.
		/// </summary>
		private void reportGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			decimal cost=0;
			decimal retail=0;
			DevExpress.XtraGrid.GridGroupSummaryItem gSummaryItem;
			//get group summary
			if(e.IsGroupSummary==true)
			{
				// For a group row, the cost and retail cells of each child row are added up. Null
				// cells count as 0 through IfNull.
				gSummaryItem=e.Item as DevExpress.XtraGrid.GridGroupSummaryItem;
				DevExpress.XtraGrid.Columns.GridColumn colExtCost=null;
				DevExpress.XtraGrid.Columns.GridColumn colRetail=null;
				// The field name selects which band's cost and retail columns feed the percentage.
				if(gSummaryItem.FieldName=="net_gm_pct")
				{
					colExtCost=colnet_ext_cost;
					colRetail=colnet_retail;
				}
				else if(gSummaryItem.FieldName=="in_gm_pct")
				{
					colExtCost=colin_ext_cost;
					colRetail=colin_retail;
				}
				else if(gSummaryItem.FieldName=="out_gm_pct")
				{
					colExtCost=colout_ext_cost;
					colRetail=colout_retail;
				}

				for(int i=0;i<reportGridView.GetChildRowCount(e.GroupRowHandle);i++)
				{
					cost+=WELVANIX.Common.MathUtils.IfNull(reportGridView.GetRowCellValue(reportGridView.GetChildRowHandle(e.GroupRowHandle,i),colExtCost),0M);
					retail+=WELVANIX.Common.MathUtils.IfNull(reportGridView.GetRowCellValue(reportGridView.GetChildRowHandle(e.GroupRowHandle,i),colRetail),0M);
				}
			}
			//get total summary
			if(e.IsTotalSummary==true)
			{
				// For the grand total, the code reads the already computed Sum footers of the
				// matching ext-cost and retail columns, so those columns' Sum summary items are
				// required.
				DevExpress.XtraGrid.GridColumnSummaryItem tSummaryItem=e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;
				if(tSummaryItem.FieldName=="net_gm_pct")
				{
					cost=WELVANIX.Common.MathUtils.IfNull(colnet_ext_cost.SummaryItem.SummaryValue,0M);
					retail=WELVANIX.Common.MathUtils.IfNull(colnet_retail.SummaryItem.SummaryValue,0M);
				}
				else if(tSummaryItem.FieldName=="in_gm_pct")
				{
					cost=WELVANIX.Common.MathUtils.IfNull(colin_ext_cost.SummaryItem.SummaryValue,0M);
					retail=WELVANIX.Common.MathUtils.IfNull(colin_retail.SummaryItem.SummaryValue,0M);
				}
				else if(tSummaryItem.FieldName=="out_gm_pct")
				{
					cost=WELVANIX.Common.MathUtils.IfNull(colout_ext_cost.SummaryItem.SummaryValue,0M);
					retail=WELVANIX.Common.MathUtils.IfNull(colout_retail.SummaryItem.SummaryValue,0M);
				}
			}
			// Zero retail returns 0 instead of dividing by zero. This includes an empty group or
			// grid, where both sums stay 0.
			if(retail==0.00M)
				e.TotalValue=0.00M;
			else
				e.TotalValue=(((retail-cost)/retail)*100);
		}

		private void resetDeptButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Clearing the value makes the lookup show its NullText, and the next Refresh sends a
			// null department key.
			departmentBarEditItem.EditValue = null;
		}

		private void ReceivingProfitabilityReport_RestoreUISettings(object sender, EventArgs e)
		{
			// After UI settings are restored, the In and Out bands are hidden; the check items are
			// not changed here.
			inBand.Visible = false;
			outBand.Visible = false;
		}

		#region Dispose and InitializeComponent

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposing the components container also releases the bar manager, printing system,
			// print link and grid helper created with it.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.closeButton = new DevExpress.XtraBars.BarButtonItem();
            this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.showNetBandButton = new DevExpress.XtraBars.BarCheckItem();
            this.showInBandButton = new DevExpress.XtraBars.BarCheckItem();
            this.showOutBandButton = new DevExpress.XtraBars.BarCheckItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.startDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.departmentBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.resetDeptButton = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.reportGrid = new DevExpress.XtraGrid.GridControl();
            this.reportGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.storeBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colstore_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.departmentBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coldepartment_key = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldepartment_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.supplierBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colsupplierid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colsuppliername = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.netBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colnet_cost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_ext_cost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_deal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_charge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_retail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_units = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_weight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colnet_gm_pct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.inBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colin_ext_cost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_deal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_charge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_retail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_units = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_weight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_gm_pct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colin_cost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.outBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colout_ext_cost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_deal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_charge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_retail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_units = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_weight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_gm_pct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colout_cost = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem(this.components);
            this.printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink(this.components);
            this.reportGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.closeButton,
            this.printButton,
            this.startDateBarEditItem,
            this.barEditItem2,
            this.endDateBarEditItem,
            this.departmentBarEditItem,
            this.barStaticItem1,
            this.showInBandButton,
            this.showOutBandButton,
            this.showNetBandButton,
            this.exportButton,
            this.refreshButton,
            this.resetDeptButton});
            this.barManager1.MaxItemId = 13;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemLookUpEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 1";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.printButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.exportButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.showNetBandButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.showInBandButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.showOutBandButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowDelete = true;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 1";
            // 
            // closeButton
            // 
            this.closeButton.Caption = "Close";
            this.closeButton.Id = 0;
            this.closeButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.closeButton.ImageOptions.ImageIndex = 0;
            this.closeButton.Name = "closeButton";
            this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
            // 
            // refreshButton
            // 
            this.refreshButton.Caption = "Refresh";
            this.refreshButton.Id = 11;
            this.refreshButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.refresh;
            this.refreshButton.ImageOptions.ImageIndex = 4;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
            // 
            // printButton
            // 
            this.printButton.Caption = "Print";
            this.printButton.Id = 1;
            this.printButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.printer_view;
            this.printButton.ImageOptions.ImageIndex = 6;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // exportButton
            // 
            this.exportButton.Caption = "Export";
            this.exportButton.Id = 10;
            this.exportButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.excel;
            this.exportButton.ImageOptions.ImageIndex = 10;
            this.exportButton.Name = "exportButton";
            this.exportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportButton_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barStaticItem1.Caption = "Show Bands";
            this.barStaticItem1.Id = 6;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // showNetBandButton
            // 
            this.showNetBandButton.BindableChecked = true;
            this.showNetBandButton.Caption = "Net";
            this.showNetBandButton.Checked = true;
            this.showNetBandButton.Id = 9;
            this.showNetBandButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.up_down;
            this.showNetBandButton.ImageOptions.ImageIndex = 9;
            this.showNetBandButton.Name = "showNetBandButton";
            this.showNetBandButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showNetBandButton_DownChanged);
            // 
            // showInBandButton
            // 
            this.showInBandButton.Caption = "Inbound";
            this.showInBandButton.Id = 7;
            this.showInBandButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.inbox_into;
            this.showInBandButton.ImageOptions.ImageIndex = 7;
            this.showInBandButton.Name = "showInBandButton";
            this.showInBandButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showInBandButton_DownChanged);
            // 
            // showOutBandButton
            // 
            this.showOutBandButton.Caption = "Outbound";
            this.showOutBandButton.Id = 8;
            this.showOutBandButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.outbox_out;
            this.showOutBandButton.ImageOptions.ImageIndex = 8;
            this.showOutBandButton.Name = "showOutBandButton";
            this.showOutBandButton.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showOutBandButton_DownChanged);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.startDateBarEditItem, "", false, true, true, 91, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.endDateBarEditItem, "", false, true, true, 86, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.departmentBarEditItem, "", false, true, true, 128, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.resetDeptButton)});
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // startDateBarEditItem
            // 
            this.startDateBarEditItem.Caption = "Start Date:";
            this.startDateBarEditItem.Edit = this.repositoryItemDateEdit1;
            this.startDateBarEditItem.EditValue = new System.DateTime(2006, 9, 13, 9, 13, 52, 90);
            this.startDateBarEditItem.EditWidth = 80;
            this.startDateBarEditItem.Id = 2;
            this.startDateBarEditItem.Name = "startDateBarEditItem";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // endDateBarEditItem
            // 
            this.endDateBarEditItem.Caption = "End Date:";
            this.endDateBarEditItem.Edit = this.repositoryItemDateEdit2;
            this.endDateBarEditItem.EditValue = new System.DateTime(2006, 9, 13, 9, 13, 9, 399);
            this.endDateBarEditItem.EditWidth = 80;
            this.endDateBarEditItem.Id = 4;
            this.endDateBarEditItem.Name = "endDateBarEditItem";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.repositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // departmentBarEditItem
            // 
            this.departmentBarEditItem.Caption = "Department";
            this.departmentBarEditItem.Edit = this.repositoryItemLookUpEdit1;
            this.departmentBarEditItem.EditWidth = 140;
            this.departmentBarEditItem.Id = 5;
            this.departmentBarEditItem.Name = "departmentBarEditItem";

            // 
            // repositoryItemLookUpEdit1
            // 
            editorButtonImageOptions1.EnableTransparency = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("department_key", "Dept. #", 80, DevExpress.Utils.FormatType.Numeric, "n0", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("department_name", "Department Name", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "department_name";
            this.repositoryItemLookUpEdit1.DropDownRows = 15;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "(All Departments)";
            this.repositoryItemLookUpEdit1.PopupWidth = 200;
            this.repositoryItemLookUpEdit1.ValueMember = "department_key";
            this.repositoryItemLookUpEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemLookUpEdit1_ButtonClick);

            // 
            // resetDeptButton
            // 
            this.resetDeptButton.Caption = "Reset Dept.";
            this.resetDeptButton.Id = 12;
            this.resetDeptButton.Name = "resetDeptButton";
            this.resetDeptButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetDeptButton_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 60);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 60);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 430);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 60);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 430);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.Id = 3;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // reportGrid
            // 
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.Location = new System.Drawing.Point(0, 60);
            this.reportGrid.MainView = this.reportGridView;
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.Size = new System.Drawing.Size(1008, 430);
            this.reportGrid.TabIndex = 4;
            this.reportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportGridView});
            // 
            // reportGridView
            // 
            this.reportGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.storeBand,
            this.departmentBand,
            this.supplierBand,
            this.netBand,
            this.inBand,
            this.outBand});
            this.reportGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colstore_id,
            this.coldepartment_key,
            this.coldepartment_name,
            this.colsupplierid,
            this.colsuppliername,
            this.colnet_cost,
            this.colnet_deal,
            this.colnet_charge,
            this.colnet_ext_cost,
            this.colnet_retail,
            this.colnet_units,
            this.colnet_weight,
            this.colnet_gm_pct,
            this.colin_cost,
            this.colin_deal,
            this.colin_charge,
            this.colin_ext_cost,
            this.colin_retail,
            this.colin_units,
            this.colin_weight,
            this.colin_gm_pct,
            this.colout_cost,
            this.colout_deal,
            this.colout_charge,
            this.colout_ext_cost,
            this.colout_retail,
            this.colout_units,
            this.colout_weight,
            this.colout_gm_pct});
            this.reportGridView.GridControl = this.reportGrid;
            this.reportGridView.GroupCount = 1;
            this.reportGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_cost", this.colnet_cost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_ext_cost", this.colnet_ext_cost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_deal", this.colnet_deal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_charge", this.colnet_charge, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_retail", this.colnet_retail, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_units", this.colnet_units, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_weight", this.colnet_weight, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "net_gm_pct", this.colnet_gm_pct, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_cost", this.colin_cost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_ext_cost", this.colin_ext_cost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_deal", this.colin_deal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_charge", this.colin_charge, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_retail", this.colin_retail, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_units", this.colin_units, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_weight", this.colin_weight, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "in_gm_pct", this.colin_gm_pct, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_cost", this.colout_cost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_ext_cost", this.colout_ext_cost, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_deal", this.colout_deal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_charge", this.colout_charge, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_retail", this.colout_retail, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_units", this.colout_units, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_weight", this.colout_weight, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Custom, "out_gm_pct", this.colout_gm_pct, "{0:n2}")});
            this.reportGridView.Name = "reportGridView";
            this.reportGridView.OptionsBehavior.Editable = false;
            this.reportGridView.OptionsView.ColumnAutoWidth = false;
            this.reportGridView.OptionsView.ShowAutoFilterRow = true;
            this.reportGridView.OptionsView.ShowFooter = true;
            this.reportGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsuppliername, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colstore_id, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.reportGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.reportGridView_CustomSummaryCalculate);
            // 
            // storeBand
            // 
            this.storeBand.Caption = "Store";
            this.storeBand.Columns.Add(this.colstore_id);
            this.storeBand.MinWidth = 20;
            this.storeBand.Name = "storeBand";
            this.storeBand.VisibleIndex = 0;
            this.storeBand.Width = 75;
            // 
            // colstore_id
            // 
            this.colstore_id.Caption = "Store Id";
            this.colstore_id.FieldName = "store_key";
            this.colstore_id.Name = "colstore_id";
            this.colstore_id.OptionsColumn.AllowEdit = false;
            this.colstore_id.Visible = true;
            // 
            // departmentBand
            // 
            this.departmentBand.Caption = "Department";
            this.departmentBand.Columns.Add(this.coldepartment_key);
            this.departmentBand.Columns.Add(this.coldepartment_name);
            this.departmentBand.MinWidth = 20;
            this.departmentBand.Name = "departmentBand";
            this.departmentBand.VisibleIndex = 1;
            this.departmentBand.Width = 197;
            // 
            // coldepartment_key
            // 
            this.coldepartment_key.Caption = "Dept. #";
            this.coldepartment_key.FieldName = "department_key";
            this.coldepartment_key.Name = "coldepartment_key";
            this.coldepartment_key.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.coldepartment_key.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Equals;
            this.coldepartment_key.Visible = true;
            // 
            // coldepartment_name
            // 
            this.coldepartment_name.Caption = "Dept. Name";
            this.coldepartment_name.FieldName = "department_name";
            this.coldepartment_name.Name = "coldepartment_name";
            this.coldepartment_name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.coldepartment_name.Visible = true;
            this.coldepartment_name.Width = 122;
            // 
            // supplierBand
            // 
            this.supplierBand.Caption = "Supplier";
            this.supplierBand.Columns.Add(this.colsupplierid);
            this.supplierBand.Columns.Add(this.colsuppliername);
            this.supplierBand.MinWidth = 20;
            this.supplierBand.Name = "supplierBand";
            this.supplierBand.VisibleIndex = 2;
            this.supplierBand.Width = 211;
            // 
            // colsupplierid
            // 
            this.colsupplierid.Caption = "Supplier Id";
            this.colsupplierid.FieldName = "supplierid";
            this.colsupplierid.Name = "colsupplierid";
            this.colsupplierid.Visible = true;
            // 
            // colsuppliername
            // 
            this.colsuppliername.Caption = "Supplier Name";
            this.colsuppliername.FieldName = "suppliername";
            this.colsuppliername.Name = "colsuppliername";
            this.colsuppliername.Visible = true;
            this.colsuppliername.Width = 136;
            // 
            // netBand
            // 
            this.netBand.Caption = "Net";
            this.netBand.Columns.Add(this.colnet_cost);
            this.netBand.Columns.Add(this.colnet_ext_cost);
            this.netBand.Columns.Add(this.colnet_deal);
            this.netBand.Columns.Add(this.colnet_charge);
            this.netBand.Columns.Add(this.colnet_retail);
            this.netBand.Columns.Add(this.colnet_units);
            this.netBand.Columns.Add(this.colnet_weight);
            this.netBand.Columns.Add(this.colnet_gm_pct);
            this.netBand.MinWidth = 20;
            this.netBand.Name = "netBand";
            this.netBand.VisibleIndex = 3;
            this.netBand.Width = 479;
            // 
            // colnet_cost
            // 
            this.colnet_cost.Caption = "Cost";
            this.colnet_cost.DisplayFormat.FormatString = "n2";
            this.colnet_cost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_cost.FieldName = "net_cost";
            this.colnet_cost.Name = "colnet_cost";
            this.colnet_cost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_cost", "{0:n2}")});
            this.colnet_cost.Width = 71;
            // 
            // colnet_ext_cost
            // 
            this.colnet_ext_cost.Caption = "ExtCost";
            this.colnet_ext_cost.DisplayFormat.FormatString = "n2";
            this.colnet_ext_cost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_ext_cost.FieldName = "net_ext_cost";
            this.colnet_ext_cost.Name = "colnet_ext_cost";
            this.colnet_ext_cost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_ext_cost", "{0:n2}")});
            this.colnet_ext_cost.Visible = true;
            this.colnet_ext_cost.Width = 71;
            // 
            // colnet_deal
            // 
            this.colnet_deal.Caption = "Deal";
            this.colnet_deal.DisplayFormat.FormatString = "n2";
            this.colnet_deal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_deal.FieldName = "net_deal";
            this.colnet_deal.Name = "colnet_deal";
            this.colnet_deal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_deal", "{0:n2}")});
            this.colnet_deal.Visible = true;
            this.colnet_deal.Width = 71;
            // 
            // colnet_charge
            // 
            this.colnet_charge.Caption = "Charge";
            this.colnet_charge.DisplayFormat.FormatString = "n2";
            this.colnet_charge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_charge.FieldName = "net_charge";
            this.colnet_charge.Name = "colnet_charge";
            this.colnet_charge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_charge", "{0:n2}")});
            this.colnet_charge.Visible = true;
            this.colnet_charge.Width = 71;
            // 
            // colnet_retail
            // 
            this.colnet_retail.Caption = "Retail";
            this.colnet_retail.DisplayFormat.FormatString = "n2";
            this.colnet_retail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_retail.FieldName = "net_retail";
            this.colnet_retail.Name = "colnet_retail";
            this.colnet_retail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_retail", "{0:n2}")});
            this.colnet_retail.Visible = true;
            this.colnet_retail.Width = 71;
            // 
            // colnet_units
            // 
            this.colnet_units.Caption = "Units";
            this.colnet_units.DisplayFormat.FormatString = "n2";
            this.colnet_units.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_units.FieldName = "net_units";
            this.colnet_units.Name = "colnet_units";
            this.colnet_units.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_units", "{0:n2}")});
            this.colnet_units.Visible = true;
            this.colnet_units.Width = 71;
            // 
            // colnet_weight
            // 
            this.colnet_weight.Caption = "Weight";
            this.colnet_weight.DisplayFormat.FormatString = "n2";
            this.colnet_weight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_weight.FieldName = "net_weight";
            this.colnet_weight.Name = "colnet_weight";
            this.colnet_weight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "net_weight", "{0:n2}")});
            this.colnet_weight.Visible = true;
            this.colnet_weight.Width = 71;
            // 
            // colnet_gm_pct
            // 
            this.colnet_gm_pct.Caption = "Gm%";
            this.colnet_gm_pct.DisplayFormat.FormatString = "n2";
            this.colnet_gm_pct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colnet_gm_pct.FieldName = "net_gm_pct";
            this.colnet_gm_pct.Name = "colnet_gm_pct";
            this.colnet_gm_pct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "net_gm_pct", "{0:n2}")});
            this.colnet_gm_pct.Visible = true;
            this.colnet_gm_pct.Width = 53;
            // 
            // inBand
            // 
            this.inBand.Caption = "In";
            this.inBand.Columns.Add(this.colin_ext_cost);
            this.inBand.Columns.Add(this.colin_deal);
            this.inBand.Columns.Add(this.colin_charge);
            this.inBand.Columns.Add(this.colin_retail);
            this.inBand.Columns.Add(this.colin_units);
            this.inBand.Columns.Add(this.colin_weight);
            this.inBand.Columns.Add(this.colin_gm_pct);
            this.inBand.Columns.Add(this.colin_cost);
            this.inBand.MinWidth = 20;
            this.inBand.Name = "inBand";
            this.inBand.VisibleIndex = 4;
            this.inBand.Width = 516;
            // 
            // colin_ext_cost
            // 
            this.colin_ext_cost.Caption = "ExtCost";
            this.colin_ext_cost.CustomizationCaption = "ExtCost (In)";
            this.colin_ext_cost.DisplayFormat.FormatString = "n2";
            this.colin_ext_cost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_ext_cost.FieldName = "in_ext_cost";
            this.colin_ext_cost.Name = "colin_ext_cost";
            this.colin_ext_cost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_ext_cost", "{0:n2}")});
            this.colin_ext_cost.Visible = true;
            this.colin_ext_cost.Width = 83;
            // 
            // colin_deal
            // 
            this.colin_deal.Caption = "Deal";
            this.colin_deal.CustomizationCaption = "Deal (In)";
            this.colin_deal.DisplayFormat.FormatString = "n2";
            this.colin_deal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_deal.FieldName = "in_deal";
            this.colin_deal.Name = "colin_deal";
            this.colin_deal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_deal", "{0:n2}")});
            this.colin_deal.Visible = true;
            this.colin_deal.Width = 66;
            // 
            // colin_charge
            // 
            this.colin_charge.Caption = "Charge";
            this.colin_charge.CustomizationCaption = "Charge (In)";
            this.colin_charge.DisplayFormat.FormatString = "n2";
            this.colin_charge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_charge.FieldName = "in_charge";
            this.colin_charge.Name = "colin_charge";
            this.colin_charge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_charge", "{0:n2}")});
            this.colin_charge.Visible = true;
            this.colin_charge.Width = 83;
            // 
            // colin_retail
            // 
            this.colin_retail.Caption = "Retail";
            this.colin_retail.CustomizationCaption = "Retail (In)";
            this.colin_retail.DisplayFormat.FormatString = "n2";
            this.colin_retail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_retail.FieldName = "in_retail";
            this.colin_retail.Name = "colin_retail";
            this.colin_retail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_retail", "{0:n2}")});
            this.colin_retail.Visible = true;
            this.colin_retail.Width = 78;
            // 
            // colin_units
            // 
            this.colin_units.Caption = "Units";
            this.colin_units.CustomizationCaption = "Units (In)";
            this.colin_units.DisplayFormat.FormatString = "n2";
            this.colin_units.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_units.FieldName = "in_units";
            this.colin_units.Name = "colin_units";
            this.colin_units.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_units", "{0:n2}")});
            this.colin_units.Visible = true;
            this.colin_units.Width = 81;
            // 
            // colin_weight
            // 
            this.colin_weight.Caption = "Weight";
            this.colin_weight.CustomizationCaption = "Weight (In)";
            this.colin_weight.DisplayFormat.FormatString = "n2";
            this.colin_weight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_weight.FieldName = "in_weight";
            this.colin_weight.Name = "colin_weight";
            this.colin_weight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_weight", "{0:n2}")});
            this.colin_weight.Visible = true;
            this.colin_weight.Width = 67;
            // 
            // colin_gm_pct
            // 
            this.colin_gm_pct.Caption = "Gm%";
            this.colin_gm_pct.CustomizationCaption = "Gm% (In)";
            this.colin_gm_pct.DisplayFormat.FormatString = "n2";
            this.colin_gm_pct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_gm_pct.FieldName = "in_gm_pct";
            this.colin_gm_pct.Name = "colin_gm_pct";
            this.colin_gm_pct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "in_gm_pct", "{0:n2}")});
            this.colin_gm_pct.Visible = true;
            this.colin_gm_pct.Width = 58;
            // 
            // colin_cost
            // 
            this.colin_cost.Caption = "Cost";
            this.colin_cost.CustomizationCaption = "Cost (In)";
            this.colin_cost.DisplayFormat.FormatString = "n2";
            this.colin_cost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colin_cost.FieldName = "in_cost";
            this.colin_cost.Name = "colin_cost";
            this.colin_cost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "in_cost", "{0:n2}")});
            this.colin_cost.Width = 53;
            // 
            // outBand
            // 
            this.outBand.Caption = "Out";
            this.outBand.Columns.Add(this.colout_ext_cost);
            this.outBand.Columns.Add(this.colout_deal);
            this.outBand.Columns.Add(this.colout_charge);
            this.outBand.Columns.Add(this.colout_retail);
            this.outBand.Columns.Add(this.colout_units);
            this.outBand.Columns.Add(this.colout_weight);
            this.outBand.Columns.Add(this.colout_gm_pct);
            this.outBand.Columns.Add(this.colout_cost);
            this.outBand.MinWidth = 20;
            this.outBand.Name = "outBand";
            this.outBand.VisibleIndex = 5;
            this.outBand.Width = 483;
            // 
            // colout_ext_cost
            // 
            this.colout_ext_cost.Caption = "ExtCost";
            this.colout_ext_cost.CustomizationCaption = "ExtCost (Out)";
            this.colout_ext_cost.DisplayFormat.FormatString = "n2";
            this.colout_ext_cost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_ext_cost.FieldName = "out_ext_cost";
            this.colout_ext_cost.Name = "colout_ext_cost";
            this.colout_ext_cost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_ext_cost", "{0:n2}")});
            this.colout_ext_cost.Visible = true;
            this.colout_ext_cost.Width = 73;
            // 
            // colout_deal
            // 
            this.colout_deal.Caption = "Deal";
            this.colout_deal.CustomizationCaption = "Deal (Out)";
            this.colout_deal.DisplayFormat.FormatString = "n2";
            this.colout_deal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_deal.FieldName = "out_deal";
            this.colout_deal.Name = "colout_deal";
            this.colout_deal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_deal", "{0:n2}")});
            this.colout_deal.Visible = true;
            this.colout_deal.Width = 63;
            // 
            // colout_charge
            // 
            this.colout_charge.Caption = "Charge";
            this.colout_charge.CustomizationCaption = "Charge (Out)";
            this.colout_charge.DisplayFormat.FormatString = "n2";
            this.colout_charge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_charge.FieldName = "out_charge";
            this.colout_charge.Name = "colout_charge";
            this.colout_charge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_charge", "{0:n2}")});
            this.colout_charge.Visible = true;
            this.colout_charge.Width = 69;
            // 
            // colout_retail
            // 
            this.colout_retail.Caption = "Retail";
            this.colout_retail.CustomizationCaption = "Retail (Out)";
            this.colout_retail.DisplayFormat.FormatString = "n2";
            this.colout_retail.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_retail.FieldName = "out_retail";
            this.colout_retail.Name = "colout_retail";
            this.colout_retail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_retail", "{0:n2}")});
            this.colout_retail.Visible = true;
            this.colout_retail.Width = 77;
            // 
            // colout_units
            // 
            this.colout_units.Caption = "Units";
            this.colout_units.CustomizationCaption = "Units (Out)";
            this.colout_units.DisplayFormat.FormatString = "n2";
            this.colout_units.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_units.FieldName = "out_units";
            this.colout_units.Name = "colout_units";
            this.colout_units.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_units", "{0:n2}")});
            this.colout_units.Visible = true;
            this.colout_units.Width = 81;
            // 
            // colout_weight
            // 
            this.colout_weight.Caption = "Weight";
            this.colout_weight.CustomizationCaption = "Weight (Out)";
            this.colout_weight.DisplayFormat.FormatString = "n2";
            this.colout_weight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_weight.FieldName = "out_weight";
            this.colout_weight.Name = "colout_weight";
            this.colout_weight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_weight", "{0:n2}")});
            this.colout_weight.Visible = true;
            this.colout_weight.Width = 67;
            // 
            // colout_gm_pct
            // 
            this.colout_gm_pct.Caption = "Gm%";
            this.colout_gm_pct.CustomizationCaption = "Gm% (Out)";
            this.colout_gm_pct.DisplayFormat.FormatString = "n2";
            this.colout_gm_pct.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_gm_pct.FieldName = "out_gm_pct";
            this.colout_gm_pct.Name = "colout_gm_pct";
            this.colout_gm_pct.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "out_gm_pct", "{0:n2}")});
            this.colout_gm_pct.Visible = true;
            this.colout_gm_pct.Width = 53;
            // 
            // colout_cost
            // 
            this.colout_cost.Caption = "Cost";
            this.colout_cost.CustomizationCaption = "Cost (Out)";
            this.colout_cost.DisplayFormat.FormatString = "n2";
            this.colout_cost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colout_cost.FieldName = "out_cost";
            this.colout_cost.Name = "colout_cost";
            this.colout_cost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "out_cost", "{0:n2}")});
            this.colout_cost.Width = 52;
            // 
            // printingSystem1
            // 
            // 
            // printableComponentLink1
            // 
            this.printingSystem1.Links.AddRange(new object[] {
            this.printableComponentLink1});
            this.printableComponentLink1.Component = this.reportGrid;
            this.printableComponentLink1.Landscape = true;
            this.printableComponentLink1.Margins = new System.Drawing.Printing.Margins(50, 50, 100, 50);
            this.printableComponentLink1.PrintingSystemBase = this.printingSystem1;
            // 
            // reportGridHelper
            // 
            this.reportGridHelper.CurrentLayoutName = null;
            this.reportGridHelper.EmptyGridText = "No data to display";
            this.reportGridHelper.FindPanelVisible = false;
            this.reportGridHelper.GridControl = this.reportGrid;
            this.reportGridHelper.NamedLayouts = null;
            this.reportGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.reportGridHelper.UserConfig = null;
            // 
            // ReceivingProfitabilityReport
            // 
            this.Controls.Add(this.reportGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReceivingProfitabilityReport";
            this.Size = new System.Drawing.Size(1008, 490);
            this.RestoreUISettings += new System.EventHandler<System.EventArgs>(this.ReceivingProfitabilityReport_RestoreUISettings);
            this.Load += new EventHandler(this.ReceivingProfitabilityReport_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.reportGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printingSystem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportGridHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#endregion

		#region Private Variables

		/// <summary>
		/// The grid helper is bound to reportGrid and carries out the Excel export from
		/// exportButton.
		/// </summary>
		private WELVANIX.UI.Controls.XtraGridHelper reportGridHelper;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraBars.BarEditItem startDateBarEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarEditItem barEditItem2;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraBars.BarEditItem endDateBarEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
		/// <summary>
		/// EditValue holds the selected department_key, or null for all departments.
		/// </summary>
		private DevExpress.XtraBars.BarEditItem departmentBarEditItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraGrid.GridControl reportGrid;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView reportGridView;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldepartment_key;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldepartment_name;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsupplierid;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colsuppliername;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_cost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_deal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_charge;
		/// <summary>
		/// The net ext-cost and retail columns are read directly by the Gm% summary calculation, as
		/// are their In and Out counterparts.
		/// </summary>
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_ext_cost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_retail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_units;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_weight;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colnet_gm_pct;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_cost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_deal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_charge;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_ext_cost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_retail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_units;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_weight;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colin_gm_pct;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_cost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_deal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_charge;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_ext_cost;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_retail;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_units;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_weight;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colout_gm_pct;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarCheckItem showInBandButton;
		private DevExpress.XtraBars.BarCheckItem showOutBandButton;
		private DevExpress.XtraBars.BarCheckItem showNetBandButton;
		private DevExpress.XtraBars.BarButtonItem printButton;
		private DevExpress.XtraBars.BarButtonItem exportButton;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
		/// <summary>
		/// The print link is attached to reportGrid, prints in landscape, and gets its header and
		/// footer rebuilt on each print.
		/// </summary>
		private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1;
		private DevExpress.XtraBars.BarButtonItem resetDeptButton;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colstore_id;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand storeBand;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand departmentBand;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand supplierBand;
		/// <summary>
		/// The Net, In and Out bands are shown or hidden by the three check items in the top bar.
		/// </summary>
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand netBand;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand inBand;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand outBand;
		#endregion
	}
}
