/*
 * Handles the toolbar, tab, grid and pivot events of a report module whose results appear in a
 * grid view and a pivot grid. Criteria tabs load their lookups when first shown. The grid's custom
 * summary replaces the "gross" column's group and footer values with a margin computed from the
 * sales and cost summaries. Selected result rows are reduced to unique UPC lists that feed a new
 * price batch, per-store label batches and an item list opener. The clipboard and restored UI
 * settings supply starting criteria, such as a single UPC or a UPC list passed in through Args.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using WELVANIX.UI;
using WELVANIX.Framework;
using WELVANIX.Common;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using CydeRex.Hq.Args;
using CydeRex.Shared;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
namespace CydeRex.Hq {
	public partial class ItemSetRecapReport : WELVANIX.UI.PluginModule {

        private void searchBatchButton_Click(object sender, System.EventArgs e) {
			SearchBatches();
		}

        private void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			PrintResultsGrid();
		}

        private void exportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            ExportResultsGrid();
		}

        #region Numeric validation
        private void maxQtySoldTextbox_EditValueChanged(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Key code 8 is backspace and 48–57 are the ASCII digits '0' to '9'; setting Handled
        /// swallows every other key, including minus signs and decimal points.
        /// </summary>
        private void minQtySoldTextbox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Just allow numbers and backspace 
            if (e.KeyChar == 8) {
                return;
            }
            if (e.KeyChar < 48 || e.KeyChar > 57) {
                e.Handled = true; // non numeric
            }
        }
        #endregion

        #region Tab criteria tabs
        private void criteriaTab_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
		    // The department tree is filled only on the first visit, and a non-null DataSource
		    // marks it as loaded; the connection is disposed once the tree is filled and expanded.
		    if( e.Page.Equals( this.tpDepartment ) ) {
                // Load the department tree
                if (deptTreeList.DataSource != null) {
                    return; // Departments have already been loaded
                }
                using (SqlConnection con = CydeRex.Shared.Biz.Utils.NewConnection(CydeRex.ConnectionType.CydeRex)) {
                    SharedUtils.LoadDeptTree(deptTreeList, con);
				    deptTreeList.ExpandAll();
			    }
		    }
            // Unlike the department tree, product groups are fetched again each time this tab is
            // selected.
            if (e.Page.Equals(this.tpProductGroup)) {
                // Load product groups
                ProductGroupService productGroupService = new ProductGroupService();
                System.Data.DataTable tbl = productGroupService.GetProductGroups();
                groupGrid.DataSource = tbl;
            }
        }
		#endregion

		private void resultsGrid_Click(object sender, System.EventArgs e) {
		}

		#region Summary Signs Grid
		/// <summary>
		/// Reads the group-level summaries of the sales and cost columns for one group row and
		/// returns the margin percent, for example sales 200 and cost 150 give (50 / 200) * 100 =
		/// 25. The casts assume both summaries are boxed decimals. Zero or negative sales give 0.
		/// </summary>
		private decimal GetWeightedAverage(int groupRowHandle) {
            // The following is used when grouping
            DictionaryEntry dictionaryEntry = resultsGridView.GetRowSummaryItem(groupRowHandle, this.salesDollarAmountGridCol);
            DictionaryEntry costDictionaryEntry = resultsGridView.GetRowSummaryItem(groupRowHandle, this.costDollarAmountGridCol);

            decimal salesAmount = ((decimal) dictionaryEntry.Value);
            decimal costAmount = ((decimal) costDictionaryEntry.Value);
            decimal result = default(decimal);
			if (salesAmount > 0) {
				result = ((decimal)(salesAmount - costAmount) / salesAmount ) * 100;
			}
			return result;
		}

		/// <summary>
		/// Footer version of the margin: it uses the column footer summaries through
		/// Convert.ToDecimal. It returns 0 for an empty view or zero sales, and, unlike the group
		/// version, still computes a value when sales are negative.
		/// </summary>
		private decimal GetWeightedAverage(GridView view) {
            // The following is used when not grouping
			if(view.RowCount == 0)
				return 0;
			decimal salesAmount = Convert.ToDecimal(this.salesDollarAmountGridCol.SummaryItem.SummaryValue);
			decimal costAmount = Convert.ToDecimal(this.costDollarAmountGridCol.SummaryItem.SummaryValue);
			if (salesAmount == 0)
				return 0;
			return (salesAmount - costAmount) / salesAmount  * 100;
		}

		private void resultsGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e) {
			// Acts only in the Finalize stage, so the "gross" column shows margin from total sales
			// and cost rather than a sum of row margins; this equals the sales-weighted average of
			// the row margins.
			if(e.IsGroupSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize) {
				// The as-cast result is used without a null check, so every group summary item
				// reaching here is expected to be a GridGroupSummaryItem.
				var item = e.Item as DevExpress.XtraGrid.GridGroupSummaryItem;
				if(item.FieldName == "gross")
					e.TotalValue = GetWeightedAverage(e.GroupRowHandle);
			}

			if(e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize) {
				var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
				// The footer item is matched by reference against the "gross" column's own
				// SummaryItem; other footer summaries keep their normal values.
				if(e.Item == grid.Columns["gross"].SummaryItem) {
					e.TotalValue = GetWeightedAverage(grid);
				}
			}
		}
		#endregion

		#region Create batch
		/// <summary>
		/// Collects the UPC of each selected data row in selection order. The hashtable gives a
		/// constant-time duplicate check, and selected group rows are skipped without being
		/// expanded, so selecting only group rows returns an empty list.
		/// </summary>
		private System.Collections.ArrayList GetSelectedUpcCodes() {
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			Hashtable hash = new Hashtable();
			int[] rowIndexes = resultsGridView.GetSelectedRows();
			for (int i = 0; i < rowIndexes.Length; i++) {
				if (!resultsGridView.IsDataRow(rowIndexes[i])) {
					continue;
				}
				string upc = (string) (resultsGridView.GetRowCellValue(rowIndexes[i], this.upcCol));
				if (hash.ContainsKey(upc)) {
					continue;
				}
				hash.Add(upc,upc);
				list.Add(upc);
			}
			return list;
		}
        /// <summary>
        /// Creates one price batch and adds the selected UPCs to it. The dialog opens with today as
        /// both start and end date, and cancelling or leaving the description empty returns without
        /// creating anything.
        /// </summary>
        private void batchItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			#region prompt for batch info
			using (NewPriceBatchForm newPriceBatchForm = new NewPriceBatchForm(System.DateTime.Today, System.DateTime.Today)) {
				DialogResult dialogResult = newPriceBatchForm.ShowDialog(this.ParentForm);
				if (DialogResult.OK != dialogResult) {
					return;
				}				
				if (newPriceBatchForm.BatchDescription == "") {
					return;
				}
			#endregion

				using (new CursorChanger()) {
					ProductBatchService bizService = new ProductBatchService();
					// The batch is created before the selection is read, so a selection with no
					// data rows still produces an empty batch.
					int batchId = bizService.CreateBatch(newPriceBatchForm.BatchDescription, UIController.CurrentPrincipal.Identity.Name, this.Caption, newPriceBatchForm.ProductBatchTypeId, newPriceBatchForm.StartDate, newPriceBatchForm.EndDate);
					System.Collections.ArrayList upcCodes = GetSelectedUpcCodes();
					foreach (string upc in upcCodes) {
						string priceMethodRetail = "A";
						short qtyTwo = 1;
						decimal priceZeroPointZero = 0.0M;
						// Each UPC's detail is looked up by batch id and UPC; only entities
						// reported as new get the default flags, price method, deal quantity of 1
						// and special price of 0 and are saved, and existing details are left as
						// they are.
						ProductBatchDetailEntity ed = bizService.GetDetailByBatchIdUpc(batchId, upc);
						if (ed.IsNew) {
							ed.HasStarted = false;
							ed.HasEnded = false;
							ed.Advertised = false;
							ed.BatchPriceMethod = priceMethodRetail;
							ed.BatchDealQty = qtyTwo;
							ed.BatchSpecialPrice = priceZeroPointZero;
							ed.AuditSource = this.Caption;
							bizService.SaveEntity(ed);
						}
					}
				}
			}
		}
		#endregion

		#region Pivot Grid
		/// <summary>
		/// Best-fits fields placed in the row, data or column area; fields in other areas, such as
		/// the filter area, keep their widths.
		/// </summary>
		public void BestFitPivotGridFields() {
			foreach(DevExpress.XtraPivotGrid.PivotGridField field in resultsPivotGrid.Fields) {
				if (field.Area == DevExpress.XtraPivotGrid.PivotArea.RowArea)
					field.BestFit();
				if (field.Area == DevExpress.XtraPivotGrid.PivotArea.DataArea)
					field.BestFit();
				if (field.Area == DevExpress.XtraPivotGrid.PivotArea.ColumnArea)
					field.BestFit();
			}
		}

        private void bestFitPivotButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			BestFitPivotGridFields();
		}

        private void printPivotGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			#region printing
			// Prints the pivot grid in landscape with the criteria label as the page header and
			// three configured footer strings; CreateDocument must run before the preview so the
			// preview shows the current header and data.
			printableComponentLink2.Landscape = true;
			DevExpress.XtraPrinting.PageHeaderFooter pHF = 
				(DevExpress.XtraPrinting.PageHeaderFooter)printableComponentLink2.PageHeaderFooter;
			pHF.Header.Font = new Font("Arial", 10, FontStyle.Bold);
			pHF.Header.Content.Clear();
			pHF.Header.Content.Add(criteriaInfoLabel.Text);
			pHF.Footer.Content.Clear();
			pHF.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
			pHF.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
			pHF.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);
			printableComponentLink2.CreateDocument();
			printableComponentLink2.ShowRibbonPreview(null);
			#endregion
		}

        private void exportPivotGridButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The file name is the criteria label text plus ".xls", and TextExportMode.Value
            // exports cell values rather than their display text.
            pivotGridHelper1.ExportPivotGridToExcel(string.Format("{0}.xls", criteriaInfoLabel.Text), DevExpress.XtraPrinting.TextExportMode.Value);
		}
		#endregion

        private void ItemSetRecapReport_Load(object sender, System.EventArgs e) {
            LoadSuppliers();
        }

		/// <summary>
		/// Like GetSelectedUpcCodes, but a selected group row also contributes its direct child
		/// data rows. Nested child groups are not descended into, and ArrayList.Contains keeps the
		/// list unique with a linear search.
		/// </summary>
		private System.Collections.ArrayList GetSelectedUpcs() {
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			int[] rowIndexes = resultsGridView.GetSelectedRows();
			for (int i = 0; i < rowIndexes.Length; i++) {
				if (resultsGridView.IsDataRow(rowIndexes[i])) {
					string upc = (string) (resultsGridView.GetRowCellValue(rowIndexes[i], this.upcCol));
					if (!list.Contains(upc))
						list.Add((string) (resultsGridView.GetRowCellValue(rowIndexes[i], this.upcCol)));
				}
				else if (resultsGridView.IsGroupRow(rowIndexes[i])) {
					int childCount = resultsGridView.GetChildRowCount(rowIndexes[i]);
					for (int j = 0; j < childCount; j++) {
						int childHandle = resultsGridView.GetChildRowHandle(rowIndexes[i], j);
						if (resultsGridView.IsDataRow(childHandle)) {
							string upc = (string) (resultsGridView.GetRowCellValue(childHandle, this.upcCol));
							if (!list.Contains(upc))
								list.Add(upc);
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds label batches from the selected UPCs: it checks that there is a selection, asks
		/// for confirmation, lets the user pick one or more stores, then asks for comments and
		/// creates one batch per store. All stores share the same UPC list and progress reporter.
		/// </summary>
		private void createLabelBatchButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			System.Collections.ArrayList scanCodes = new System.Collections.ArrayList();
			scanCodes = GetSelectedUpcs();

			if (scanCodes.Count <= 0) {
				Messenger.Show("No items selected.", Application.ProductName, this.ParentForm);
				return;
			}
			DialogResult result = Messenger.AskOkCancel(string.Format("Create Label batch with {0:n0} items?", scanCodes.Count), this.ParentForm);
			if (result != DialogResult.OK) {
				return;
			}

			#region prompt for Store
			GenericLookup lookup = null;
			ArrayList storeIds = new ArrayList();
			using (new CursorChanger()) {
				StoreService bizService = new StoreService();
				System.Data.DataTable dt = bizService.GetStores();

				lookup = new GenericLookup("Label Batch", "Generate for which stores?  (Multiple selections allowed.)", dt, this.ParentForm);
                lookup.AllowMultiSelect = true;
				result = lookup.Show();
				if (result != DialogResult.OK) {
					return;
				}
                if (lookup.SelectedRows != null && lookup.SelectedRows.Count > 0) {
                    foreach (DataRow row in lookup.SelectedRows) {
					    // Unboxing to short requires the StoreId column to hold Int16 values; any
					    // other type throws InvalidCastException.
					    storeIds.Add((short)row["StoreId"]);
				    }
                }
			}
			#endregion
			// Returning here covers a lookup confirmed with no rows selected.
			if (storeIds.Count <= 0) {
				return;
			}

			#region prompt for comments
			using (IProgressReporter progressReporter = this.CreateProgressReporter("Creating label batches..","")) {
                
				foreach (short storeId in storeIds) {
					// The default comment embeds the store id and the criteria label text, and the
					// user can edit it in the memo prompt.
					string comments = string.Format(" From Item Movement: Store:{0}, Criteria:{1})", storeId, criteriaInfoLabel.Text);
					result = Messenger.AskOkCancelMemo("Label Batch Comments:", 
						"Label Batch Comments", this.ParentForm, ref comments);
					// Cancelling the comment prompt skips only that store; the loop goes on to the
					// remaining stores.
					if (result != DialogResult.OK) {
						continue;
					}
					int newBatchId = CydeRex.Store.StoreUtils.CreateLabelBatch(comments, storeId, scanCodes, progressReporter);
				}
			}
			#endregion
		}

        private void pivotGridLayouts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pivotGridHelper1.ShowLayoutDialog(this.ParentForm);
        }

        private void storeGridLookupEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Only button index 1 clears the selected store; other buttons of the editor keep
            // their default behavior.
            if (e.Button.Index == 1) {
                // Clear search
				this.storeGridLookupEdit.EditValue = null;
            }
        }

        private void resultsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // The event supplies a list-source index, so it is converted to a row handle before
            // the data-row test; group rows keep their default text.
            int rowHandle = (sender as GridView).GetRowHandle(e.ListSourceRowIndex);
            if (!resultsGridView.IsDataRow(rowHandle)) {
                return;
            }
            if (e.Column == upcCol) {
                // UPC cells use the library formatter, while SKU cells use this module's own
                // FormatSku below.
                e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(e.Value.ToString());
            }
            else if (e.Column == skuCol) {
                e.DisplayText = FormatSku(e.Value.ToString());
            }
		}

		#region Select UPCs
        /// <summary>
        /// Opens the unique UPCs of the selection, including the data rows under any selected group
        /// rows, through the shared UPC list handler.
        /// </summary>
        private void editItemsButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            List<string> selectionUpcCodesList = GetSelectedUpcCodesAsList();
			SharedUtils.HandleOpenUpcList(selectionUpcCodesList);
        }

		/// <summary>
		/// Copies the ArrayList into a generic list, keeping the first occurrence of each UPC.
		/// </summary>
		private List<string> GetSelectedUpcCodesAsList() {
			List<string> uniqueUpcs = new List<string>();

			ArrayList selectedUpcsArrayList = GetSelectedUpcCodesAsArrayList();
			for (int i = 0; i < selectedUpcsArrayList.Count; i++) {
				string upc = (string)selectedUpcsArrayList[i];
				if (!uniqueUpcs.Contains(upc)) {
					uniqueUpcs.Add(upc);
				}
			}

			return uniqueUpcs;
		}

		/// <summary>
		/// Walks the selected handles from last to first. A non-negative handle is a data row, and
		/// a negative one is a group row that is expanded recursively into its data rows.
		/// handleHashes makes sure a data row reached both directly and through a selected group is
		/// read only once. The UPC is read from the DataRow's "upc" column through String.Format,
		/// so a null value becomes an empty string.
		/// </summary>
		private ArrayList GetSelectedUpcCodesAsArrayList() {
			ArrayList list = new ArrayList();
			List<int> handleHashes = new List<int>();
			int[] rowHandles = resultsGridView.GetSelectedRows();
			for (int i = rowHandles.Length - 1; i >= 0; i--) {
				List<int> rowHandlesToHandle = new List<int>();

				int rowHandle = rowHandles[i];

				if (rowHandle >= 0) {
					rowHandlesToHandle.Add(rowHandle);
				}
				else {	// get ChildRows
					rowHandlesToHandle = GetChildRowHandles(resultsGridView, rowHandle);
				}

				foreach (int childRowHandle in rowHandlesToHandle) {
					if (handleHashes.Contains(childRowHandle)) {
						continue;
					}
					DataRow dataRow = resultsGridView.GetDataRow(childRowHandle);
					string upc = String.Format("{0}", dataRow["upc"]);
					if (!list.Contains(upc)) {
						list.Add(upc);
					}
					handleHashes.Add(childRowHandle);
				}
			}

			return list;
		}

		/// <summary>
		/// Recursively collects the data-row handles under a group: non-negative child handles are
		/// added, and negative ones are nested groups whose results are appended. All calls go to
		/// resultsGridView.
		/// </summary>
		private List<int> GetChildRowHandles(GridView view, int rowHandle) {
			List<int> result = new List<int>();
			for (int i = 0; i < resultsGridView.GetChildRowCount(rowHandle); i++) {
				int childRowHandle = resultsGridView.GetChildRowHandle(rowHandle, i);
				if (childRowHandle >= 0) {
					if (!result.Contains(childRowHandle)) {
						result.Add(childRowHandle);
					}
				}
				else {
					List<int> handles = GetChildRowHandles(view, childRowHandle);
					foreach (int handle in handles) {
						result.Add(handle);
					}
				}
			}
			return result;
		}

		#endregion

        /// <summary>
        /// Returns 0 when the text is empty or the combo is at index 0. Index 1 returns the number
        /// as typed and index 2 returns it negated, so "10" becomes -10. int.Parse throws on text
        /// that is not a whole number.
        /// </summary>
        private int GetRankLimit() {
            int rankLimit = 0;
            if (this.rankTextEdit.Text != string.Empty) {
                switch (this.rankTypeCombo.SelectedIndex) {
                    case 1:
                        rankLimit = int.Parse(this.rankTextEdit.Text);
                        break;
                    case 2:
                        rankLimit = int.Parse(this.rankTextEdit.Text) * -1;
                        break;
                    default:
                        break;
                }
            }
            return rankLimit;
        }

        private void clipboardButton_Click(object sender, System.EventArgs e) {
            OpenClipboard();
        }

        /// <summary>
        /// Fills the single-UPC box from clipboard text. CRLF is normalized to LF, each line's
        /// first tab-separated column is parsed as a UPC, and the results are de-duplicated in
        /// order. Only when no line parses does it fall back to scanning the whole text for
        /// 13-digit runs.
        /// </summary>
        private void OpenClipboard() {
            IDataObject iData = Clipboard.GetDataObject();
            object data = iData.GetData(typeof(System.String));
            if (data == null) {
                return;
            }
            string s = data.ToString();
			s = s.Replace("\r\n", "\n");

			List<string> parsedUpcs = new List<string>();
			string[] rows = s.Split(new char[] { '\n' });
			foreach (string row in rows) {
				string[] cols = row.Split(new char[] { '\t' });
				if (cols == null) {
					continue;
				}
				if (cols.Length == 0) {
					continue;
				}
				// Blank lines, and lines whose first column is only whitespace, are skipped before
				// parsing.
				if (cols[0].Trim().Length == 0) {
					continue;
				}
				ParseUpcResult result = new ParseUpcResult(cols[0], false, false);
				// A row whose first column does not yield a UPC is ignored rather than failing the
				// whole paste.
				if (string.IsNullOrEmpty(result.Upc)) {
					continue;
				}
				if (!parsedUpcs.Contains(result.Upc)) {
					parsedUpcs.Add(result.Upc);
				}
			} 
			if (parsedUpcs.Count == 0) {
				System.Text.RegularExpressions.Regex regex =
					new System.Text.RegularExpressions.Regex("\\d{13}", System.Text.RegularExpressions.RegexOptions.IgnoreCase |
													System.Text.RegularExpressions.RegexOptions.Multiline |
													System.Text.RegularExpressions.RegexOptions.Compiled |
													System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace |
													System.Text.RegularExpressions.RegexOptions.CultureInvariant
													);
				System.Text.RegularExpressions.MatchCollection matches = regex.Matches(s);
				foreach (System.Text.RegularExpressions.Match match in matches) {
					string upc = match.Value;
					upc = upc.Replace("-", "");
					upc = upc.Replace(" ", "");
					if (!WELVANIX.Common.StringUtils.IsNumeric(upc)) {
						continue;
					}
					// Fallback matches go through ExpandUpc and are de-duplicated against UPCs
					// already found.
					upc = WELVANIX.Common.StringUtils.ExpandUpc(upc);
					if (parsedUpcs.Contains(upc)) {
						continue;
					}
					parsedUpcs.Add(upc);
				}
			}
			// Only the first UPC found is used; the rest of the parsed list is dropped.
			if (parsedUpcs.Count > 0) {
				this.singleUpcButtonEdit.Text = parsedUpcs[0];
			}
		}

        /// <summary>
        /// Every button of this editor clears the text and returns focus to it, whatever its index.
        /// </summary>
        private void singleUpcButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            //Clear textbox
            this.singleUpcButtonEdit.Text = "";
            this.singleUpcButtonEdit.Focus();
        }

        /// <summary>
        /// Pivot cells for UPC and item number use the library formatters.
        /// </summary>
        private void resultsPivotGrid_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e) {
            if (e.Field == this.upcField) {
                e.DisplayText = WELVANIX.Common.StringUtils.FormatUpc(string.Format("{0}",e.Value));
            }
            else if (e.Field == this.itemNmbrField) {
                e.DisplayText = WELVANIX.Common.StringUtils.FormatSku(string.Format("{0}",e.Value));
            }
        }
        /// <summary>
        /// Returns null, empty or dashed values unchanged. Otherwise it left-pads to 13 digits and,
        /// when the first seven are zeros, returns digits 8–10 and 11–13 joined by a dash: "123456"
        /// becomes "0000000123456" and then "123-456". A seven-digit value such as "1234567" pads
        /// to "0000001234567" and comes back unchanged.
        /// </summary>
        private string FormatSku(string sku) {
            // Check for nulls
            if (sku == null || sku == string.Empty)
                return sku;

            // Check if there is a dash (e.g., 101-123)
            if (sku.Contains("-"))
                return sku;

            string paddedSku = sku.PadLeft(13, '0');
            if (WELVANIX.Common.StringUtils.Left(paddedSku, 7) == "0000000") {
                // Format as manufacturer-symbol sku (e.g., starts with zeros)
                string mfg = paddedSku.Substring(7, 3);
                string sym = paddedSku.Substring(10, 3);
                return string.Format("{0}-{1}", mfg, sym);
            }
            else
                return sku;
        }

        /// <summary>
        /// Restores the module's starting state: default dates, the pivot "Total" caption, the
        /// store lookup, the family/class browser, the saved pivot layout and any UPC list passed
        /// in Args.
        /// </summary>
        private void ItemSetRecapReport_RestoreUISettings(object sender, System.EventArgs e) {
            this.SetDefaultDates(); 

            //Populate stores lookup
            PivotGridLocalizer.Active = new CustomPivotGridLocalizer("Total");
            // Stores come from the "Dw" data source's store_dim table, and the edit value is
            // cleared so no store is preselected.
            System.Data.DataTable storeDataTable = ExecuteDataTable("Dw", System.Data.CommandType.Text, "select store_key, short_name FROM store_dim");
            this.storeGridLookupEdit.Properties.DataSource = storeDataTable;
            this.storeGridLookupEdit.EditValue = null;

            this.zaltevelFamilyClassBrowser1.Start();

            //Load user default layout
            this.pivotGridHelper1.RestoreUserDefaultLayout();

            // Load the UPC list
            this.tpItemList.PageVisible = this.Args.Upcs.Count > 0;
            if (this.Args.Upcs.Count > 0) {
                this.itemListTitleLabel.Text = this.Args.UpcListTitle;
                foreach (string upc in this.Args.Upcs) {
                    this.upcListBox.Items.Add(upc);
                }
                this.criteriaTab.SelectedTabPage = this.tpItemList;
            }
        }
		
		#region Pivot Grid right click menu items
        private void pivotExpandAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.resultsPivotGrid.ExpandAll();
        }

        private void pivotCollapseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.resultsPivotGrid.CollapseAll();
        }

        private void setDefaultLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pivotGridHelper1.SetUserDefaultLayout();
        }

        private void resetLayoutButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            pivotGridHelper1.ResetLayout();
        }

        private void fieldChooserButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            resultsPivotGrid.FieldsCustomization();
        }

        private void resultsPivotGrid_ShowingCustomizationForm(object sender, DevExpress.XtraPivotGrid.CustomizationFormShowingEventArgs e) {
            resultsPivotGrid.CustomizationForm.FormLayout = DevExpress.XtraPivotGrid.Customization.CustomizationFormLayout.StackedDefault;
            // The customization form opens at the top-left corner with a fixed 350×550 size and
            // the stacked layout.
            Rectangle formBounds = new Rectangle(new Point(0, 0), new Size(350, 550));
            resultsPivotGrid.CustomizationFormBounds = formBounds;
		}
		#endregion
		#region Base.BaseView layout
		// Class: Base.BaseView  Events: LayoutUpgrade
		private void resultsGridView_LayoutUpgrade(object sender, LayoutUpgradeEventArgs e) {
			// This event is associated with a layout of the main grid
			if (e.PreviousVersion == "" && this.resultsGridView.OptionsLayout.LayoutVersion == "1")
				gcNormalUnitPrice.VisibleIndex = unitOfMeasureGridCol.VisibleIndex + 1;
		}
		#endregion

    }
}
