/*
 * Shows a dialog for picking items (UPCs) from product groups. The groups table goes into the left
 * grid, and focusing a group row calls RefreshItems. RefreshItems loads that group's products
 * through ProductService, drops the excluded UPC, filters the rows according to Mode, and
 * pre-checks rows in an added IsSelected column. The All, None and Invert buttons, the Space key
 * and the check editor all toggle that column and then call UpdateSelectedCount. IncludedItems is
 * shared by the UPC " *" marker, the pre-selection and the count of other items. After the dialog
 * closes, the caller reads GetSelectedUpcs, OtherItems and Ignore.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WELVANIX.Common;

using DevExpress.XtraGrid.Columns;

using CydeRex.Shared.Biz;
using WELVANIX.UI;


namespace CydeRex.Shared
{
	public class SelectItemsByProductGroupForm : Form
	{
		/// <summary>
		/// Picks how RefreshItems pre-checks rows; DeleteFromPriceBatch also removes every row
		/// whose UPC is not in IncludedItems and makes chkOtherItems read-only.
		/// </summary>
		public enum PreSelectMode
		{
			CheckIncludedItems,
			CheckPosValidItems,
			DeleteFromPriceBatch
		}

		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl groupGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView groupGridView;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private GridColumn gcTagGroup;
		private GridColumn gcTagName;
		private GridColumn gcTagId;
		private DevExpress.XtraGrid.GridControl itemGrid;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView itemGridView;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUpc;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrandName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBrandItemDescription;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductSize;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductUOM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductType;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCategory;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductTypeDescription;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductStatus;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductStatusDescription;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentId;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepartmentName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPosValid;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTaxA;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWic;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFoodStamp;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegPM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegMultiple;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrPM;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrMultiple;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrimSupplier;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAisleName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAisleSort;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionname;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionSort;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPositionSeq;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWicCvv;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit upcHyperLinkEdit2;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riSelected;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar itemsBar;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem allButton;
		private DevExpress.XtraBars.BarButtonItem noneButton;
		private DevExpress.XtraBars.BarButtonItem invertButton;
		private WELVANIX.UI.Controls.XtraGridHelper groupGridHelper;
		private WELVANIX.UI.Controls.XtraGridHelper itemGridHelper;
		private DevExpress.XtraEditors.SimpleButton ignoreButton;
		private DevExpress.XtraBars.BarStaticItem selectedItemCountStaticItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riAnyCheckEdit;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbItem;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbPos;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbDepartment;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbRegularRetail;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCurrentPrice;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbPrimarySupplier;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbLocation;
		/// <summary>
		/// Public so callers can reach it; OtherItems returns its Checked state, which starts true.
		/// </summary>
		public DevExpress.XtraEditors.CheckEdit chkOtherItems;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set only by ignoreButton, which also closes with DialogResult.Cancel, so a caller checks
		/// this flag to tell Ignore apart from Cancel.
		/// </summary>
		public bool Ignore { get; set; }
		public System.Data.DataTable GroupsDataTable { get; set; }
		public string ExcludedUpc { get; set; }
		/// <summary>
		/// Read with Contains by the display-text handler, RefreshItems and UpdateOtherItemCount,
		/// so it must not be null; the three-argument constructor replaces this empty default.
		/// </summary>
		public List<string> IncludedItems { get; set; } = new List<string>();
		public bool OtherItems
		{
			get { return chkOtherItems.Checked; }
		}
		/// <summary>
		/// Load and RefreshItems read this, so set it before the form is shown.
		/// </summary>
		public PreSelectMode Mode { get; set; } = PreSelectMode.CheckPosValidItems;
		/// <summary>
		/// {0:n0} formats the count with group separators, so 1234 becomes "1,234".
		/// </summary>
		public string NotInBatchMessageTemplate { get; set; } = "* Add {0:n0} items to batch that are in this group but not in batch";

		public SelectItemsByProductGroupForm(System.Data.DataTable groupsDataTable, string upcToExclude)
		{
			InitializeComponent();
			this.GroupsDataTable = groupsDataTable;
			this.ExcludedUpc = upcToExclude;
		}

		public SelectItemsByProductGroupForm(System.Data.DataTable groupsDataTable, string upcToExclude, List<string> itemsIncluded)
		{
			InitializeComponent();
			this.GroupsDataTable = groupsDataTable;
			this.ExcludedUpc = upcToExclude;
			this.IncludedItems = itemsIncluded;
		}

		/// <summary>
		/// Hides the price, POS, supplier and location bands for convenience stores, then binds the
		/// groups. Focusing row handle 0 fires FocusedRowChanged, which loads the first group's
		/// items.
		/// </summary>
		private void SelectItemsByProductGroupForm_Load(object sender, EventArgs e)
		{
			if (Settings.Licensing.StoreType == StoreType.Convenience)
			{
				HideBand(gbCurrentPrice);
				HideBand(gbLocation);
				HideBand(gbPrimarySupplier);
				HideBand(gbRegularRetail);
				HideBand(gbPos);
			}

			if (this.Mode == PreSelectMode.DeleteFromPriceBatch)
			{
				chkOtherItems.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggleSwitch;
				chkOtherItems.ReadOnly = true;
			}

			this.groupGrid.DataSource = GroupsDataTable;
			// With no groups, nothing is focused and the item grid stays unbound.
			if (this.groupGridView.RowCount > 0)
				this.groupGridView.FocusedRowHandle = 0;
		}

		/// <summary>
		/// Touches only rows the view currently shows, so rows hidden by the auto-filter row keep
		/// their check state.
		/// </summary>
		private void allButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for (int rowHandle = 0; rowHandle < this.itemGridView.RowCount; rowHandle++)
			{
				this.itemGridView.SetRowCellValue(rowHandle, this.colSelected, true);
				this.itemGridView.RefreshRow(rowHandle);
			}
			this.UpdateSelectedCount();
		}

		private void groupGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			RefreshItems();
		}

		private void ignoreButton_Click(object sender, EventArgs e)
		{
			Ignore = true;
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// A null IsSelected counts as false, so unchecked rows become true.
		/// </summary>
		private void invertButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for (int rowHandle = 0; rowHandle < this.itemGridView.RowCount; rowHandle++)
			{
				bool value = BooleanUtils.IfNull(this.itemGridView.GetRowCellValue(rowHandle, this.colSelected), false);

				this.itemGridView.SetRowCellValue(rowHandle, this.colSelected, !value);
				this.itemGridView.RefreshRow(rowHandle);
			}
			this.UpdateSelectedCount();
		}

		/// <summary>
		/// Appends " *" to a UPC that is not in IncludedItems; this matches the asterisk in
		/// chkOtherItems' caption. For example, a row whose UPC is missing from the list shows
		/// FormatUpc(upc) + " *".
		/// </summary>
		private void itemGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == this.colUpc)
			{
				// Skips rows with a negative handle, which are not data rows.
				if (DXUtil.GetRowHandle(sender, e.ListSourceRowIndex) < 0)
					return;

				string value = StringUtils.IfNull(e.Value, "");
				string notIncludedMarker = "";

				if (!IncludedItems.Contains(value))
					notIncludedMarker = " *";

				e.DisplayText = string.Format("{0}{1}", StringUtils.FormatUpc(value), notIncludedMarker);
			}
		}

		/// <summary>
		/// Space flips IsSelected on every selected row. When exactly one row is selected, focus
		/// moves down, so repeated presses walk the list; Handled stops the grid's own Space
		/// handling.
		/// </summary>
		private void itemGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Space)
			{
				int[] index = this.itemGridView.GetSelectedRows();
				for (int rowIndex = 0; rowIndex < index.Length; rowIndex++)
				{
					bool chk = BooleanUtils.IfNull(this.itemGridView.GetRowCellValue(index[rowIndex], this.colSelected), false);
					this.itemGridView.SetRowCellValue(index[rowIndex], this.colSelected, !chk);
					this.UpdateSelectedCount();
				}

				if (index.Length == 1)
					this.itemGridView.MoveNext();

				e.Handled = true;
			}
		}

		private void noneButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			for (int rowHandle = 0; rowHandle < this.itemGridView.RowCount; rowHandle++)
			{
				this.itemGridView.SetRowCellValue(rowHandle, this.colSelected, false);
				this.itemGridView.RefreshRow(rowHandle);
			}
			this.UpdateSelectedCount();
		}

		/// <summary>
		/// Commits the edit at once so the count updates without the user leaving the cell.
		/// </summary>
		private void riSelected_EditValueChanged(object sender, EventArgs e)
		{
			this.itemGridView.CloseEditor();
			this.itemGridView.UpdateCurrentRow();
			this.UpdateSelectedCount();
		}

		/// <summary>
		/// Collects UPCs of checked rows in grid order, skipping duplicates. It reads the view, so
		/// it must be called before the form is disposed, and filtered-out rows are left out.
		/// </summary>
		public List<string> GetSelectedUpcs()
		{
			List<string> tags = new List<string>();

			for (int i = 0; i < this.itemGridView.RowCount; i++)
			{
				bool chk = BooleanUtils.IfNull(this.itemGridView.GetRowCellValue(i, this.colSelected), false);
				if (chk)
				{
					string tag = (string)this.itemGridView.GetRowCellValue(i, this.colUpc);
					if (!tags.Contains(tag))
						tags.Add(tag);
				}
			}

			return tags;
		}

		/// <summary>
		/// Hides the band and keeps it and its columns out of the customization form, so the user
		/// cannot bring them back.
		/// </summary>
		private void HideBand(DevExpress.XtraGrid.Views.BandedGrid.GridBand band)
		{
			foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in band.Columns)
			{
				col.OptionsColumn.ShowInCustomizationForm = false;
			}

			band.Visible = false;
			band.OptionsBand.ShowInCustomizationForm = false;
		}

		/// <summary>
		/// Rebuilds the item table for the focused group on every focus change, discarding earlier
		/// check marks. The TagId cell is cast straight to int.
		/// </summary>
		private void RefreshItems()
		{
			if (this.groupGridView.FocusedRowHandle < 0)
				return;

			using (new CydeRex.CursorChanger())
			{
				int tagId = (int)this.groupGridView.GetFocusedRowCellValue(gcTagId);

				ProductService productService = new ProductService();
				System.Data.DataTable items = productService.GetProductsByProductGroup(tagId);

				items.BeginLoadData();

				#region remove the excluded upc
				// Quotes are doubled for DataTable.Select syntax; only the first matching row is
				// removed.
				if (!string.IsNullOrEmpty(this.ExcludedUpc))
				{
					System.Data.DataRow[] rows = items.Select(string.Format("upc='{0}'", ExcludedUpc.Replace("'", "''")));
					if (rows.Length > 0)
						items.Rows.Remove(rows[0]);
				}
				#endregion

				if (Mode == PreSelectMode.DeleteFromPriceBatch)
				{
					// Walks backwards so deleting a row never shifts an index still to be visited.
					for(int i = items.Rows.Count - 1; i >= 0; i--)
					{
						var row = items.Rows[i];

						if (!IncludedItems.Contains((string) row["Upc"]))
							row.Delete();
					}
				}

				// AcceptChanges removes the rows marked deleted above; reading a deleted row in
				// the loop below would throw.
				items.Columns.Add("IsSelected", typeof(Boolean));
				items.AcceptChanges();

				//add isSelected default value
				items.EndLoadData();

				foreach (System.Data.DataRow item in items.Rows)
				{
					// Rows not set here stay DBNull, which riSelected draws grayed and every
					// counter treats as unchecked.
					if (Mode == PreSelectMode.CheckPosValidItems)
					{
						// Convenience stores check every item; other stores check only rows whose
						// PosValid is true.
						if (Settings.Licensing.StoreType == StoreType.Convenience)
						{
							item["IsSelected"] = true;
						}
						else if (BooleanUtils.IfNull(item["PosValid"], false))
						{
							item["IsSelected"] = true;
						}
					}
					else if (Mode == PreSelectMode.DeleteFromPriceBatch)
					{
						item["IsSelected"] = true;
					}
					else if (Mode == PreSelectMode.CheckIncludedItems)
					{
						// string.Format turns DBNull into "", which never matches a listed UPC.
						string upc = string.Format("{0}", item["Upc"]);
						if (IncludedItems.Contains(upc))
							item["IsSelected"] = true;
					}
				}
				this.itemGrid.DataSource = items;

				// Both counters read the view, so they must run after the DataSource is assigned.
				this.UpdateSelectedCount();
				this.UpdateOtherItemCount();
			}
		}

		/// <summary>
		/// Counts checked rows among the rows the view currently shows and writes the result to the
		/// toolbar caption.
		/// </summary>
		private void UpdateSelectedCount()
		{
			int i = 0;
			for (int rowHandle = 0; rowHandle < this.itemGridView.RowCount; rowHandle++)
			{
				if (BooleanUtils.IfNull(this.itemGridView.GetRowCellValue(rowHandle, this.colSelected), false))
					i++;
			}
			this.selectedItemCountStaticItem.Caption = string.Format("{0:n0} items selected", i);
		}

		/// <summary>
		/// In DeleteFromPriceBatch every remaining row is in IncludedItems, so the caption uses the
		/// full row count and shows in red. Otherwise it counts rows missing from IncludedItems: 10
		/// rows with 7 listed gives "* Add 3 items…", and 0 hides the checkbox.
		/// </summary>
		private void UpdateOtherItemCount()
		{
			if (Mode == PreSelectMode.DeleteFromPriceBatch)
			{
				chkOtherItems.Text = string.Format(NotInBatchMessageTemplate, itemGridView.RowCount);
				chkOtherItems.ForeColor = System.Drawing.Color.Red;
				chkOtherItems.Visible = true;
			}
			else
			{
				int otherItemCount = 0;
				for (int rowIndex = 0; rowIndex < itemGridView.RowCount; rowIndex++)
				{
					string upc = (string)itemGridView.GetRowCellValue(rowIndex, colUpc);
					if (!IncludedItems.Contains(upc))
						otherItemCount++;
				}

				if (otherItemCount == 0)
				{
					chkOtherItems.Visible = false;
				}
				else
				{
					chkOtherItems.Text = string.Format(NotInBatchMessageTemplate, otherItemCount);
					chkOtherItems.Visible = true;
				}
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

		/// <summary>
		/// Designer layout. colSelected binds to IsSelected, which exists only after RefreshItems
		/// adds it. Rows are bolded when checked, and the status text turns red when it is not
		/// "Active". OK and Cancel set DialogResult without code.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			this.colProductStatusDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colSelected = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colPosValid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.riAnyCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.groupGrid = new DevExpress.XtraGrid.GridControl();
			this.groupGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcTagGroup = new GridColumn();
			this.gcTagName = new GridColumn();
			this.gcTagId = new GridColumn();
			this.itemGrid = new DevExpress.XtraGrid.GridControl();
			this.itemGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gbItem = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colUpc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBrandName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colBrandItemDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductUOM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductTypeDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colProductStatus = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCreateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gbPos = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colTaxA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWic = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colFoodStamp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gbDepartment = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colDepartmentId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colDepartmentName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gbRegularRetail = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colRegPM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colRegMultiple = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colRegPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gbCurrentPrice = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colCurrPM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCurrMultiple = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colCurrPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gbPrimarySupplier = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colPrimSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.gbLocation = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.colAisleName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colAisleSort = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPositionname = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPositionSort = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colPositionSeq = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.colWicCvv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.upcHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager();
			this.itemsBar = new DevExpress.XtraBars.Bar();
			this.allButton = new DevExpress.XtraBars.BarButtonItem();
			this.noneButton = new DevExpress.XtraBars.BarButtonItem();
			this.invertButton = new DevExpress.XtraBars.BarButtonItem();
			this.selectedItemCountStaticItem = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.groupGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
			this.itemGridHelper = new WELVANIX.UI.Controls.XtraGridHelper();
			this.ignoreButton = new DevExpress.XtraEditors.SimpleButton();
			this.chkOtherItems = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.riSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riAnyCheckEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upcHyperLinkEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOtherItems.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// colProductStatusDescription
			// 
			this.colProductStatusDescription.Caption = "Status";
			this.colProductStatusDescription.FieldName = "ProductStatusDescription";
			this.colProductStatusDescription.Name = "colProductStatusDescription";
			this.colProductStatusDescription.OptionsColumn.AllowEdit = false;
			this.colProductStatusDescription.Visible = true;
			this.colProductStatusDescription.Width = 68;
			// 
			// colSelected
			// 
			this.colSelected.AppearanceHeader.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
			this.colSelected.AppearanceHeader.Options.UseFont = true;
			this.colSelected.AppearanceHeader.Options.UseTextOptions = true;
			this.colSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colSelected.Caption = "ü";
			this.colSelected.ColumnEdit = this.riSelected;
			this.colSelected.FieldName = "IsSelected";
			this.colSelected.Name = "colSelected";
			this.colSelected.OptionsFilter.AllowAutoFilter = false;
			this.colSelected.OptionsFilter.AllowFilter = false;
			this.colSelected.Visible = true;
			this.colSelected.Width = 27;
			// 
			// riSelected
			// 
			this.riSelected.AutoHeight = false;
			this.riSelected.Caption = "Check";
			this.riSelected.Name = "riSelected";
			this.riSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			this.riSelected.EditValueChanged += new System.EventHandler(this.riSelected_EditValueChanged);
			// 
			// colPosValid
			// 
			this.colPosValid.Caption = "PV";
			this.colPosValid.ColumnEdit = this.riAnyCheckEdit;
			this.colPosValid.FieldName = "PosValid";
			this.colPosValid.Name = "colPosValid";
			this.colPosValid.OptionsColumn.AllowEdit = false;
			this.colPosValid.OptionsColumn.FixedWidth = true;
			this.colPosValid.Visible = true;
			this.colPosValid.Width = 22;
			// 
			// riAnyCheckEdit
			// 
			this.riAnyCheckEdit.AutoHeight = false;
			this.riAnyCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
			this.riAnyCheckEdit.Name = "riAnyCheckEdit";
			this.riAnyCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.splitContainerControl1.Location = new System.Drawing.Point(12, 12);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.splitContainerControl1.Panel1.Controls.Add(this.groupGrid);
			this.splitContainerControl1.Panel1.ShowCaption = true;
			this.splitContainerControl1.Panel1.Text = "Groups";
			this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.splitContainerControl1.Panel2.Controls.Add(this.itemGrid);
			this.splitContainerControl1.Panel2.Controls.Add(this.standaloneBarDockControl1);
			this.splitContainerControl1.Panel2.ShowCaption = true;
			this.splitContainerControl1.Panel2.Text = "Items";
			this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
			this.splitContainerControl1.Size = new System.Drawing.Size(965, 486);
			this.splitContainerControl1.SplitterPosition = 199;
			this.splitContainerControl1.TabIndex = 2;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// groupGrid
			// 
			this.groupGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupGrid.Location = new System.Drawing.Point(0, 0);
			this.groupGrid.MainView = this.groupGridView;
			this.groupGrid.Name = "groupGrid";
			this.groupGrid.Size = new System.Drawing.Size(195, 457);
			this.groupGrid.TabIndex = 0;
			this.groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.groupGridView});
			// 
			// groupGridView
			// 
			this.groupGridView.Columns.AddRange(new GridColumn[] {
			this.gcTagGroup,
			this.gcTagName,
			this.gcTagId});
			this.groupGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.groupGridView.GridControl = this.groupGrid;
			this.groupGridView.GroupCount = 1;
			this.groupGridView.Name = "groupGridView";
			this.groupGridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.groupGridView.OptionsBehavior.Editable = false;
			this.groupGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
			new GridColumnSortInfo(this.gcTagGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.groupGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.groupGridView_FocusedRowChanged);
			// 
			// gcTagGroup
			// 
			this.gcTagGroup.Caption = "Group Type";
			this.gcTagGroup.FieldName = "TagGroup";
			this.gcTagGroup.Name = "gcTagGroup";
			this.gcTagGroup.Visible = true;
			this.gcTagGroup.VisibleIndex = 0;
			this.gcTagGroup.Width = 82;
			// 
			// gcTagName
			// 
			this.gcTagName.Caption = "Group Name";
			this.gcTagName.FieldName = "TagName";
			this.gcTagName.Name = "gcTagName";
			this.gcTagName.Visible = true;
			this.gcTagName.VisibleIndex = 0;
			this.gcTagName.Width = 200;
			// 
			// gcTagId
			// 
			this.gcTagId.Caption = "Group Id";
			this.gcTagId.FieldName = "TagId";
			this.gcTagId.Name = "gcTagId";
			this.gcTagId.OptionsColumn.ShowInCustomizationForm = false;
			// 
			// itemGrid
			// 
			this.itemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemGrid.Location = new System.Drawing.Point(0, 26);
			this.itemGrid.MainView = this.itemGridView;
			this.itemGrid.Name = "itemGrid";
			this.itemGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.upcHyperLinkEdit2,
			this.riSelected,
			this.riAnyCheckEdit});
			this.itemGrid.Size = new System.Drawing.Size(748, 431);
			this.itemGrid.TabIndex = 0;
			this.itemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.itemGridView});
			this.itemGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.itemGrid_KeyDown);
			// 
			// itemGridView
			// 
			this.itemGridView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.itemGridView.Appearance.BandPanel.Options.UseFont = true;
			this.itemGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
			this.itemGridView.Appearance.HeaderPanel.Options.UseFont = true;
			this.itemGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
			this.gbItem,
			this.gbPos,
			this.gbDepartment,
			this.gbRegularRetail,
			this.gbCurrentPrice,
			this.gbPrimarySupplier,
			this.gbLocation});
			this.itemGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
			this.colUpc,
			this.colBrandName,
			this.colBrandItemDescription,
			this.colProductSize,
			this.colProductUOM,
			this.colDepartmentId,
			this.colDepartmentName,
			this.colPrimSupplier,
			this.colProductType,
			this.colProductTypeDescription,
			this.colPosValid,
			this.bandedGridColumn1,
			this.bandedGridColumn2,
			this.colRegMultiple,
			this.colRegPrice,
			this.colRegPM,
			this.colCurrMultiple,
			this.colCurrPrice,
			this.colCurrPM,
			this.colProductStatus,
			this.colProductStatusDescription,
			this.bandedGridColumn3,
			this.colTaxA,
			this.colWic,
			this.colWicCvv,
			this.colFoodStamp,
			this.colCategory,
			this.colAisleName,
			this.colAisleSort,
			this.colPositionname,
			this.colPositionSort,
			this.colPositionSeq,
			this.colCreateDate,
			this.colSelected});
			this.itemGridView.CustomizationFormBounds = new System.Drawing.Rectangle(768, 335, 225, 209);
			gridFormatRule1.Column = this.colProductStatusDescription;
			gridFormatRule1.Name = "Format1";
			formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
			formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
			formatConditionRuleValue1.Value1 = "Active";
			gridFormatRule1.Rule = formatConditionRuleValue1;
			gridFormatRule2.ApplyToRow = true;
			gridFormatRule2.Column = this.colSelected;
			gridFormatRule2.Name = "Format2";
			formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			formatConditionRuleValue2.Appearance.Options.UseFont = true;
			formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue2.Value1 = true;
			gridFormatRule2.Rule = formatConditionRuleValue2;
			this.itemGridView.FormatRules.Add(gridFormatRule1);
			this.itemGridView.FormatRules.Add(gridFormatRule2);
			this.itemGridView.GridControl = this.itemGrid;
			this.itemGridView.Name = "itemGridView";
			this.itemGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.itemGridView.OptionsSelection.MultiSelect = true;
			this.itemGridView.OptionsView.ColumnAutoWidth = false;
			this.itemGridView.OptionsView.ShowAutoFilterRow = true;
			this.itemGridView.OptionsView.ShowGroupPanel = false;
			this.itemGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
			new GridColumnSortInfo(this.colUpc, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.itemGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.itemGridView_CustomColumnDisplayText);
			// 
			// gbItem
			// 
			this.gbItem.Caption = "Item";
			this.gbItem.Columns.Add(this.colSelected);
			this.gbItem.Columns.Add(this.colUpc);
			this.gbItem.Columns.Add(this.colBrandName);
			this.gbItem.Columns.Add(this.colBrandItemDescription);
			this.gbItem.Columns.Add(this.colProductSize);
			this.gbItem.Columns.Add(this.colProductUOM);
			this.gbItem.Columns.Add(this.colProductType);
			this.gbItem.Columns.Add(this.colCategory);
			this.gbItem.Columns.Add(this.colProductTypeDescription);
			this.gbItem.Columns.Add(this.colProductStatus);
			this.gbItem.Columns.Add(this.colProductStatusDescription);
			this.gbItem.Columns.Add(this.colCreateDate);
			this.gbItem.MinWidth = 20;
			this.gbItem.Name = "gbItem";
			this.gbItem.VisibleIndex = 0;
			this.gbItem.Width = 506;
			// 
			// colUpc
			// 
			this.colUpc.Caption = "Upc";
			this.colUpc.FieldName = "UPC";
			this.colUpc.Name = "colUpc";
			this.colUpc.OptionsColumn.AllowEdit = false;
			this.colUpc.OptionsColumn.FixedWidth = true;
			this.colUpc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "UPC", "{0:n0} items")});
			this.colUpc.Visible = true;
			this.colUpc.Width = 120;
			// 
			// colBrandName
			// 
			this.colBrandName.Caption = "Brand";
			this.colBrandName.FieldName = "BrandName";
			this.colBrandName.Name = "colBrandName";
			this.colBrandName.OptionsColumn.AllowEdit = false;
			this.colBrandName.Visible = true;
			this.colBrandName.Width = 70;
			// 
			// colBrandItemDescription
			// 
			this.colBrandItemDescription.Caption = "Description";
			this.colBrandItemDescription.FieldName = "BrandItemDescription";
			this.colBrandItemDescription.Name = "colBrandItemDescription";
			this.colBrandItemDescription.OptionsColumn.AllowEdit = false;
			this.colBrandItemDescription.Visible = true;
			this.colBrandItemDescription.Width = 104;
			// 
			// colProductSize
			// 
			this.colProductSize.Caption = "Size";
			this.colProductSize.DisplayFormat.FormatString = "#0.###";
			this.colProductSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colProductSize.FieldName = "ProductSize";
			this.colProductSize.Name = "colProductSize";
			this.colProductSize.OptionsColumn.AllowEdit = false;
			this.colProductSize.OptionsColumn.FixedWidth = true;
			this.colProductSize.Visible = true;
			this.colProductSize.Width = 38;
			// 
			// colProductUOM
			// 
			this.colProductUOM.Caption = "UM";
			this.colProductUOM.FieldName = "ProductUOM";
			this.colProductUOM.Name = "colProductUOM";
			this.colProductUOM.OptionsColumn.AllowEdit = false;
			this.colProductUOM.OptionsColumn.FixedWidth = true;
			this.colProductUOM.Visible = true;
			this.colProductUOM.Width = 27;
			// 
			// colProductType
			// 
			this.colProductType.Caption = "ProductType";
			this.colProductType.FieldName = "ProductType";
			this.colProductType.Name = "colProductType";
			this.colProductType.OptionsColumn.AllowEdit = false;
			this.colProductType.Width = 43;
			// 
			// colCategory
			// 
			this.colCategory.Caption = "Category";
			this.colCategory.FieldName = "CategoryClassDesc";
			this.colCategory.Name = "colCategory";
			this.colCategory.OptionsColumn.AllowEdit = false;
			this.colCategory.Width = 88;
			// 
			// colProductTypeDescription
			// 
			this.colProductTypeDescription.Caption = "Type";
			this.colProductTypeDescription.FieldName = "ProductTypeDescription";
			this.colProductTypeDescription.Name = "colProductTypeDescription";
			this.colProductTypeDescription.OptionsColumn.AllowEdit = false;
			this.colProductTypeDescription.Visible = true;
			this.colProductTypeDescription.Width = 52;
			// 
			// colProductStatus
			// 
			this.colProductStatus.Caption = "ProductStatus";
			this.colProductStatus.FieldName = "ProductStatus";
			this.colProductStatus.Name = "colProductStatus";
			this.colProductStatus.OptionsColumn.AllowEdit = false;
			this.colProductStatus.Width = 48;
			// 
			// colCreateDate
			// 
			this.colCreateDate.Caption = "CreateDate";
			this.colCreateDate.DisplayFormat.FormatString = "MM/dd/yyyy";
			this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colCreateDate.FieldName = "CreateDate";
			this.colCreateDate.Name = "colCreateDate";
			// 
			// gbPos
			// 
			this.gbPos.Caption = "POS";
			this.gbPos.Columns.Add(this.colPosValid);
			this.gbPos.Columns.Add(this.colTaxA);
			this.gbPos.Columns.Add(this.colWic);
			this.gbPos.Columns.Add(this.colFoodStamp);
			this.gbPos.MinWidth = 20;
			this.gbPos.Name = "gbPos";
			this.gbPos.VisibleIndex = 1;
			this.gbPos.Width = 113;
			// 
			// colTaxA
			// 
			this.colTaxA.Caption = "TaxA";
			this.colTaxA.ColumnEdit = this.riAnyCheckEdit;
			this.colTaxA.FieldName = "TaxA";
			this.colTaxA.Name = "colTaxA";
			this.colTaxA.OptionsColumn.AllowEdit = false;
			this.colTaxA.OptionsColumn.FixedWidth = true;
			this.colTaxA.Visible = true;
			this.colTaxA.Width = 35;
			// 
			// colWic
			// 
			this.colWic.Caption = "WIC";
			this.colWic.ColumnEdit = this.riAnyCheckEdit;
			this.colWic.FieldName = "WIC";
			this.colWic.Name = "colWic";
			this.colWic.OptionsColumn.AllowEdit = false;
			this.colWic.OptionsColumn.FixedWidth = true;
			this.colWic.Visible = true;
			this.colWic.Width = 31;
			// 
			// colFoodStamp
			// 
			this.colFoodStamp.Caption = "FS";
			this.colFoodStamp.ColumnEdit = this.riAnyCheckEdit;
			this.colFoodStamp.FieldName = "FoodStamp";
			this.colFoodStamp.Name = "colFoodStamp";
			this.colFoodStamp.OptionsColumn.AllowEdit = false;
			this.colFoodStamp.Visible = true;
			this.colFoodStamp.Width = 25;
			// 
			// gbDepartment
			// 
			this.gbDepartment.Caption = "Department";
			this.gbDepartment.Columns.Add(this.colDepartmentId);
			this.gbDepartment.Columns.Add(this.colDepartmentName);
			this.gbDepartment.MinWidth = 20;
			this.gbDepartment.Name = "gbDepartment";
			this.gbDepartment.VisibleIndex = 2;
			this.gbDepartment.Width = 112;
			// 
			// colDepartmentId
			// 
			this.colDepartmentId.Caption = "Id";
			this.colDepartmentId.FieldName = "DepartmentId";
			this.colDepartmentId.Name = "colDepartmentId";
			this.colDepartmentId.OptionsColumn.AllowEdit = false;
			this.colDepartmentId.OptionsColumn.FixedWidth = true;
			this.colDepartmentId.Visible = true;
			this.colDepartmentId.Width = 32;
			// 
			// colDepartmentName
			// 
			this.colDepartmentName.Caption = "Name";
			this.colDepartmentName.FieldName = "DepartmentName";
			this.colDepartmentName.Name = "colDepartmentName";
			this.colDepartmentName.OptionsColumn.AllowEdit = false;
			this.colDepartmentName.Visible = true;
			this.colDepartmentName.Width = 80;
			// 
			// gbRegularRetail
			// 
			this.gbRegularRetail.Caption = "Regular Retail";
			this.gbRegularRetail.Columns.Add(this.colRegPM);
			this.gbRegularRetail.Columns.Add(this.colRegMultiple);
			this.gbRegularRetail.Columns.Add(this.colRegPrice);
			this.gbRegularRetail.MinWidth = 20;
			this.gbRegularRetail.Name = "gbRegularRetail";
			this.gbRegularRetail.Visible = false;
			this.gbRegularRetail.VisibleIndex = -1;
			this.gbRegularRetail.Width = 106;
			// 
			// colRegPM
			// 
			this.colRegPM.Caption = "PM";
			this.colRegPM.FieldName = "RegPM";
			this.colRegPM.Name = "colRegPM";
			this.colRegPM.OptionsColumn.AllowEdit = false;
			this.colRegPM.OptionsColumn.FixedWidth = true;
			this.colRegPM.Visible = true;
			this.colRegPM.Width = 25;
			// 
			// colRegMultiple
			// 
			this.colRegMultiple.Caption = "Mult.";
			this.colRegMultiple.FieldName = "RegMultiple";
			this.colRegMultiple.Name = "colRegMultiple";
			this.colRegMultiple.OptionsColumn.AllowEdit = false;
			this.colRegMultiple.OptionsColumn.FixedWidth = true;
			this.colRegMultiple.Visible = true;
			this.colRegMultiple.Width = 36;
			// 
			// colRegPrice
			// 
			this.colRegPrice.Caption = "Price";
			this.colRegPrice.DisplayFormat.FormatString = "n2";
			this.colRegPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colRegPrice.FieldName = "RegPrice";
			this.colRegPrice.Name = "colRegPrice";
			this.colRegPrice.OptionsColumn.AllowEdit = false;
			this.colRegPrice.OptionsColumn.FixedWidth = true;
			this.colRegPrice.Visible = true;
			this.colRegPrice.Width = 45;
			// 
			// gbCurrentPrice
			// 
			this.gbCurrentPrice.Caption = "Current Price";
			this.gbCurrentPrice.Columns.Add(this.colCurrPM);
			this.gbCurrentPrice.Columns.Add(this.colCurrMultiple);
			this.gbCurrentPrice.Columns.Add(this.colCurrPrice);
			this.gbCurrentPrice.MinWidth = 20;
			this.gbCurrentPrice.Name = "gbCurrentPrice";
			this.gbCurrentPrice.Visible = false;
			this.gbCurrentPrice.VisibleIndex = -1;
			this.gbCurrentPrice.Width = 102;
			// 
			// colCurrPM
			// 
			this.colCurrPM.Caption = "PM";
			this.colCurrPM.FieldName = "CurrPM";
			this.colCurrPM.Name = "colCurrPM";
			this.colCurrPM.OptionsColumn.AllowEdit = false;
			this.colCurrPM.OptionsColumn.FixedWidth = true;
			this.colCurrPM.Visible = true;
			this.colCurrPM.Width = 25;
			// 
			// colCurrMultiple
			// 
			this.colCurrMultiple.Caption = "Mult.";
			this.colCurrMultiple.FieldName = "CurrMultiple";
			this.colCurrMultiple.Name = "colCurrMultiple";
			this.colCurrMultiple.OptionsColumn.AllowEdit = false;
			this.colCurrMultiple.OptionsColumn.FixedWidth = true;
			this.colCurrMultiple.Visible = true;
			this.colCurrMultiple.Width = 33;
			// 
			// colCurrPrice
			// 
			this.colCurrPrice.Caption = "Price";
			this.colCurrPrice.DisplayFormat.FormatString = "n2";
			this.colCurrPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCurrPrice.FieldName = "CurrPrice";
			this.colCurrPrice.Name = "colCurrPrice";
			this.colCurrPrice.OptionsColumn.AllowEdit = false;
			this.colCurrPrice.OptionsColumn.FixedWidth = true;
			this.colCurrPrice.Visible = true;
			this.colCurrPrice.Width = 44;
			// 
			// gbPrimarySupplier
			// 
			this.gbPrimarySupplier.Caption = "Primary Supplier";
			this.gbPrimarySupplier.Columns.Add(this.colPrimSupplier);
			this.gbPrimarySupplier.Columns.Add(this.bandedGridColumn1);
			this.gbPrimarySupplier.Columns.Add(this.bandedGridColumn2);
			this.gbPrimarySupplier.Columns.Add(this.bandedGridColumn3);
			this.gbPrimarySupplier.MinWidth = 20;
			this.gbPrimarySupplier.Name = "gbPrimarySupplier";
			this.gbPrimarySupplier.Visible = false;
			this.gbPrimarySupplier.VisibleIndex = -1;
			this.gbPrimarySupplier.Width = 256;
			// 
			// colPrimSupplier
			// 
			this.colPrimSupplier.Caption = "Name";
			this.colPrimSupplier.FieldName = "PrimSupplier";
			this.colPrimSupplier.Name = "colPrimSupplier";
			this.colPrimSupplier.OptionsColumn.AllowEdit = false;
			this.colPrimSupplier.Visible = true;
			this.colPrimSupplier.Width = 94;
			// 
			// bandedGridColumn1
			// 
			this.bandedGridColumn1.Caption = "SKU";
			this.bandedGridColumn1.FieldName = "SKU";
			this.bandedGridColumn1.Name = "bandedGridColumn1";
			this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
			this.bandedGridColumn1.Visible = true;
			this.bandedGridColumn1.Width = 98;
			// 
			// bandedGridColumn2
			// 
			this.bandedGridColumn2.Caption = "Pack";
			this.bandedGridColumn2.FieldName = "Pack";
			this.bandedGridColumn2.Name = "bandedGridColumn2";
			this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
			this.bandedGridColumn2.OptionsColumn.FixedWidth = true;
			this.bandedGridColumn2.Visible = true;
			this.bandedGridColumn2.Width = 35;
			// 
			// bandedGridColumn3
			// 
			this.bandedGridColumn3.Caption = "Reclaim";
			this.bandedGridColumn3.FieldName = "SMI";
			this.bandedGridColumn3.Name = "bandedGridColumn3";
			this.bandedGridColumn3.OptionsColumn.AllowEdit = false;
			this.bandedGridColumn3.Visible = true;
			this.bandedGridColumn3.Width = 29;
			// 
			// gbLocation
			// 
			this.gbLocation.Caption = "Location";
			this.gbLocation.Columns.Add(this.colAisleName);
			this.gbLocation.Columns.Add(this.colAisleSort);
			this.gbLocation.Columns.Add(this.colPositionname);
			this.gbLocation.Columns.Add(this.colPositionSort);
			this.gbLocation.Columns.Add(this.colPositionSeq);
			this.gbLocation.MinWidth = 20;
			this.gbLocation.Name = "gbLocation";
			this.gbLocation.Visible = false;
			this.gbLocation.VisibleIndex = -1;
			this.gbLocation.Width = 272;
			// 
			// colAisleName
			// 
			this.colAisleName.Caption = "Aisle";
			this.colAisleName.FieldName = "AisleName";
			this.colAisleName.Name = "colAisleName";
			this.colAisleName.OptionsColumn.AllowEdit = false;
			this.colAisleName.Visible = true;
			this.colAisleName.Width = 48;
			// 
			// colAisleSort
			// 
			this.colAisleSort.Caption = "Sort";
			this.colAisleSort.CustomizationCaption = "Aisle Sort";
			this.colAisleSort.FieldName = "AisleSort";
			this.colAisleSort.Name = "colAisleSort";
			this.colAisleSort.Visible = true;
			this.colAisleSort.Width = 56;
			// 
			// colPositionname
			// 
			this.colPositionname.Caption = "Set";
			this.colPositionname.FieldName = "PositionName";
			this.colPositionname.Name = "colPositionname";
			this.colPositionname.OptionsColumn.AllowEdit = false;
			this.colPositionname.Visible = true;
			this.colPositionname.Width = 55;
			// 
			// colPositionSort
			// 
			this.colPositionSort.Caption = "Sort";
			this.colPositionSort.CustomizationCaption = "Set Sort";
			this.colPositionSort.FieldName = "PositionSort";
			this.colPositionSort.Name = "colPositionSort";
			this.colPositionSort.Visible = true;
			// 
			// colPositionSeq
			// 
			this.colPositionSeq.Caption = "Seq";
			this.colPositionSeq.FieldName = "PositionSeq";
			this.colPositionSeq.Name = "colPositionSeq";
			this.colPositionSeq.OptionsColumn.AllowEdit = false;
			this.colPositionSeq.Visible = true;
			this.colPositionSeq.Width = 38;
			// 
			// colWicCvv
			// 
			this.colWicCvv.Caption = "WIC CVV";
			this.colWicCvv.FieldName = "WicCvv";
			this.colWicCvv.Name = "colWicCvv";
			this.colWicCvv.OptionsColumn.AllowEdit = false;
			this.colWicCvv.OptionsColumn.FixedWidth = true;
			this.colWicCvv.Width = 62;
			// 
			// upcHyperLinkEdit2
			// 
			this.upcHyperLinkEdit2.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upcHyperLinkEdit2.Appearance.Options.UseFont = true;
			this.upcHyperLinkEdit2.AutoHeight = false;
			this.upcHyperLinkEdit2.Name = "upcHyperLinkEdit2";
			this.upcHyperLinkEdit2.SingleClick = true;
			// 
			// standaloneBarDockControl1
			// 
			this.standaloneBarDockControl1.AutoSize = true;
			this.standaloneBarDockControl1.CausesValidation = false;
			this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
			this.standaloneBarDockControl1.Manager = this.barManager1;
			this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			this.standaloneBarDockControl1.Size = new System.Drawing.Size(748, 26);
			this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
			// 
			// barManager1
			// 
			this.barManager1.AllowCustomization = false;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.itemsBar});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.allButton,
			this.noneButton,
			this.invertButton,
			this.selectedItemCountStaticItem});
			this.barManager1.MaxItemId = 4;
			// 
			// itemsBar
			// 
			this.itemsBar.BarName = "Tools";
			this.itemsBar.DockCol = 0;
			this.itemsBar.DockRow = 0;
			this.itemsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.itemsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.allButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.noneButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.invertButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.selectedItemCountStaticItem)});
			this.itemsBar.OptionsBar.AllowQuickCustomization = false;
			this.itemsBar.OptionsBar.DisableClose = true;
			this.itemsBar.OptionsBar.DisableCustomization = true;
			this.itemsBar.OptionsBar.DrawDragBorder = false;
			this.itemsBar.OptionsBar.UseWholeRow = true;
			this.itemsBar.StandaloneBarDockControl = this.standaloneBarDockControl1;
			this.itemsBar.Text = "Tools";
			// 
			// allButton
			// 
			this.allButton.Caption = "All (Ctrl-A)";
			this.allButton.Id = 0;
			this.allButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.table_selection_all;
			this.allButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
			this.allButton.Name = "allButton";
			this.allButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.allButton_ItemClick);
			// 
			// noneButton
			// 
			this.noneButton.Caption = "None (Ctrl-N)";
			this.noneButton.Id = 1;
			this.noneButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.table_sql1;
			this.noneButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
			this.noneButton.Name = "noneButton";
			this.noneButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.noneButton_ItemClick);
			// 
			// invertButton
			// 
			this.invertButton.Caption = "Invert (Ctrl-I)";
			this.invertButton.Id = 2;
			this.invertButton.ImageOptions.Image = CydeRex.UI.Properties.Resources.table_replace;
			this.invertButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
			this.invertButton.Name = "invertButton";
			this.invertButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.invertButton_ItemClick);
			// 
			// selectedItemCountStaticItem
			// 
			this.selectedItemCountStaticItem.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
			this.selectedItemCountStaticItem.Caption = "0 items selected";
			this.selectedItemCountStaticItem.Id = 3;
			this.selectedItemCountStaticItem.Name = "selectedItemCountStaticItem";
			this.selectedItemCountStaticItem.Size = new System.Drawing.Size(150, 0);
			this.selectedItemCountStaticItem.TextAlignment = System.Drawing.StringAlignment.Center;
			this.selectedItemCountStaticItem.Width = 150;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 543);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 543);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(984, 0);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 543);
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(821, 508);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(902, 508);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "Cancel";
			// 
			// groupGridHelper
			// 
			this.groupGridHelper.CurrentLayoutName = null;
			this.groupGridHelper.EmptyGridText = "No data to display";
			this.groupGridHelper.FindPanelVisible = false;
			this.groupGridHelper.GridControl = this.groupGrid;
			this.groupGridHelper.NamedLayouts = null;
			this.groupGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.groupGridHelper.UserConfig = null;
			// 
			// itemGridHelper
			// 
			this.itemGridHelper.CurrentLayoutName = null;
			this.itemGridHelper.EmptyGridText = "No data to display";
			this.itemGridHelper.FindPanelVisible = false;
			this.itemGridHelper.GridControl = this.itemGrid;
			this.itemGridHelper.NamedLayouts = null;
			this.itemGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.itemGridHelper.UserConfig = null;
			// 
			// ignoreButton
			// 
			this.ignoreButton.Location = new System.Drawing.Point(12, 508);
			this.ignoreButton.Name = "ignoreButton";
			this.ignoreButton.Size = new System.Drawing.Size(275, 23);
			this.ignoreButton.TabIndex = 3;
			this.ignoreButton.Text = "Ignore these groups for remainder of session";
			this.ignoreButton.Click += new System.EventHandler(this.ignoreButton_Click);
			// 
			// chkOtherItems
			// 
			this.chkOtherItems.EditValue = true;
			this.chkOtherItems.Location = new System.Drawing.Point(366, 511);
			this.chkOtherItems.MenuManager = this.barManager1;
			this.chkOtherItems.Name = "chkOtherItems";
			this.chkOtherItems.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.chkOtherItems.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkOtherItems.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
			this.chkOtherItems.Properties.Appearance.Options.UseBackColor = true;
			this.chkOtherItems.Properties.Appearance.Options.UseFont = true;
			this.chkOtherItems.Properties.Appearance.Options.UseForeColor = true;
			this.chkOtherItems.Properties.Caption = "* Add ? items that are in the group but not in the batch";
			this.chkOtherItems.Size = new System.Drawing.Size(372, 18);
			this.chkOtherItems.TabIndex = 4;
			this.chkOtherItems.Visible = false;
			// 
			// SelectItemsByProductGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(984, 543);
			this.Controls.Add(this.chkOtherItems);
			this.Controls.Add(this.ignoreButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectItemsByProductGroupForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Product Groups";
			this.Load += new System.EventHandler(this.SelectItemsByProductGroupForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.riSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riAnyCheckEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upcHyperLinkEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemGridHelper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkOtherItems.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
