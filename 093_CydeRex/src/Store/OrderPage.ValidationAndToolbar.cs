/*
 * Drives an order-editing page: it loads an order header, its supplier and quantity limits into
 * page fields, validates grid entries of order code, UPC and quantity against supplier data, and
 * handles the toolbar commands. RefreshAll must run before the rest, because SetEnabled, the
 * validators and the print and copy handlers read _oh, _s, the other-supplier lists and the
 * quantity limits it sets. Each database step opens its own short-lived AppDb. A successful
 * validation fills the focused grid row through the FillRow helpers and then reloads the item
 * detail tabs through RefreshItemDetail. Header edits set IsDirty, and SaveHeader clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using CydeRex.Data.AppDb;
using AppDb = CydeRex.Data.AppDb;
using DevExpress.XtraBars;
using WELVANIX.UI;
using CydeRex.Store.Args;
using WELVANIX.Common;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using CydeRex.Shared.Args;
using CydeRex.Shared;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;

namespace CydeRex.Store
{
  public partial class OrderPage : WELVANIX.UI.PluginModule
  {
    #region Private
    /// <summary>
    /// Collects the data-row handles under a group row, recursing into nested groups. Negative
    /// handles are group rows and non-negative ones are data rows, so a data row two group levels
    /// down is reached through two recursive calls.
    /// </summary>
    private List<int> GetChildRowHandles(DevExpress.XtraGrid.Views.Grid.GridView gv, int h)
    {
      var handles = new List<int>();
      for (int i = 0; i < gv.GetChildRowCount(h); i++)
      {
        int childh = gv.GetChildRowHandle(h, i);
        if (childh >= 0)
        {
          // The duplicate check covers handles added at this level; handles from nested groups are
          // appended as returned.
          if (!handles.Contains(childh)) handles.Add(childh);
        }
        else
        {
          var sublist = GetChildRowHandles(gv, childh);
          foreach (var h2 in sublist) handles.Add(h2);
        }
      }
      return handles;
    }

    /// <summary>
    /// Turns the grid selection into a list of distinct UPCs. A selected group row expands to all
    /// data rows beneath it, and the list comes out in reverse selection order.
    /// </summary>
    private List<string> GetSelectedUpcs()
    {
      var upcs = new List<string>();
      var checkedRow = new List<int>();
      var selected = gvDetail.GetSelectedRows();
      for (var idx = selected.Length - 1; idx >= 0; idx--)
      {
        var list = new List<int>();
        var h = selected[idx];
        if (h >= 0)
          list.Add(h);
        else
          list = GetChildRowHandles(gvDetail, h);

        foreach (var h2 in list)
        {
          // A row reached both directly and through a selected group is handled only once.
          if (checkedRow.Contains(h2)) continue;
          var row = gvDetail.GetRow(h2) as AppDb.OrdDetailGridRow;
          // Skips handles whose row is not an order detail row.
          if (row == null) continue;
          if (upcs.Contains(row.Upc)) continue;
          upcs.Add(row.Upc);
          checkedRow.Add(h2);
        }
      }
      return upcs;
    }

    /// <summary>
    /// Reloads every item tab for one UPC and order code: item info, weekly sales, allowances
    /// active on or after the delivery date, order history and both cross-reference grids.
    /// </summary>
    private void RefreshItemDetail(string upc, string orderCd, AppDb.AppDb db)
    {
      itemInfoPanel1.LoadItem(upc, Name);
      itemWeeklySalesGrid1.Upc = upc;
      grdAllow.DataSource = db.AllowanceBatchDetail.FindActiveAndFutureByUpcEffDt(upc, _oh.DelivDt);
      grdHistory.DataSource = db.OrdDetail.HistoryByOrderCd(orderCd, _oh.OrdId);

      var x = db.ProductXref.Where("upc=@p1", new { p1 = upc });
      grdXrefUpc.DataSource = x;
      // A tab header shows its Tag text plus a count, and turns red, only when more than one
      // cross-reference exists. For example, with 3 UPC matches the caption becomes "<Tag> [3]".
      if (x.Count > 1)
      {
        tpXrefUpc.Text = string.Format("{0} [{1}]", tpXrefUpc.Tag, x.Count);
        tpXrefUpc.Appearance.Header.BackColor = Color.Red;
        tpXrefUpc.Appearance.Header.ForeColor = Color.White;
      }
      else
      {
        tpXrefUpc.Text = string.Format("{0}", tpXrefUpc.Tag);
        tpXrefUpc.Appearance.Header.Reset();
      }

      var service = new Shared.Biz.ProductXrefService();
      grdXrefSku.DataSource = service.GetXrefBySku(orderCd);
      // The SKU count is read from the grid view after the new data source is set, not from the
      // service result.
      if (xrefSkuGridView.RowCount > 1)
      {
        tpXrefSku.Text = string.Format("{0} [{1}]", tpXrefSku.Tag, xrefSkuGridView.RowCount);
        tpXrefSku.Appearance.Header.BackColor = Color.Red;
        tpXrefSku.Appearance.Header.ForeColor = Color.White;
      }
      else
      {
        tpXrefSku.Text = string.Format("{0}", tpXrefSku.Tag);
        tpXrefSku.Appearance.Header.Reset();
      }
    }

    /// <summary>
    /// Reloads the order header, its supplier, the other orderable suppliers and the quantity
    /// limits, then repaints the page. If the order is gone, it warns and closes the page before
    /// anything else runs.
    /// </summary>
    private void RefreshAll()
    {
      using (var db = new AppDb.AppDb(this.NewConnection(), this.Name, null))
      {
        _oh = db.OrdHeader.Get(this.Args.OrdId);
        if (_oh == null)
        {
          Messenger.Warn("Order deleted by another user.", this.ParentForm);
          this.Close();
          return;
        }

        _s = db.Supplier.Get(_oh.SupplierId);
        // Only non-DSD suppliers may order from the suppliers listed in CanOrderFrom; for DSD
        // suppliers, and a null IsDsd, the list stays empty and _otherSupplierIds is not reassigned.
        if (_s.IsDsd == false)
        {
          // Limits other suppliers to active, non-DSD suppliers authorized for ordering whose ids
          // appear in the comma-separated CanOrderFrom list, excluding this order's supplier.
          _otherOrderableSuppliers = db.Supplier.Where("SupplierId<>@p1 and isnull(IsDsd,0)=0 and isnull(IsActive,0)=1 and isAuthorizedForOrdering=1 and SupplierId in @p2",
            new { p1 = _oh.SupplierId, p2 = _s.CanOrderFrom.Split(',') });
          var sidList = new List<string>();
          foreach (var s in _otherOrderableSuppliers)
            sidList.Add(s.SupplierId);
          _otherSupplierIds = sidList.ToArray();
        }
        else
        {
          _otherOrderableSuppliers = new List<Supplier>();
        }

        // Store-wide limits are the defaults; a supplier parameter replaces one only when it is
        // zero or more. For example, a store minimum of 1 with a supplier MinOrdQty of -1 keeps 1,
        // while a supplier MaxOrdQty of 50 replaces the store maximum.
        _minOrdQty = Settings.Store.Ordering_MinimumOrderQuantity;
        _maxOrdQty = Settings.Store.Ordering_MaximumOrderQuantity;
        _warnOrdQty = Settings.Store.Ordering_OrderQuantityPromptLevel;
        var sop = db.SupplierOrderParam.Get(_oh.SupplierId);
        if (sop != null)
        {
          if (sop.MinOrdQty >= 0) _minOrdQty = sop.MinOrdQty;
          if (sop.MaxOrdQty >= 0) _maxOrdQty = sop.MaxOrdQty;
          if (sop.WarnOrdQty >= 0) _warnOrdQty = sop.WarnOrdQty;
        }

        // SetEnabled runs last because it reads the status of the freshly loaded _oh.
        HeaderToScreen();
        DetailToGrid(db);
        SetEnabled();
      }
    }

    /// <summary>
    /// Writes the header fields from the screen and sets the given status. It re-reads the header
    /// first so the update starts from the stored row, and it closes the page if that row was
    /// deleted.
    /// </summary>
    private void SaveHeader(OrderStatus newStatus = OrderStatus.Open)
    {
      using (new CydeRex.CursorChanger())
      {
        using (var db = new AppDb.AppDb(this.NewConnection(), this.Name, null, false, true))
        {
          var oh = db.OrdHeader.Get(this.Args.OrdId);
          if (oh == null)
          {
            Messenger.Warn("Order deleted by another user.", this.ParentForm);
            this.Close();
            return;
          }

          oh.DelivDt = deDelivDt.DateTime.Date;
          oh.PoNmbr = txtPoNmbr.Text;
          // The check boxes are stored as "Y" or "N" flags.
          oh.CustomMixFlg = chkCustomMixFlg.Checked ? "Y" : "N";
          oh.AbsFlg = chkAbsFlg.Checked ? "Y" : "N";
          oh.OrderStatus = newStatus;

          db.OrdHeader.Update(oh);
          // After a successful update the page is no longer dirty, and _oh becomes the saved
          // header, so later status checks see the new status.
          this.IsDirty = false;
          _oh = oh;
        }
      }
    }

    /// <summary>
    /// Maps order status to the controls: Open allows editing, saving, closing and deleting lines;
    /// Closed allows transmit and reopen; Sent allows only re-transmit. Any other status leaves all
    /// of these disabled.
    /// </summary>
    private void SetEnabled()
    {
      var notSubmitted = _oh.OrderStatus == OrderStatus.Open;
      var closedNotTransmitted = _oh.OrderStatus == OrderStatus.Closed;
      var closedTransmitted = _oh.OrderStatus == OrderStatus.Sent;

      deDelivDt.Enabled = chkCustomMixFlg.Enabled = txtConfNmbr.Enabled = notSubmitted;
      biSave.Enabled = notSubmitted;
      biCloseOrder.Enabled = notSubmitted;
      biDeleteLines.Enabled = notSubmitted;

      gvDetail.OptionsBehavior.Editable = notSubmitted;
      // The new-item row at the top exists only while the order is Open.
      gvDetail.OptionsView.NewItemRowPosition = notSubmitted ?
        DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top : DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

      biTransmit.Enabled = closedNotTransmitted || closedTransmitted;
      biReopen.Enabled = closedNotTransmitted;
      if (closedTransmitted)
        biTransmit.Caption = "RE-TRANSMIT";

      // The find panel is kept visible only for Closed and Sent orders.
      gvDetail.OptionsFind.AlwaysVisible = closedNotTransmitted || closedTransmitted;
    }

    /// <summary>
    /// Moves focus to the grid's new-item row and opens the editor in _focusCol, or in the order
    /// code column when _focusCol is null.
    /// </summary>
    private void StartNewRow()
    {
      // Clear the selected row before starting new row.
      gvDetail.Focus();
      gvDetail.ClearSelection();
      gvDetail.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
      gvDetail.FocusedColumn = _focusCol != null ? _focusCol : gcOrderCd;
      gvDetail.ShowEditor();
    }

    /// <summary>
    /// Validates a typed order code and fills the focused row from the first source that matches,
    /// in this order: composite cross-reference, this supplier's products, other orderable
    /// suppliers' products, then plain cross-reference. A code that matches nothing is still
    /// accepted as a not-on-file line. Blank input is accepted unchanged.
    /// </summary>
    private void ValidateOrderCd(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      var newOrderCd = string.Format("{0}", e.Value);
      if (string.IsNullOrWhiteSpace(newOrderCd)) return;

      long orderCd;
      // The code must parse as a positive whole number; "0", "-5" and "12A" are all rejected
      // before any lookup.
      if (!long.TryParse(newOrderCd, out orderCd) || orderCd <= 0)
      {
        e.Valid = false; 
        e.ErrorText = "Invalid order code";
        return;
      }
      newOrderCd = StringUtils.ExpandSku(newOrderCd);

      var row = gvDetail.GetRow(gvDetail.FocusedRowHandle) as AppDb.OrdDetailGridRow;
      // The expanded code is searched from row 0. When it is found, the edit is rejected and
      // e.Value carries that row's handle in place of the code.
      var existingRow = gvDetail.LocateByValue(0, gcOrderCd, newOrderCd);
      if (existingRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
      {
        e.Valid = false;
        e.ErrorText = Constants.ExistingRow;
        e.Value = existingRow;
        return;
      }

      using (var db = new AppDb.AppDb(this.NewConnection(), this.Name, null, false, true))
      {
        // This composite check runs only when IsDsd is explicitly false. The later plain
        // cross-reference step also accepts a null IsDsd.
        if ((_s.IsDsd.HasValue && _s.IsDsd.Value == false))
        {
          var x = db.ProductXref.CheckCompositeOrderCd(_oh.SupplierId, newOrderCd, _otherSupplierIds);
          if (x != null)
          {
            // Item1 of the tuple decides acceptance and Item2 supplies the rejection text; every
            // confirm call below follows the same pattern.
            var okToAdd = ConfirmAddXref(x);
            if (!okToAdd.Item1)
            {
              e.Valid = false;
              e.ErrorText = okToAdd.Item2;
              return;
            }

            FillRowXref(row, x, db, null);
            e.Value = newOrderCd;
            RefreshItemDetail(row.Upc, row.OrderCd, db);
            return;
          }
        }

        var supplierProducts1 = db.SupplierProduct.Where("SupplierSku=@p1 and SupplierId=@p2", new { p1 = newOrderCd, p2 = _oh.SupplierId });
        if (supplierProducts1.Count > 0)
        {
          // When several products share the SKU, PickPosValidItem chooses one for this store
          // number.
          var supplierProduct = db.SupplierProduct.PickPosValidItem(supplierProducts1, Settings.Shared.StoreNumber);
          var okToAdd = ConfirmAddOnFile(supplierProduct, db);
          if (!okToAdd.Item1)
          {
            e.Valid = false;
            e.ErrorText = okToAdd.Item2;
            return;
          }

          FillRowOnFile(row, supplierProduct, db);
          e.Value = newOrderCd;
          RefreshItemDetail(row.Upc, row.OrderCd, db);
          return;
        }
        else if (_otherOrderableSuppliers.Count > 0)
        {
          var supplierProducts2 = db.SupplierProduct.Where("SupplierSku=@p1 and SupplierId in @p2", new { p1 = newOrderCd, p2 = _otherSupplierIds });
          if (supplierProducts2.Count > 0)
          {
            var supplierProduct2 = db.SupplierProduct.PickPosValidItem(supplierProducts2, Settings.Shared.StoreNumber);
            var okToAdd2 = ConfirmAddOnFile(supplierProduct2, db);
            if (!okToAdd2.Item1)
            {
              e.Valid = false;
              e.ErrorText = okToAdd2.Item2;
              return;
            }

            FillRowOnFile(row, supplierProduct2, db);
            e.Value = newOrderCd;
            RefreshItemDetail(row.Upc, row.OrderCd, db);
            return;
          }
        }

        if (_s.IsDsd.HasValue == false || _s.IsDsd.Value == false)
        {
          var matches = db.ProductXref.Where("SupplierSku=@p1", new { p1 = newOrderCd });
          // A single cross-reference match is used directly.
          if (matches.Count == 1)
          {
            var okToAdd = ConfirmAddXref(matches[0]);
            if (!okToAdd.Item1)
            {
              e.Valid = false;
              e.ErrorText = okToAdd.Item2;
              return;
            }

            FillRowXref(row, matches[0], db, null);
            e.Value = newOrderCd;
            RefreshItemDetail(row.Upc, row.OrderCd, db);
            return;
          }
          else if (matches.Count > 1)
          {
            // Auto-fill with pri=''.
            var match = matches.Where(x => x.PRI == "").SingleOrDefault();
            // If no match has an empty PRI, control falls through to the not-on-file step.
            if (match != null)
            {
              var okToAdd = ConfirmAddXref(match);
              if (!okToAdd.Item1)
              {
                e.Valid = false;
                e.ErrorText = okToAdd.Item2;
                return;
              }

              FillRowXref(row, match, db, null);
              e.Value = newOrderCd;
              RefreshItemDetail(row.Upc, row.OrderCd, db);
              return;
            }
          }
        }

        // Every lookup missed, so the expanded code is accepted and the row is filled as not on
        // file.
        e.Value = newOrderCd;
        FillRowNof(row, newOrderCd);
      }
    }

    /// <summary>
    /// Rejects a missing quantity or one outside the inclusive min-max range, and asks for
    /// confirmation at or above the warning level. For example, with limits 1 and 999 and a warning
    /// level of 100, 150 prompts, 999 prompts, and 1000 is rejected without a prompt.
    /// </summary>
    private void ValidateOrderQty(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      var msg = string.Format("Order quantity is required, and must be between {0:n0} and {1:n0}", _minOrdQty, _maxOrdQty);
      if (e.Value == null)
      {
        e.Valid = false;
        e.ErrorText = msg;
      }
      else
      {
        // Convert.ToInt32 works on the raw editor value, so a decimal value is rounded rather than
        // rejected.
        var work = Convert.ToInt32(e.Value);
        if (work < _minOrdQty || work > _maxOrdQty)
        {
          e.Valid = false;
          e.ErrorText = msg;
        }
        else
        {
          if (work >= _warnOrdQty)
          {
            var answer = Messenger.AskYesNo(string.Format("Do you really want to order {0:n0} cases?", work), this.ParentForm);
            if (answer != System.Windows.Forms.DialogResult.Yes)
            {
              e.Valid = false;
              e.ErrorText = "Enter a different order quantity.";
              return;
            }
          }
          // This is reached only for an in-range quantity that is below the warning level or was
          // confirmed.
          e.Valid = true;
        }
      }
    }

    /// <summary>
    /// Validates a typed UPC and fills the row from a supplier product. The product must exist, and
    /// exactly one supplier product must match, either for this supplier or, failing that, among
    /// the other orderable suppliers. Blank input is accepted unchanged.
    /// </summary>
    private void ValidateUpc(DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
    {
      var newValue = string.Format("{0}", e.Value);
      if (string.IsNullOrWhiteSpace(newValue)) return;

      newValue = StringUtils.ExpandUpc(newValue);

      // Same duplicate handling as for order codes: the existing row's handle is returned in
      // e.Value.
      var existingRow = gvDetail.LocateByValue(0, gcUpc, newValue);
      if (existingRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
      {
        e.Valid = false;
        e.ErrorText = Constants.ExistingRow;
        e.Value = existingRow;
        return;
      }

      using (var db = new AppDb.AppDb(this.NewConnection(), this.Name, null, false, true))
      {
        var row = gvDetail.GetRow(gvDetail.FocusedRowHandle) as AppDb.OrdDetailGridRow;

        var product = db.Product.Get(newValue);
        if (product == null)
        {
          e.Valid = false; 
          e.ErrorText = "Upc " + StringUtils.FormatUpc(newValue) + " is not on file.";
          return;
        }

        var supplierProducts = db.SupplierProduct.Where("SupplierId=@p1 and upc=@p2", new { p1 = _oh.SupplierId, p2 = newValue });
        if (supplierProducts.Count == 0)
        {
          // When this supplier lacks the UPC, another supplier is used only when exactly one of
          // their products matches; zero or several matches reject the edit.
          if (_otherOrderableSuppliers.Count > 0)
          {
            var sps = db.SupplierProduct.Where("Upc=@p1 and SupplierId in @p2", new { p1 = newValue, p2 = _otherSupplierIds });
            if (sps.Count == 1)
            {
              var okToAdd = ConfirmAddOnFile(sps[0], db);
              if (!okToAdd.Item1)
              {
                e.Valid = false;
                e.ErrorText = okToAdd.Item2;
                return;
              }

              FillRowOnFile(row, sps[0], db);
              e.Value = newValue;
              RefreshItemDetail(row.Upc, row.OrderCd, db);
              return;
            }
          }

          e.Valid = false;
          e.ErrorText = "Upc " + StringUtils.ExpandUpc(newValue) + " is not supplied by this supplier";
          return;
        }
        else if (supplierProducts.Count == 1)
        {
          long code;
          // The matched product's SupplierSku must also be a positive number, so the row gets a
          // usable order code.
          if (!long.TryParse(supplierProducts[0].SupplierSku, out code) || code <= 0)
          {
            e.Valid = false;
            e.ErrorText = "Invalid order code '" + supplierProducts[0].SupplierSku + "'";
            return;
          }

          var okToAdd = ConfirmAddOnFile(supplierProducts[0], db);
          if (!okToAdd.Item1)
          {
            e.Valid = false;
            e.ErrorText = okToAdd.Item2;
            return;
          }

          FillRowOnFile(row, supplierProducts[0], db);
          e.Value = newValue;
          RefreshItemDetail(row.Upc, row.OrderCd, db);
          return;
        }
        else
        {
          e.Valid = false; 
          e.ErrorText = StringUtils.FormatUpc(newValue) + " is not orderable by upc code.";
        }
      }
    }

    /// <summary>
    /// Warns when delivery is less than 14 days away. Today's midnight is the base, so a date 13
    /// days ahead, today, or a past date warns, while one exactly 14 days ahead does not.
    /// </summary>
    private void WarnIfAbsAndInside14Days(DateTime delivDt)
    {
      if ((delivDt.Subtract(DateTime.Today).TotalDays < 14))
        Messenger.Warn("ABS flag may not be honored if delivery date is within 14 days.", this.ParentForm);
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Prompts only when the page is dirty. Cancel keeps the page open, Yes saves the header as
    /// Open, and No closes without saving.
    /// </summary>
    private void OrderPage_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (this.IsDirty)
      {
        var answer = Messenger.AskYesNoCancel("Save changes?", this.ParentForm);
        if (answer == System.Windows.Forms.DialogResult.Cancel) e.Cancel = true;
        else if (answer == System.Windows.Forms.DialogResult.Yes) SaveHeader(OrderStatus.Open);
      }
    }

    private void OrderPage_RestoreUISettings(object sender, EventArgs e)
    {
      this.Caption = string.Format("Order {0:n0}", Args.OrdId);
      RefreshAll();
      // RefreshAll has closed the page if the order was deleted.
      if (_oh == null) return;
      // Set only after a successful load, so it stays false when the order was deleted.
      _initialLoadComplete = true;

      if (_oh.AbsFlg == "Y")
        WarnIfAbsAndInside14Days(deDelivDt.DateTime.Date);

      // Leaves the cursor in the new-item row's order code column, ready for entry.
      grdDetail.Focus();
      gvDetail.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
      gvDetail.FocusedColumn = gcOrderCd;
    }

    /// <summary>
    /// Shared change handler for the header editors; any edit marks the page as needing a save.
    /// </summary>
    private void Any_EditValueChanged(object sender, EventArgs e)
    {
      this.IsDirty = true;
    }

    /// <summary>
    /// Starts a new grid line through StartNewRow.
    /// </summary>
    private void biAddItem_ItemClock(object sender, ItemClickEventArgs e)
    {
      StartNewRow();
    }

    private void biBackRoom_ItemClick(object sender, ItemClickEventArgs e)
    {
      // While the toggle is down, the grid shows only lines with stock on hand; releasing it
      // clears that column filter.
      if (biBackRoom.Down) gcQtyOnHand.FilterInfo = new ColumnFilterInfo("[QtyOnHand]>0", "[QtyOnHand]>0");
      else gcQtyOnHand.ClearFilter();
    }

    private void biAuditTrail_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Opens the order's audit trail, keyed by the order id formatted as text.
      var args = new AuditTrailArgs(AuditType.Order, string.Format("{0:g0}", Args.OrdId));
      UIController.CreatePlugin(args);
    }

    private void biClose_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Saves the header as Closed, then repaints it and re-applies the control states for the new
    /// status.
    /// </summary>
    private void biCloseOrder_ItemClick(object sender, ItemClickEventArgs e)
    {
      SaveHeader(OrderStatus.Closed);
      HeaderToScreen();
      SetEnabled();
    }

    /// <summary>
    /// Copies the order into a new one with the supplier's next scheduled delivery date, or today
    /// when none exists. Header totals are built up per copied line and written once at the end.
    /// The user chooses beforehand whether not-on-file lines are carried over or listed in a
    /// report.
    /// </summary>
    private void biCopy_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Ask whether to carry not-on-file items to new order.
      var answer = Messenger.AskYesNoCancel("Carry over not-on-file items to the new order?", this.ParentForm);
      if (answer == System.Windows.Forms.DialogResult.Cancel) return;
      bool keepNof = answer == System.Windows.Forms.DialogResult.Yes;

      using (new CydeRex.CursorChanger())
      {
        using (var db = new AppDb.AppDb(this.NewConnection(), this.Name, string.Format("Copy order {0:n0}", Args.OrdId), false, true))
        {
          var oh = db.OrdHeader.Get(this.Args.OrdId);
          if (oh == null)
          {
            Messenger.Warn("Order deleted by another user.", this.ParentForm);
            this.Close();
            return;
          }

          // Try to find next supplier schedule.
          var delivDt = DateTime.Today;
          var ss = db.SupplierSchedule.Next(oh.SupplierId);
          if (ss != null) delivDt = ss.DeliveryDate;

          // Start new order and copy items.
          var newOrdId = db.OrdHeader.Insert(new AppDb.OrdHeader
          {
            SupplierId = oh.SupplierId,
            DelivDt = delivDt,
            PoNmbr = oh.PoNmbr,
            CustomMixFlg = oh.CustomMixFlg
          });

          var newOh = db.OrdHeader.Get(newOrdId);

          // Source lines are read for the new delivery date, so cost and allowance reflect that
          // date.
          var ds = db.OrdDetail.AllForReview(oh.OrdId, Settings.Shared.StoreNumber, delivDt);
          var skippedList = new List<string>();
          foreach (var row in ds)
          {
            var newRow = new AppDb.OrdDetail();
            newRow.OrdId = newOrdId;
            newRow.OrderCd = row.OrderCd;
            newRow.SupplierId = row.SupplierId;
            newRow.Upc = row.Upc;
            newRow.OrderQty = row.OrderQty;
            newRow.CaseCost = row.ProductCost;
            newRow.CaseDeal = row.AllowAmt;
            // Extended cost is quantity times cost minus quantity times allowance. For example, 10
            // cases at 25.00 with a 2.00 allowance gives 250 - 20 = 230.
            newRow.ExtCost = (newRow.OrderQty * row.ProductCost) - (newRow.OrderQty * row.AllowAmt);
            newRow.ConvUnits = 0;
            newRow.LineType = row.LineType;

            // A line with neither a brand name nor a brand description counts as not on file.
            if ((string.IsNullOrEmpty(row.BrandName) && string.IsNullOrEmpty(row.BrandItemDescription)))
            {
              if (keepNof) newRow.LineType = Constants.Nof;
              else
              {
                skippedList.Add("Skipped not-on-file item:  Upc=" + StringUtils.FormatUpc(row.Upc) + ", OrderCd=" + StringUtils.FormatSku(row.OrderCd));
                continue;
              }
            }

            // Line numbers and header totals are updated only for lines that are actually
            // inserted, so skipped lines leave no gaps.
            newRow.LineNmbr = db.OrdDetail.NextLineNmbr(newOrdId);
            newOh.LineCount++;
            newOh.CaseCount += newRow.OrderQty;
            newOh.TotalCost += newRow.ExtCost;
            db.OrdDetail.Insert(newRow);
          }

          db.OrdHeader.Update(newOh);

          // Opening the new order is optional; the skipped-items report is shown either way.
          if (System.Windows.Forms.DialogResult.OK == Messenger.AskOkCancel(string.Format("Open new order {0:n0} now?", newOrdId), this.ParentForm))
            UIController.CreatePlugin(new OrderPageStartArgs(newOrdId));

          if (skippedList.Count > 0)
          {
            var argsSkipped = new GenericReportArgs(string.Format("Items Skipped Copying Order {0:n0}", oh.OrdId), skippedList);
            UIController.CreatePlugin(argsSkipped);
          }
        }
      }
    }

    /// <summary>
    /// Deletes the lines selected in the detail grid.
    /// </summary>
    private void biDeleteLines_ItemClick(object sender, ItemClickEventArgs e)
    {
      DeleteSelectedDetailRows();
    }

    /// <summary>
    /// Asks whether to open all or only the selected items, then hands their UPCs to the shared
    /// UPC-list handler. Nothing happens on Cancel or when the list is empty.
    /// </summary>
    private void biEditItems_ItemClick(object sender, ItemClickEventArgs e)
    {
      List<string> upcs = new List<string>();
      using (var askform = new AskAllOrSelectedForm(gvDetail.RowCount, gvDetail.SelectedRowsCount))
      {
        var result = askform.ShowDialog(this);
        if (result == System.Windows.Forms.DialogResult.Cancel) return;
        else if (askform.Result == AskAllOrSelectedForm.AllOrSelectedResult.Selected) upcs = GetSelectedUpcs();
        else upcs = GetAllUpcs();
      }
      if (upcs.Count == 0) return;
      SharedUtils.HandleOpenUpcList(upcs);
    }

    private void biPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Print headers come from the loaded _s and _oh, so unsaved screen edits do not appear on
      // the printout.
      ghDetail.PrintHeaderALeft = string.Format("Supplier: {0}-{1}\r\nDeliv Dt: {2:ddd M/d/yy}\r\nPO Nmbr:{3}", _s.SupplierId, _s.SupplierName, _oh.DelivDt, _oh.PoNmbr);
      ghDetail.PrintHeaderBCenter = string.Format("Order {0}", _oh.OrdId);
      ghDetail.PrintHeaderCRight = string.Format("Cases: {0:n0}\r\nLines: {1:n0}\r\nEst. Cost: {2:n2}", _oh.CaseCount, _oh.LineCount, _oh.TotalCost);
      // l r t b
      ghDetail.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 100, 50);
      ghDetail.PrintGrid();
    }

    /// <summary>
    /// Reloads the whole page from the database.
    /// </summary>
    private void biRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
      using (new CydeRex.CursorChanger())
      {
        RefreshAll();
      }
    }

    /// <summary>
    /// Saves the header back to Open and re-enables editing for the repainted page.
    /// </summary>
    private void biReopen_ItemClick(object sender, ItemClickEventArgs e)
    {
      SaveHeader(OrderStatus.Open);
      HeaderToScreen();
      SetEnabled();
    }

    /// <summary>
    /// Saves only the header fields and keeps the order Open.
    /// </summary>
    private void biSave_ItemClick(object sender, ItemClickEventArgs e)
    {
      SaveHeader(OrderStatus.Open);
    }
    #endregion
  }
}
