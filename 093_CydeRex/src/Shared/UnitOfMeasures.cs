/*
 * Lists the unit-of-measure codes from the UnitOfMeasure table in a read-only grid and lets the
 * user add or delete codes from the toolbar or with the grid's Delete key. Load and Refresh both
 * reload the grid through RefreshData, which replaces the grid's whole data source. Adding and
 * deleting go through ProductService and then refocus or drop grid rows by the UOMCode column. In
 * the DataWarehouse store type, the New and Delete buttons are disabled and the Delete key is
 * ignored, so the screen only shows data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CydeRex.Shared.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared
{
	[SmallImage("tape_measure1")]
	[Caption("Unit of Measures")]
	[SecurityRole("Setup")]
	[StartArgsType(typeof(UnitOfMeasuresStartArgs))]
	public class UnitOfMeasures : PluginModule
	{
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar toolbar;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem closeButton;
		private DevExpress.XtraBars.BarButtonItem refreshButton;
		private DevExpress.XtraBars.BarButtonItem newButton;
		private DevExpress.XtraBars.BarButtonItem deleteButton;
		private DevExpress.XtraGrid.GridControl uomGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView uomGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcUOMCode;
		private WELVANIX.UI.Controls.XtraGridHelper uomGridHelper;
		private System.ComponentModel.IContainer components = null;

		public UnitOfMeasures(UnitOfMeasuresStartArgs args)
		{
			InitializeComponent();
			Args = (StartArgs) args;
		}

		private void closeButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			RefreshData();
		}

		private void RefreshData()
		{
			using (var cc = new CursorChanger())
			{
				// The query returns every column, but the view defines only gcUOMCode, so only the
				// code is shown.
				uomGrid.DataSource = ExecuteDataTable(CommandType.Text, "SELECT * FROM UnitOfMeasure");
			}
		}

		/// <summary>
		/// The store type is checked once per load, so New and Delete stay disabled for the life of
		/// the screen.
		/// </summary>
		private void UnitOfMeasures_Load(object sender, EventArgs e)
		{
			if (Settings.Licensing.StoreType == StoreType.DataWarehouse)
			{
				newButton.Enabled = false;
				deleteButton.Enabled = false;
			}
			RefreshData();
		}

		private void newButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string newUomCode = string.Empty;
            var uootcMask = new DevExpress.XtraEditors.Mask.MaskProperties();
            uootcMask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // This pattern accepts one or two characters of any kind, for example "EA" or "L", but
            // not "BOX".
            uootcMask.EditMask = ".{1,2}";
            DialogResult dr = Messenger.AskOkCancelStringMasked("UOM Code", "New UOM Code", uootcMask, ParentForm, ref newUomCode);
            if (dr == DialogResult.Cancel)
                return;

            int rowHandle = 0;
            var pSvc = new ProductService();
            UnitOfMeasureEntity requestedUom = pSvc.GetUom(newUomCode);
            // A code that is not new already exists, so nothing is saved and the existing row is
            // focused instead.
            if (!requestedUom.IsNew)
            {
                Messenger.Warn($"UOM Code '{newUomCode}' is already on-fiile.", ParentForm);

                // LocateByValue returns a negative handle when the row is absent from the view,
                // for example when the auto-filter row hides it, so focus is left unchanged.
                rowHandle = uomGridView.LocateByValue(0, gcUOMCode, newUomCode);
                if (rowHandle >= 0)
                    uomGridView.FocusedRowHandle = rowHandle;

                return;
            }

            // The entity from GetUom is saved unchanged, so the code it carries comes from that
            // lookup.
            pSvc.SaveEntity(requestedUom);

            RefreshData();
            rowHandle = uomGridView.LocateByValue(0, gcUOMCode, newUomCode);
            if (rowHandle >= 0)
                uomGridView.FocusedRowHandle = rowHandle;
        }

		private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			DeleteUomCode();
		}

		private void DeleteUomCode()
		{
			if (uomGridView.FocusedRowHandle < 0)
				return;
			// This check skips the auto-filter row and group rows, which have no UOMCode to
			// delete.
			if (!uomGridView.IsDataRow(uomGridView.FocusedRowHandle))
				return;

			// Formatting with "{0}" turns a null cell into an empty string instead of throwing.
			string oldUOMCode = string.Format("{0}", uomGridView.GetFocusedRowCellValue(gcUOMCode));
			var pSvc = new ProductService();
			// A code that any product uses is refused before the user is asked to confirm.
			int productCount = pSvc.GetProductCountByUomCode(oldUOMCode);
			if (productCount > 0)
			{
				Messenger.Warn(
					string.Format("UOM Code '{0}' cannot be deleted because it is currently in-use by {1:n0} products", oldUOMCode, productCount),
					ParentForm);
				return;
			}
			DialogResult dr = Messenger.AskOkCancel(string.Format("Delete UOM Code '{0}'?", oldUOMCode), ParentForm);
			if (dr == DialogResult.Cancel)
				return;

			using (var cc = new CursorChanger())
			{
				var unitOfMeasureEntity = new UnitOfMeasureEntity(oldUOMCode);
				pSvc.DeleteEntity(unitOfMeasureEntity);
                // The row is removed from the grid directly instead of reloading the whole table.
                uomGridView.DeleteRow(uomGridView.FocusedRowHandle);
			}
		}

        private void uomGrid_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Settings.Licensing.StoreType == StoreType.DataWarehouse)
                return;
            if (e.KeyCode == Keys.Delete)
            {
                DeleteUomCode();
                // Setting Handled stops the grid from running its own Delete handling after this
                // one.
                e.Handled = true;
            }
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.toolbar = new DevExpress.XtraBars.Bar();
			this.closeButton = new DevExpress.XtraBars.BarButtonItem();
			this.newButton = new DevExpress.XtraBars.BarButtonItem();
			this.refreshButton = new DevExpress.XtraBars.BarButtonItem();
			this.deleteButton = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.uomGrid = new DevExpress.XtraGrid.GridControl();
			this.uomGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcUOMCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.uomGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uomGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uomGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uomGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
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
				this.newButton,
				this.deleteButton});
			this.barManager1.MaxItemId = 4;
			// 
			// toolbar
			// 
			this.toolbar.BarName = "Tools";
			this.toolbar.DockCol = 0;
			this.toolbar.DockRow = 0;
			this.toolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.closeButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.newButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.refreshButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.deleteButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.toolbar.OptionsBar.AllowQuickCustomization = false;
			this.toolbar.OptionsBar.DisableClose = true;
			this.toolbar.OptionsBar.DisableCustomization = true;
			this.toolbar.OptionsBar.DrawDragBorder = false;
			this.toolbar.OptionsBar.UseWholeRow = true;
			this.toolbar.Text = "Tools";
			// 
			// closeButton
			// 
			this.closeButton.Caption = "Close";
			this.closeButton.Glyph = global::CydeRex.UI.Properties.Resources.navigate_close;
			this.closeButton.Id = 0;
			this.closeButton.Name = "closeButton";
			this.closeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.closeButton_ItemClick);
			// 
			// newButton
			// 
			this.newButton.Caption = "New";
			this.newButton.Glyph = global::CydeRex.UI.Properties.Resources.document_plain_new;
			this.newButton.Id = 2;
			this.newButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
			this.newButton.Name = "newButton";
			this.newButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newButton_ItemClick);
			// 
			// refreshButton
			// 
			this.refreshButton.Caption = "Refresh";
			this.refreshButton.Glyph = global::CydeRex.UI.Properties.Resources.refresh;
			this.refreshButton.Id = 1;
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshButton_ItemClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.deleteButton.Caption = "Delete";
			this.deleteButton.Glyph = global::CydeRex.UI.Properties.Resources.delete2;
			this.deleteButton.Id = 3;
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteButton_ItemClick);
			// 
			// uomGrid
			// 
			this.uomGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uomGrid.Location = new System.Drawing.Point(0, 26);
			this.uomGrid.MainView = this.uomGridView;
			this.uomGrid.MenuManager = this.barManager1;
			this.uomGrid.Name = "uomGrid";
			this.uomGrid.Size = new System.Drawing.Size(740, 501);
			this.uomGrid.TabIndex = 5;
			this.uomGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.uomGridView});
			this.uomGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.uomGrid_ProcessGridKey);
			// 
			// uomGridView
			// 
			this.uomGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gcUOMCode});
			this.uomGridView.GridControl = this.uomGrid;
			this.uomGridView.Name = "uomGridView";
			this.uomGridView.OptionsBehavior.Editable = false;
			this.uomGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.uomGridView.OptionsView.ColumnAutoWidth = false;
			this.uomGridView.OptionsView.ShowAutoFilterRow = true;
			this.uomGridView.OptionsView.ShowFooter = true;
			this.uomGridView.OptionsView.ShowGroupPanel = false;
			// 
			// gcUOMCode
			// 
			this.gcUOMCode.Caption = "UOM Code";
			this.gcUOMCode.FieldName = "UOMCode";
			this.gcUOMCode.Name = "gcUOMCode";
			this.gcUOMCode.OptionsColumn.AllowEdit = false;
			this.gcUOMCode.SummaryItem.DisplayFormat = "{0:n0} entries";
			this.gcUOMCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.gcUOMCode.Visible = true;
			this.gcUOMCode.VisibleIndex = 0;
			// 
			// uomGridHelper
			// 
			this.uomGridHelper.CurrentLayoutName = null;
			this.uomGridHelper.EmptyGridText = "No data to display";
			this.uomGridHelper.GridControl = this.uomGrid;
			this.uomGridHelper.NamedLayouts = null;
			this.uomGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.uomGridHelper.UserConfig = null;
			// 
			// UnitOfMeasures
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.uomGrid);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "UnitOfMeasures";
			this.Load += new System.EventHandler(this.UnitOfMeasures_Load);
			this.Controls.SetChildIndex(this.barDockControlTop, 0);
			this.Controls.SetChildIndex(this.barDockControlBottom, 0);
			this.Controls.SetChildIndex(this.barDockControlRight, 0);
			this.Controls.SetChildIndex(this.barDockControlLeft, 0);
			this.Controls.SetChildIndex(this.uomGrid, 0);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uomGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uomGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uomGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
