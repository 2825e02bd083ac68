/*
 * Handles the item maintenance screen's brand and UOM add buttons, category search, pricing and
 * IBM POS1 vertical grids, deposit code lookup, movement tabs and sales printouts. In both
 * vertical grids, record 0 is a header: a change there is copied by CopyChanges into every row of
 * the grid's DataTable, while a change in any other record affects only that record. Checkbox
 * (bool) edits are handled in the CellValueChanging handlers as they happen and other edits in the
 * CellValueChanged handlers. Each handler then re-registers the column with the grid's mapper when
 * one exists, repaints the grid so the RecordCellStyle handlers can recolour cells, and sets
 * IsDirty. The deposit link checkbox and the UserData2 deposit code are kept in step with each
 * other, and validation failures are recorded in _pricingVertGridCellValidationFailed.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.Linq;

using System.Drawing;
using System.Windows.Forms;

using WELVANIX.Common;
using WELVANIX.Framework;
using WELVANIX.UI;

using CydeRex.Hq;
using CydeRex.Hq.Args;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors.Mask;

namespace CydeRex.Hq {
    public partial class HqItemMaint : PluginModule {
        #region EVENT HANDLERS

        #region EVENTS: SEARCH DATASET

        /// <summary>
        /// Handles the brand lookup's Add button (index 1). It prompts for a name of 1 to 30
        /// characters, then either selects the brand already stored under that name or creates it
        /// and appends it to the lookup's bound DataTable so it can be chosen at once without
        /// reloading the list.
        /// </summary>
        private void brandLookupEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {

            if(e.Button.Index == 1) {
                // User has clicked the [ADD] button...
                MaskProperties mask = new MaskProperties();
                mask.MaskType = MaskType.RegEx;
                mask.EditMask = @".{1,30}";

                string newValue = string.Empty;
                DialogResult result = Messenger.AskOkCancelStringMasked("Brand", "New Brand", mask, this.ParentForm, ref newValue);
                if(result == DialogResult.Cancel)
                    return;

                ProductService productService = new ProductService();
                // GetBrand returns an entity whose IsNew flag shows whether the name is already
                // stored, so an existing brand is selected rather than created twice.
                BrandEntity brand = productService.GetBrand(newValue);
                if(!brand.IsNew) {
                    Messenger.Warn(String.Format("Brand '{0}' is already on-file.", newValue), this.ParentForm);
                    brandLookupEdit.EditValue = brand.BrandId;
                }
                else {
                    using(new CursorChanger()) {
                        int brandId = productService.CreateBrand(newValue);

                        // The new BrandId/BrandName row is added to the lookup's data source
                        // before EditValue is set to the new id, so the lookup has a row to show
                        // for that id.
                        DataTable dt = this.brandLookupEdit.Properties.DataSource as DataTable;
                        DataRow row = dt.NewRow();
                        row["BrandId"] = brandId;
                        row["BrandName"] = newValue;
                        dt.Rows.Add(row);

                        brandLookupEdit.EditValue = brandId;
                    }
                }
            }
        }

        /// <summary>
        /// Same add pattern for UOM codes, limited to 1 or 2 characters; the combo items are plain
        /// strings, so the code itself is added to the list and selected.
        /// </summary>
        private void uomComboBoxEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {

            if(e.Button.Index == 1) {
                // User has clicked the [ADD] button...
                string newCode = string.Empty;

                MaskProperties mask = new MaskProperties();
                mask.MaskType = MaskType.RegEx;
                mask.EditMask = @".{1,2}";

                DialogResult result = Messenger.AskOkCancelStringMasked("UOM Code", "New UOM Code", mask, this.ParentForm, ref newCode);
                if(result == DialogResult.Cancel)
                    return;

                // Besides Cancel, an empty code also ends the handler without creating anything.
                if(newCode == string.Empty)
                    return;

                ProductService productService = new ProductService();
                UnitOfMeasureEntity uom = productService.GetUom(newCode);
                if(!uom.IsNew) {
                    Messenger.Warn(String.Format("UOM Code '{0}' is already on-fiile.", newCode), this.ParentForm);
                    this.uomComboBoxEdit.EditValue = newCode;
                }
                else {
                    using(new CursorChanger()) {
                        productService.CreateUom(newCode);
                        this.uomComboBoxEdit.Properties.Items.Add(newCode);
                        this.uomComboBoxEdit.EditValue = newCode;
                    }
                }
            }
        }

        /// <summary>
        /// Changes raised while _loadingItem is set come from filling the controls for a loaded
        /// item, so they neither mark the item dirty nor copy text. With Labels_MirrorBrand on, the
        /// display brand field gets GetDisplayText of the brand lookup's text.
        /// </summary>
        private void brandLookupEdit_EditValueChanged(object sender, System.EventArgs e) {

            if(this._loadingItem)
                return;

            this.IsDirty = true;

            if(Settings.Shared.Labels_MirrorBrand)
                this.displayBrandTextEdit.Text = this.GetDisplayText(this.brandLookupEdit.Text);
        }

        /// <summary>
        /// Any UOM change marks the item dirty; this handler has no _loadingItem check.
        /// </summary>
        private void uomComboBoxEdit_EditValueChanged(object sender, System.EventArgs e) {
            this.IsDirty = true;
        }
        #endregion

        #region EVENTS: ALTERNATE MENU ITEMS

        /// <summary>
        /// Shows the category picker and, unless cancelled, passes its class type and start and end
        /// values to DoCategorySearch.
        /// </summary>
        private void openSpecialByCategory_ItemClick_1(object sender, ItemClickEventArgs e) {
            // Prompt for category to filter By...
            OpenSpecialByCategoryForm form = new OpenSpecialByCategoryForm();
            DialogResult dlgResult = form.ShowDialog(this.ParentForm);
            if(dlgResult == DialogResult.Cancel)
                return;

            // Perform the search againts the selected category...
            DoCategorySearch(form.SelectedCategoryClassType, form.startValue, form.endValue);
        }
        #endregion

        #region EVENTS: PRICING AND ITEM DATA VERGRIDS

        /// <summary>
        /// Writes newValue into the named column of every row of the grid's DataTable, header row
        /// included, inside BeginUpdate/EndUpdate so the grid repaints once. Nothing happens when
        /// the data source is not a DataTable.
        /// </summary>
        private void CopyChanges(VGridControl vgrid, string fieldName, object newValue) {

            DataTable dt = vgrid.DataSource as DataTable;
            if(dt == null) return;

            vgrid.BeginUpdate();

            for(int i = 0; i < dt.Rows.Count; i++)
                dt.Rows[i][fieldName] = newValue;

            vgrid.EndUpdate();
        }
        /// <summary>
        /// Takes only bool (checkbox) cells, so a toggle applies while it is being made; other
        /// value types wait for pricingVertGrid_CellValueChanged. Unchecking DepositLink also sets
        /// UserData2 to 0, because a deposit code without the link is not kept.
        /// </summary>
        private void pricingVertGrid_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {

            if(!(e.Value is bool))
                return;

            if (e.RecordIndex == 0) {
                this.CopyChanges(this.pricingVertGrid, e.Row.Properties.FieldName, e.Value);

                if (e.Row == this.erPrDepositLink) {
                    bool userdatachecked = (bool)e.Value;
                    if (!userdatachecked) {
                        // On the header the focused cell is set first and then the column is
                        // copied to all rows. Example: unchecking on the header with three stores
                        // leaves UserData2 at 0 in all four records.
                        this.pricingVertGrid.SetCellValue(this.erPrUserData2, this.pricingVertGrid.FocusedRecord, 0);
                        CopyChanges(this.pricingVertGrid, this.erPrUserData2.Properties.FieldName, 0);
                    }
                }
            }
            else {
                // In a store record only that record's UserData2 is cleared; other stores keep
                // theirs.
                if (e.Row == this.erPrDepositLink) {
                    bool myVal = (bool)e.Value;
                    if (!myVal)
                        this.pricingVertGrid.SetCellValue(this.erPrUserData2, this.pricingVertGrid.FocusedRecord, 0);
                }
            }

            // Pricing Mapper...
            if(_pricingMapper != null) {
                // Re-registers the edited column with the pricing mapper and invalidates the grid
                // so pricingVertGrid_RecordCellStyle recomputes its colours.
                _pricingMapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                this.pricingVertGrid.Invalidate();
            }
            // End Pricing Mapper

            this.IsDirty = true;
        }

        // Handle the combobox changes differently in order to fix the dirty tracking.
        private void pricingVertGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {
            // Non-bool edits (text, numbers, combo values) are handled here once committed; bool
            // edits were already handled by pricingVertGrid_CellValueChanging.
            if(e.Value is bool)
                return;

            if (e.RecordIndex == 0) {
                this.CopyChanges(this.pricingVertGrid, e.Row.Properties.FieldName, e.Value);

                // Choosing price method "B" sets MultiPriceGroup to 1: in every row when done on
                // the header, or only in the edited record otherwise.
                if (e.Row == this.erPrPriceMethod) {
                    if ((string)e.Value == "B")
                        this.CopyChanges(this.pricingVertGrid, this.erPrMultiPriceGroup.Properties.FieldName, 1);
                }
            }
            else {
                if (e.Row == this.erPrPriceMethod) {
                    if ((string)e.Value == "B")
                        this.pricingVertGrid.SetCellValue(this.erPrMultiPriceGroup, e.RecordIndex, 1);
                }
            }

            // The check uses the focused row, not e.Row. A non-empty deposit code whose ExpandUpc
            // result is not thirteen '0' characters checks DepositLink; an empty or all-zero code
            // unchecks it, and on the header also resets UserData2 to 0 in every row.
            if (this.pricingVertGrid.FocusedRow == this.erPrUserData2) {
                string value = string.Format("{0}", e.Value);

                if (value != string.Empty && StringUtils.ExpandUpc(value) != "0".PadLeft(13, '0')) {
                    if (e.RecordIndex > 0)
                        this.pricingVertGrid.SetCellValue(this.erPrDepositLink, this.pricingVertGrid.FocusedRecord, true);
                    else
                        this.CopyChanges(this.pricingVertGrid, this.erPrDepositLink.Properties.FieldName, true);
                }
                else {
                    if (e.RecordIndex > 0)
                        this.pricingVertGrid.SetCellValue(this.erPrDepositLink, this.pricingVertGrid.FocusedRecord, false);
                    else {
                        // The reset is written as a short, the same Int16 type that
                        // riUserData2ButtonEdit_ButtonClick stores in this column.
                        this.CopyChanges(this.pricingVertGrid, this.erPrUserData2.Properties.FieldName, (short)0);
                        this.CopyChanges(this.pricingVertGrid, this.erPrDepositLink.Properties.FieldName, false);
                    }
                }
            }

            // Pricing Mapper...
            if(_pricingMapper != null) {
                // Same mapper update and repaint as in the changing handler, for non-bool columns.
                _pricingMapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                this.pricingVertGrid.Invalidate();
            }
            // End Pricing Mapper

            this.IsDirty = true;
        }

        /// <summary>
        /// Makes Tab move to the next record (store column) and Shift+Tab to the previous one
        /// instead of the grid's default behaviour. The editor is closed first so a pending value
        /// is committed before focus moves, and e.Handled stops the default Tab handling.
        /// </summary>
        private void pricingVertGrid_KeyDown(object sender, KeyEventArgs e) {

            VGridControl grid = sender as VGridControl;

            if(e.KeyCode == Keys.Tab) {
                grid.CloseEditor();

                int currentRecord = grid.FocusedRecord;

                if(e.Modifiers == Keys.Shift)
                    currentRecord--;
                else
                    currentRecord++;

                // Example: with RecordCount 3 and FocusedRecord 3, Tab gives 4, which is greater
                // than 3, so focus goes back to header record 0.
                if(currentRecord > grid.RecordCount)
                    currentRecord = 0;

                grid.FocusedRecord = currentRecord;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Read-only cells of the header record are painted light grey. Store records are coloured
        /// only for columns the pricing mapper has configured, by the colour GetColumnBackColor
        /// returns for the cell's value; other header cells keep the default look.
        /// </summary>
        private void pricingVertGrid_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e) {

            if(e.Row.Properties.ReadOnly.HasValue && e.Row.Properties.ReadOnly.Value && e.RecordIndex == 0) {
                // Pricing Header as read-only...
                e.Appearance.BackColor = e.Appearance.BackColor2 = Color.LightGray;
                return;
            }
            if(e.RecordIndex < 1)
                return;

            // Pricing Mapper...
            if(_pricingMapper == null) return;

            string fieldName = e.Row.Properties.FieldName;
            // A MultiEditorRow holds several cells, so the field name comes from the properties of
            // the cell being painted (CellIndex) instead of the row's own properties.
            if(e.Row is MultiEditorRow) {
                MultiEditorRow mer = e.Row as MultiEditorRow;
                RowProperties rp = mer.PropertiesCollection[e.CellIndex];
                fieldName = rp.FieldName;
            }

            if(_pricingMapper.IsConfiguredColumn(fieldName)) {
                e.Appearance.BackColor = e.Appearance.BackColor2 = _pricingMapper.GetColumnBackColor(fieldName, pricingVertGrid.GetCellValue(e.Row, e.RecordIndex));
            }

            // End Pricing Mapper
        }

        /// <summary>
        /// Takes bool cells and also QtyOnOrder, so QtyOnOrder is handled here as it changes and
        /// again in ibm1VertGrid_CellValueChanged. Toggling WIC rewrites the POS description of the
        /// matching store: the posDescrGridView row is found by store id, and the trimmed text plus
        /// the new flag go to CleanPosDescriptionForWic.
        /// </summary>
        private void ibm1VertGrid_CellValueChanging(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {

            if(!(e.Value is bool) && e.Row.Properties.FieldName != "QtyOnOrder")
                return;

            if(e.RecordIndex == 0) {
                // A header edit is copied to every row before the per-store WIC update below.
                this.CopyChanges(this.ibm1VertGrid, e.Row.Properties.FieldName, e.Value);

                if(this.ibm1VertGrid.FocusedRow == this.erIbm1Wic) {
                    ProductService productService = new ProductService();

                    // The loop starts at record 1 because record 0 is the header and has no store
                    // of its own; as a do-while, its body runs once before the bound is checked.
                    // Example: RecordCount 3 updates the descriptions for records 1 and 2.
                    int i = 1;
                    do {
                        short storeId = (short) this.ibm1VertGrid.GetCellValue(this.erIbm1StoreId, i);
                        // LocateByValue searches from row 0 for the posDescrGridView row whose
                        // store id column equals this record's store id.
                        int row = this.posDescrGridView.LocateByValue(0, this.gcPosDescrStoreId, storeId);

                        string posDescr = string.Format("{0}", this.posDescrGridView.GetRowCellValue(row, this.gcPosDescrPosDescr));
                        string reworkedPosDescr = productService.CleanPosDescriptionForWic(posDescr.Trim(), (bool)e.Value);

                        this.posDescrGridView.SetRowCellValue(row, this.gcPosDescrPosDescr, reworkedPosDescr);

                        i++;
                    }
                    while(i < this.ibm1VertGrid.RecordCount);
                }
            }
            else {
                // If we've selected the Wic row then update the position with the same name...
                if(this.ibm1VertGrid.FocusedRow == this.erIbm1Wic) {
                    ProductService productService = new ProductService();

                    // Need to get the storeId from the row...
                    short storeId = (short)this.ibm1VertGrid.GetCellValue(this.erIbm1StoreId, e.RecordIndex);

                    int row = this.posDescrGridView.LocateByValue(0, this.gcPosDescrStoreId, storeId);

                    // Get the descr and adjust...
                    string posDescr = string.Format("{0}", this.posDescrGridView.GetRowCellValue(row, this.gcPosDescrPosDescr));
                    string reworkedPosDescr = productService.CleanPosDescriptionForWic(posDescr.Trim(), (bool)e.Value);

                    // Update the value...
                    this.posDescrGridView.SetRowCellValue(row, this.gcPosDescrPosDescr, reworkedPosDescr);
                }
            }

            // IBM Pos1Mapper...
            if(_ibmPos1Mapper != null) {
                // Re-registers the column with the IBM POS1 mapper and repaints so
                // ibm1VertGrid_RecordCellStyle recolours cells.
                this._ibmPos1Mapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                this.ibm1VertGrid.Invalidate();
            }
            // End IBM Pos1Mapper

            this.IsDirty = true;
        }

        /// <summary>
        /// Non-bool edits to the IBM POS1 grid, once committed; a header edit is copied to every
        /// row.
        /// </summary>
        private void ibm1VertGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {

            if(e.Value is bool)
                return;

            if(e.RecordIndex == 0)
                this.CopyChanges(this.ibm1VertGrid, e.Row.Properties.FieldName, e.Value);

            // IBM Pos1Mapper...
            if(_ibmPos1Mapper != null) {
                this._ibmPos1Mapper.ConfigureColumn(e.Row.Properties.FieldName, 1);
                this.ibm1VertGrid.Invalidate();
            }
            // End IBM Pos1Mapper

            this.IsDirty = true;
        }

        /// <summary>
        /// Same Tab and Shift+Tab record navigation as pricingVertGrid_KeyDown, raised while a cell
        /// editor is open.
        /// </summary>
        private void ibm1VertGrid_EditorKeyDown(object sender, KeyEventArgs e) {

            VGridControl grid = sender as VGridControl;

            if(e.KeyCode == Keys.Tab) {
                grid.CloseEditor();

                int currentRecord = grid.FocusedRecord;

                if(e.Modifiers == Keys.Shift)
                    currentRecord--;
                else
                    currentRecord++;

                if(currentRecord > grid.RecordCount)
                    currentRecord = 0;

                grid.FocusedRecord = currentRecord;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same navigation again for key presses on the grid itself when no editor is open, so Tab
        /// behaves the same in both cases.
        /// </summary>
        private void ibm1VertGrid_KeyDown(object sender, KeyEventArgs e) {

            VGridControl grid = sender as VGridControl;

            if(e.KeyCode == Keys.Tab) {
                grid.CloseEditor();

                int currentRecord = grid.FocusedRecord;

                if(e.Modifiers == Keys.Shift)
                    currentRecord--;
                else
                    currentRecord++;

                if(currentRecord > grid.RecordCount)
                    currentRecord = 0;

                grid.FocusedRecord = currentRecord;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same colouring rules as pricingVertGrid_RecordCellStyle, using the IBM POS1 mapper.
        /// </summary>
        private void ibm1VertGrid_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e) {

            if(e.Row.Properties.ReadOnly.HasValue && e.Row.Properties.ReadOnly.Value && e.RecordIndex == 0) {
                // Pricing Header as read-only...
                e.Appearance.BackColor = e.Appearance.BackColor2 = Color.LightGray;
                return;
            }
            if(e.RecordIndex < 1)
                return;

            // IBM Pos1Mapper...
            if(_ibmPos1Mapper == null) return;

            string fieldName = e.Row.Properties.FieldName;
            if(e.Row is MultiEditorRow) {
                MultiEditorRow mer = e.Row as MultiEditorRow;
                RowProperties rp = mer.PropertiesCollection[e.CellIndex];
                fieldName = rp.FieldName;
            }

            if(_ibmPos1Mapper != null && _ibmPos1Mapper.IsConfiguredColumn(fieldName)) {
                e.Appearance.BackColor = e.Appearance.BackColor2 = _ibmPos1Mapper.GetColumnBackColor(fieldName, ibm1VertGrid.GetCellValue(e.Row, e.RecordIndex));
            }

            // End IBM Pos1Mapper
        }
        #endregion

        #region EVENTS: PRICING TAB

        /// <summary>
        /// Opens a deposit code picker for the UserData2 cell. It needs a focused UPC; the store is
        /// the focused record's store, or the first store from StoreService when the header is
        /// focused, and nothing happens without a store.
        /// </summary>
        private void riUserData2ButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {

            string UPC = this.GetFocusedUpc();

            if(UPC == "")
                return;

            short storeId = 0;
            if(this.pricingVertGrid.FocusedRecord > 0)
                storeId = (short)this.pricingVertGrid.GetCellValue(this.erPrStoreId, this.pricingVertGrid.FocusedRecord);
            else {
                StoreService storeService = new StoreService();
                EntityCollection<StoreConfigEntity> employeeCollection = storeService.GetStoreEntities();
                if(employeeCollection.Count == 0)
                    return;

                storeId = employeeCollection[0].StoreId;
            }
            if(storeId == 0)
                return;

            // Lists product type '1' items whose UPC begins with nine zeros for that store,
            // cheapest first; the store id is passed as a SQL parameter.
            string sql = "SELECT Upc, RegPrice, PosDescription, DepartmentId AS DeptId, DepartmentName AS DeptName FROM item_view WHERE ProductType='1' AND UPC LIKE '000000000%' AND StoreId = @StoreId ORDER BY RegPrice, DepartmentId, Upc";
            DataTable dtd = base.ExecuteDataTable(CommandType.Text, sql, new SqlParameter("@StoreId", storeId));
            GenericLookup gl = new GenericLookup("Deposit Codes", "", dtd, this.ParentForm);
            DialogResult result = gl.Show();
            if(result == DialogResult.Cancel)
                return;

            // gl._dr holds the row picked in the lookup.
            UPC = string.Format("{0}", gl._dr["Upc"]);

            // The last four characters of the picked UPC are parsed as an Int16. Example: a UPC
            // ending in "0025" stores 25 in UserData2. The focused record's DepositLink is checked
            // after the editor is closed.
            this.pricingVertGrid.SetCellValue(this.erPrUserData2, this.pricingVertGrid.FocusedRecord, Int16.Parse(StringUtils.Right(UPC, 4)));
            this.pricingVertGrid.CloseEditor();
            this.pricingVertGrid.SetCellValue(this.erPrDepositLink, this.pricingVertGrid.FocusedRecord, true);
        }
        #endregion

        #region EVENTS: MOVEMENT TAB

        /// <summary>
        /// Navigation bar links switch the movement tab control between the daily and yearly pages.
        /// </summary>
        private void nbiDaily_LinkClicked(object sender, NavBarLinkEventArgs e) {
            this.movementTabs.SelectedTabPage = this.dailyMovementTab;
        }

        private void nbiYearly_LinkClicked(object sender, NavBarLinkEventArgs e) {
            this.movementTabs.SelectedTabPage = this.yearlyMovementTab;
        }

        /// <summary>
        /// Each checklist item carries a PivotGridField; checking it shows the field and unchecking
        /// it hides it, and items without a field are ignored.
        /// </summary>
        private void dailySalesFieldsCheckListBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {

            PivotGridField field = (this.dailySalesFieldsCheckListBox.Items[e.Index].Value as PivotGridField);
            if(field == null)
                return;

            if(e.State == CheckState.Checked && !field.Visible)
                field.Visible = true;
            else if(e.State == CheckState.Unchecked && field.Visible)
                field.Visible = false;
        }

        /// <summary>
        /// Both refresh buttons reload movement data for the focused UPC through
        /// RefreshMovementTab; with no UPC focused they do nothing.
        /// </summary>
        private void refreshDailySalesButton_Click(object sender, EventArgs e) {

            string UPC = this.GetFocusedUpc();
            if(UPC == string.Empty)
                return;

            this.RefreshMovementTab(UPC);
        }

        private void refreshYearlySalesButton_Click(object sender, EventArgs e) {

            string UPC = this.GetFocusedUpc();
            if(UPC == string.Empty)
                return;

            this.RefreshMovementTab(UPC);
        }

        private void yearlySalesFieldsCheckListBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e) {

            PivotGridField field = (this.yearlySalesFieldsCheckListBox.Items[e.Index].Value as PivotGridField);
            if(field == null)
                return;

            if(e.State == CheckState.Checked && !field.Visible)
                field.Visible = true;
            else if(e.State == CheckState.Unchecked && field.Visible)
                field.Visible = false;
        }
        #endregion

        #region EVENTS: REPORT BUTTONS

        /// <summary>
        /// Header slot 0 gets the report title and slot 2 the UPC on one line with brand and
        /// description below. The footer is cleared first so repeated prints don't accumulate
        /// entries, then refilled left, centre and right from settings before the document is built
        /// and previewed.
        /// </summary>
        private void printDailySalesButton_Click(object sender, EventArgs e) {

            DevExpress.XtraPrinting.PageHeaderFooter header = (DevExpress.XtraPrinting.PageHeaderFooter) this.pclDailySales.PageHeaderFooter;
            header.Header.Content[0] = "Item Daily Sales";
            header.Header.Content[2] = string.Format("{0}\r\n{1} {2}", this.upcTextEdit.Text, this.brandLookupEdit.Text, this.itemDescriptionTextEdit.Text);

            header.Footer.Content.Clear();
            header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
            header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
            header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);

            this.pclDailySales.CreateDocument();
            this.pclDailySales.ShowRibbonPreview();
        }

        /// <summary>
        /// Same header and footer layout for the yearly sales printout.
        /// </summary>
        private void printYearlySalesButton_Click(object sender, EventArgs e) {

            DevExpress.XtraPrinting.PageHeaderFooter header = (DevExpress.XtraPrinting.PageHeaderFooter) this.pclYearlySales.PageHeaderFooter;
            header.Header.Content[0] = "Item Yearly Sales";
            header.Header.Content[2] = string.Format("{0}\r\n{1} {2}", this.upcTextEdit.Text, this.brandLookupEdit.Text, this.itemDescriptionTextEdit.Text);

            header.Footer.Content.Clear();
            header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter1Left);
            header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter2Center);
            header.Footer.Content.Add(Settings.WinAppSystem.GridReportFooter3Right);

            this.pclYearlySales.CreateDocument();
            this.pclYearlySales.ShowRibbonPreview();
        }
        #endregion

        #region EVENT HANDLERS: VALIDATING VERTGRIDS...

        /// <summary>
        /// The failure flag is reset on every validation so it only reflects the cell being
        /// committed now. A null price counts as zero and must lie in the configured range; a
        /// deposit code must pass ValidateDepositUpc. Setting e.Valid false keeps the editor open.
        /// </summary>
        private void pricingVertGrid_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e) {

            _pricingVertGridCellValidationFailed = false;

            if(this.pricingVertGrid.FocusedRow == this.erPrPrice) {
                decimal price = MathUtils.IfNull(e.Value, decimal.Zero);
                // Check that the price lies within the configured range
                if(!PriceIsValid(price)) {
                    e.Valid = false;
                    _pricingVertGridCellValidationFailed = true;
                    return;
                }
            }

            if(this.pricingVertGrid.FocusedRow == this.erPrUserData2) {
                string value = string.Format("{0}", e.Value);
                if(!ValidateDepositUpc(value)) {
                    e.Valid = false;
                    _pricingVertGridCellValidationFailed = true;
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Both bounds are inclusive. Example: with a minimum of 0.01 and a maximum of 999.99, a
        /// price of 0 fails and 999.99 passes.
        /// </summary>
        private bool PriceIsValid(decimal price) {
            return (price >= Settings.Shared.Pricing_MinPrice && price <= Settings.Shared.Pricing_MaxPrice);
        }
    }
}
