/*
 * Lets the user put one item, identified by a UPC, onto a supplier order: either an open order
 * picked from the grid or a new order header created when the user saves. On load it fills the
 * supplier lookup, the read-only item fields and the grid of open orders returned for the UPC.
 * Each focus change in the grid restarts a 200 ms timer. When the timer ticks, the focused order's
 * header and the item's detail line (if any) are loaded into the edit fields, and that detail is
 * cached in _focusedOrdDetail for the delete button. Saving inserts or updates the detail line and
 * adjusts the header's line count, case count and total cost in one transaction, then closes with
 * OK. Deleting removes the cached detail line, reverses its totals, and offers to delete the
 * header once it has no lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WELVANIX.Common;
using WELVANIX.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using WELVANIX.UI.Controls;

namespace CydeRex.Store
{
  /// <summary>
  /// After an OK result, LastOrderId holds the id of the order that received the item.
  /// </summary>
  public class CpiOrderingDecisionForm : XtraForm
  {
    /// <summary>
    /// Set to true only by CreateNewOrder; when true, okButton_Click inserts a new header instead
    /// of using the grid's focused order.
    /// </summary>
    bool _isNewOrder = false;
    string _upc;
    SupplierService _supSvc = new SupplierService();
    /// <summary>
    /// Keyed by supplier id and filled once on load. okButton_Click reads the supplier's SKU and
    /// cost from it, so a header whose supplier is missing here makes the indexer there throw
    /// KeyNotFoundException.
    /// </summary>
    Dictionary<string, SupplierProductEntity> _suppProds = new Dictionary<string, SupplierProductEntity>();
    SimpleButton okButton;
    SimpleButton cancelButton;
    SimpleButton deleteButton;
    SimpleButton newOrderButton;
    private DevExpress.XtraGrid.GridControl odOrderGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView odOrderGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gcOrderId;
    private DevExpress.XtraGrid.Columns.GridColumn gcOrderSupplier;
    private DevExpress.XtraGrid.Columns.GridColumn gcOrderPoNum;
    private DevExpress.XtraGrid.Columns.GridColumn gcOrderCases;
    private DevExpress.XtraGrid.Columns.GridColumn gcOrderStatus;
    private LookUpEdit supplierLookUp;
    private DateEdit deliveryDateEdit;
    private TextEdit casesTextEdit;
    private LabelControl labelControl1;
    private LabelControl labelControl4;
    private LabelControl labelControl5;
    /// <summary>
    /// Debounces grid focus changes; the designer sets its interval to 200 ms.
    /// </summary>
    private System.Windows.Forms.Timer cpiOrderGridTimer;

    /// <summary>
    /// Detail line of this item in the focused order, or null when the item is not on that order;
    /// written by RefreshFocusedOrderDetail and read by deleteButton_Click.
    /// </summary>
    private OrdDetail _focusedOrdDetail = null;  
    private DevExpress.XtraGrid.Columns.GridColumn gcOrderDeliveryDate;
    private DevExpress.XtraEditors.LabelControl msgLabel;
    private DevExpress.XtraEditors.GroupControl orderInfoGroupControl;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.TextEdit sizeUomTextEdit;
    private DevExpress.XtraEditors.TextEdit brandNameTextEdit;
    private DevExpress.XtraEditors.TextEdit brandItemDescriptionTextEdit;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.TextEdit poNumTextEdit;
    private XtraGridHelper odOrderGridHelper;
    private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit riDeliveryDateEdit;
    
    /// <summary>
    /// -1 means no order; the constructor only replaces it with a positive id.
    /// </summary>
    int _lastOrderId = -1;  

    /// <summary>
    /// Default builder
    /// </summary>
    public CpiOrderingDecisionForm( string upc, int lastOrderId) 
      :base()
    {
      InitializeComponent();
      _upc = upc;
      // A zero or negative id keeps -1, so Load does not try to focus a row.
      if ( lastOrderId > 0 )
        _lastOrderId = lastOrderId;
    }

    /// <summary>
    /// Set the last Order Id
    /// </summary>
    public  int LastOrderId
    {
      get { return _lastOrderId; }
      set { _lastOrderId = value; }      
    }


    #region Event Handlers
    void CpiOrderingDecisionForm_Load(object sender, EventArgs e)
    {
      // Populate the lookup with the suppliers.
      System.Data.DataTable suppDt = _supSvc.FindSuppliersByUpc( _upc, true, true, true, true );
      // The lookup's ValueMember is SupplierId and its DisplayMember is SupplierName, both columns
      // of this table.
      supplierLookUp.Properties.DataSource = suppDt;
      this.Text = string.Format("Ordering Item {0}", StringUtils.FormatUpc( _upc ));

      // Load up entity stuff
      ProductService pSvc = new ProductService();
      // The product's SupplierProduct collection and Brand are read below.
      ProductEntity p = pSvc.GetProductByUpcWithAllDetails(_upc);

      // Build the supplier product dictionary.
      EntityCollection<SupplierProductEntity> sprods = p.SupplierProduct;
      // Dictionary.Add throws on a duplicate supplier id.
      foreach ( SupplierProductEntity sp in sprods )
        _suppProds.Add( sp.SupplierId, sp );

      // Set item data
      brandItemDescriptionTextEdit.Text = p.BrandItemDescription;
      brandNameTextEdit.Text = p.Brand.BrandName;
      sizeUomTextEdit.Text = String.Format( "{0}{1}", p.ProductSize, p.ProductUom);

      brandItemDescriptionTextEdit.Text = p.BrandItemDescription;
      brandNameTextEdit.Text = p.Brand.BrandName;
      sizeUomTextEdit.Text = String.Format("{0}{1}", p.ProductSize, p.ProductUom);

      // Set delivery date stuff.
      deliveryDateEdit.DateTime = DateTime.Now;
      // Overrides the designer's 1900 minimum so a past delivery date cannot be picked.
      deliveryDateEdit.Properties.MinValue = DateTime.Today;

      // Load up the open orders.
      RefreshOpenOrders();

      // Supplier, date and PO stay display-only for existing orders until CreateNewOrder unlocks
      // them; the cases field stays editable.
      ConfigureControlsForReadOnly( true );

      // Since the lookups are bound, we need to force load them so the grid can do grouping
      // and sorting.
      odOrderGrid.ForceInitialize();

      // If the lastOrderId is set, focus on that order.
      if (_lastOrderId > 0)
      {
        // Returns a negative handle when no row holds _lastOrderId.
        int rowHandle = odOrderGridView.LocateByValue(0, gcOrderId, _lastOrderId);
        if (rowHandle > 0)
          odOrderGridView.FocusedRowHandle = rowHandle;
      }

      // Setup for a new order if none exist
      System.Data.DataTable orderDt = odOrderGrid.DataSource as System.Data.DataTable;
      // With no open orders the form starts directly in new-order mode.
      if ( orderDt.Rows.Count == 0 )
        CreateNewOrder();
    }

    /// <summary>
    /// Handler for the 'New Order' button.
    /// </summary>
    void newOrderButton_Click(object sender, EventArgs e)
    {
      CreateNewOrder();
    }

    /// <summary>
    /// Creates the objects necessary to add this item to a supplier's new order.  The data grid is
    /// disabled.
    /// </summary>
    void CreateNewOrder()
    {
      // Disabling the grid stops focus changes from loading another order into the fields while a
      // new order is being composed.
      ConfigureControl(odOrderGrid, false);
      ConfigureControlsForReadOnly( false );
      casesTextEdit.EditValue = "1";
      _isNewOrder = true;

      // Disabled controls
      ConfigureControl(newOrderButton, false);
      ConfigureControl(deleteButton, false);
      // Sets the OK button to "Add" and hides the "already in order" hint.
      RefreshMsgLabelVisibility(false);

      //Select the first supplier.
      supplierLookUp.EditValue = supplierLookUp.Properties.GetDataSourceValue(supplierLookUp.Properties.ValueMember, 0);

      // Calculate a default delivery date
      string supId = supplierLookUp.EditValue.ToString();
      // The default delivery date comes from the schedule of the first supplier in the lookup.
      deliveryDateEdit.DateTime = _supSvc.GetNextDeliveryDate(supId);

      // Set the PO Number
      poNumTextEdit.Text = UIController.UserName;

      // Give focus to Cases
      casesTextEdit.Focus();
      // Selecting the default "1" lets the first keystroke replace it.
      casesTextEdit.SelectAll();
    }

    /// <summary>
    /// Helper to configure controls for ordering state.
    /// </summary>
    void ConfigureControl(Control ctrl, bool isEnabled)
    {
      // Only SimpleButton and GridControl are handled; other control types are left unchanged.
      if (ctrl is SimpleButton)
      {
        SimpleButton sb = ctrl as SimpleButton;
        sb.Enabled = isEnabled;
      }

      if (ctrl is DevExpress.XtraGrid.GridControl)
      {
        DevExpress.XtraGrid.GridControl g = ctrl as DevExpress.XtraGrid.GridControl;
        g.Enabled = isEnabled;
      }

    }

    /// <summary>
    /// The cases field and grid are not affected here.
    /// </summary>
    void ConfigureControlsForReadOnly( bool isReadOnly )
    {
      supplierLookUp.Properties.ReadOnly = isReadOnly;
      deliveryDateEdit.Properties.ReadOnly = isReadOnly;
      poNumTextEdit.Properties.ReadOnly = isReadOnly;
    }


    /// <summary>
    /// Refreshes the view's table data source with open orders for requested item.
    /// </summary>
    void RefreshOpenOrders()
    {
      // Each database access opens its own AppDb on a new connection, which is disposed by the
      // using block.
      using (AppDb appDb = new AppDb(CydeRex.App.Instance.Connection.NewConnection(null, null), "CpiOrderingDecisionForm", null, false, true))
      {
        // Load reads this DataSource back through an "as DataTable" cast and uses Rows.Count.
        odOrderGrid.DataSource = appDb.OrdHeader.FindOpenByUpc( _upc );       
      }
    }

    /// <summary>
    /// Gets the order code for a given supplier id.
    /// </summary>
    string GetOrderCd( string supplierId )
    {
      if ( !_suppProds.ContainsKey( supplierId ) )
        return null;

      return _suppProds[supplierId].SupplierSku;
    }

    /// <summary>
    /// Refresh
    /// </summary>
    void RefreshFocusedOrderDetail()
    {
      using (AppDb appDb = new AppDb(CydeRex.App.Instance.Connection.NewConnection(null, null), "CpiOrderingDecisionForm", null, false, true))
      {
        // Runs from the timer tick, so the cast reads whichever row is focused once scrolling
        // pauses.
        int ordId = (int)odOrderGridView.GetFocusedRowCellValue(gcOrderId);
        OrdHeader ordHdr = appDb.OrdHeader.Get(ordId, null);

        supplierLookUp.EditValue = ordHdr.SupplierId;
        deliveryDateEdit.DateTime = ordHdr.DelivDt;
        poNumTextEdit.Text = ordHdr.PoNmbr;

        // With no detail line, the cases field shows 1 as the default quantity.
        int orderQty = 1;
        bool itemInOrder = false;
        OrdDetail ordDetail = appDb.OrdDetail.GetByUpc(ordId, _upc,null );
        if ( ordDetail != null )
        {
          orderQty = ordDetail.OrderQty;
          itemInOrder = true;
        }

        _focusedOrdDetail = ordDetail;

        // When the item is already on the order, OK becomes "Update", the hint shows and Delete is
        // enabled; otherwise Delete is disabled.
        RefreshMsgLabelVisibility(itemInOrder);
        ConfigureControl(deleteButton, itemInOrder);
        casesTextEdit.EditValue = orderQty;
      }
    }

    /// <summary>
    /// Set visibility of the label.
    /// </summary>
    void RefreshMsgLabelVisibility(bool visible)
    {
      if (visible)
      {
        okButton.Text = "Update";
        msgLabel.Visible = true;
      }
      else
      {
        okButton.Text = "Add";
        msgLabel.Visible = false;
      }
    }
    #endregion

    #region Event Handlers
    void cancelButton_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// Handles the focused row change by kicking off a timer to update the form
    /// with the latest information.  If you don't do this, heavy scrolling through the
    /// grid will getyou lots of refreshes.  So we have a timer to wait until the browsing stops.
    /// </summary>
    void cpiOrderGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      // Turning the timer off and on restarts its countdown, so a tick fires only after 200 ms
      // with no further focus change.
      if ( cpiOrderGridTimer.Enabled )
        cpiOrderGridTimer.Enabled = false;

      cpiOrderGridTimer.Enabled = true;
    }

    /// <summary>
    /// Handls the delete button presses.
    /// </summary>
    void deleteButton_Click(object sender, EventArgs e)
    {
      int ordId = (int)odOrderGridView.GetFocusedRowCellValue(gcOrderId);

      // Confirm
      DialogResult res = Messenger.AskYesNo( string.Format("Delete '{0}' from order {1}?", 
           StringUtils.FormatUpc(_upc), ordId), this.ParentForm );
      
      // Any answer other than No goes ahead with the delete.
      if (res == DialogResult.No)
        return;

      using (AppDb appDb = new AppDb(CydeRex.App.Instance.Connection.NewConnection(null, null), "CpiOrderingDecisionForm", null, false, true))
      {
        // The detail delete and the header total update commit together.
        using (System.Data.SqlClient.SqlTransaction txn = appDb.Cn.BeginTransaction())
        {
          OrdHeader ord = appDb.OrdHeader.Get(ordId, txn);
          if (ord == null)
            return;

          // Re-reads the cached detail by its key (order id and order code) inside the transaction
          // to get its current quantity and cost.
          OrdDetail ordDetail = appDb.OrdDetail.Get(_focusedOrdDetail.OrdId, _focusedOrdDetail.OrderCd, txn);
          if (ordDetail != null)
          {
            appDb.OrdDetail.Delete(ordDetail.OrdId, ordDetail.OrderCd, txn);
            // Reverses the line's contribution: with qty 3 and ExtCost 30 on a header of 10 cases
            // and 100 total, the header becomes 7 cases and 70 total, with one fewer line.
            ord.LineCount--;
            ord.CaseCount -= ordDetail.OrderQty;
            ord.TotalCost -= ordDetail.ExtCost;
            appDb.OrdHeader.Update(ord, txn);
            txn.Commit();
            // Writes the new case count into the grid cell so the Cases column changes without
            // re-querying.
            odOrderGridView.SetFocusedRowCellValue(gcOrderCases, ord.CaseCount);
          }

          if (ord.LineCount == 0)
          {
            DialogResult result = Messenger.AskYesNo(String.Format("Order {0} is now empty.  Delete it?", ordId), this);
            // The header delete passes the current user and the form name, and null for the
            // transaction argument.
            if (result == DialogResult.Yes)
              appDb.OrdHeader.Delete(ord.OrdId, CydeRex.App.Instance.User, this.Name, null);
          }
        }
      }
    }

    /// <summary>
    /// Timer event handler executed when the user pauses on focus changing
    /// in the order grid.
    /// </summary>
    void cpiOrderGridTimer_Tick(object sender, EventArgs e)
    {
      cpiOrderGridTimer.Enabled = false;
      RefreshFocusedOrderDetail();
    }

    /// <summary>
    /// Handler for the OK buittion.  Creates and/or uses a supplier order.
    /// </summary>
    void okButton_Click(object sender, EventArgs e)
    {
      // Nothing is saved until a supplier is chosen.
      if (supplierLookUp.EditValue == null)
        return;

      // The mask limits the text to at most three digits, so a non-empty value converts to 0
      // through 999.
      if (string.IsNullOrEmpty(casesTextEdit.Text))
      {
        casesTextEdit.Focus();
        return;
      }

      int ordId = 0;
      using (AppDb appDb = new AppDb(CydeRex.App.Instance.Connection.NewConnection(null, null), "CpiOrderingDecisionForm", null, false, true))
      {
        using (System.Data.SqlClient.SqlTransaction txn = appDb.Cn.BeginTransaction())
        {
          // Create an order if necessary.
          if (_isNewOrder)
          {
            OrdHeader newOrdHeader = new OrdHeader();
            // EditValue holds the SupplierId value member of the chosen row.
            newOrdHeader.SupplierId = (string)supplierLookUp.EditValue;
            newOrdHeader.DelivDt = deliveryDateEdit.DateTime;
            newOrdHeader.PoNmbr = poNumTextEdit.Text;
            // Insert it and get the new ordid.
            ordId = appDb.OrdHeader.Insert(newOrdHeader, txn);
          }
          else
          {
            // For an existing order, the focused grid row supplies the id.
            ordId = (int)odOrderGridView.GetFocusedRowCellValue(gcOrderId);
          }

          // Load the order
          OrdHeader ordHdr = appDb.OrdHeader.Get(ordId, txn);
          // The supplier is taken from the saved header, not from the lookup, to pick the SKU and
          // cost.
          SupplierProductEntity suppProd = _suppProds[ordHdr.SupplierId];
          int orderQty = Convert.ToInt32(casesTextEdit.Text);

          // Get the detail and update it.
          OrdDetail ordDetail = appDb.OrdDetail.Get( ordHdr.OrdId, suppProd.SupplierSku, txn );
          // The detail line is keyed by order id and supplier SKU; null means the item is not yet
          // on this order.
          if ( ordDetail == null )
          {
            // Build a new one.
            OrdDetail detail = new OrdDetail();
            detail.OrdId = ordHdr.OrdId;
            detail.OrderCd = suppProd.SupplierSku;
            detail.SupplierId = suppProd.SupplierId;
            detail.Upc = suppProd.Upc;
            detail.OrderQty = orderQty;

            // Use the most recent allowance batch for this item/date
            detail.CaseCost = suppProd.ProductCost;
            // Gets the allowances active for this UPC on the order's delivery date.
            List<AllowanceFindResult> allows = appDb.AllowanceBatchDetail.FindActiveByUpcEffDt(suppProd.Upc, ordHdr.DelivDt, txn);
            // All active allowance amounts are added into one per-case deal; an empty list gives
            // 0.
            detail.CaseDeal = allows.Sum(x => x.Amount);
            // Example: qty 4, CaseCost 12.50 and CaseDeal 1.25 give 50 - 5 = 45.
            detail.ExtCost = (detail.OrderQty * detail.CaseCost) - (detail.OrderQty * detail.CaseDeal);

            detail.ConvUnits = 0;
            detail.LineType = "OnFile";
            // The line number is the next free one on this order, read within the same
            // transaction.
            detail.LineNmbr = appDb.OrdDetail.NextLineNmbr( ordHdr.OrdId, txn );

            // Header totals grow by the new line's values.
            ordHdr.LineCount++;
            ordHdr.CaseCount += detail.OrderQty;
            ordHdr.TotalCost += detail.ExtCost;

            // The detail insert and header update are committed together.
            appDb.OrdDetail.Insert( detail, txn );
            appDb.OrdHeader.Update(ordHdr, txn);
            txn.Commit();
          }
          else
          {
            // Subtract out the old values
            ordHdr.CaseCount -= ordDetail.OrderQty;
            // The old line values come off the header before the new ones are added. Example: old
            // qty 2 and ExtCost 20 on a header of 10 cases and 100 total; a new qty of 5 at cost
            // 10 with no deal leaves it at 13 cases and 130.
            ordHdr.TotalCost -= ordDetail.ExtCost;

            // Update and save the detail
            ordDetail.OrderQty = orderQty;
            // Uses the current supplier product cost but keeps the CaseDeal stored on the line;
            // allowances are not queried again.
            ordDetail.ExtCost = (orderQty * suppProd.ProductCost) - (orderQty * ordDetail.CaseDeal);

            // Update and save the header
            ordHdr.CaseCount += ordDetail.OrderQty;
            ordHdr.TotalCost += ordDetail.ExtCost;
            appDb.OrdDetail.Update(ordDetail, txn);
            appDb.OrdHeader.Update(ordHdr, txn);
            txn.Commit();
          }
        }
      }

      // The id is stored before closing so LastOrderId reports the order just written.
      _lastOrderId = ordId;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }
    #endregion

    #region Component Designer generated code
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The components container holds the timer and the grid helper, so disposing it releases both.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.riDeliveryDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.okButton = new DevExpress.XtraEditors.SimpleButton();
      this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
      this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
      this.newOrderButton = new DevExpress.XtraEditors.SimpleButton();
      this.odOrderGrid = new DevExpress.XtraGrid.GridControl();
      this.odOrderGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcOrderSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcOrderPoNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcOrderCases = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcOrderDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
      this.supplierLookUp = new DevExpress.XtraEditors.LookUpEdit();
      this.deliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.casesTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.cpiOrderGridTimer = new System.Windows.Forms.Timer(this.components);
      this.msgLabel = new DevExpress.XtraEditors.LabelControl();
      this.orderInfoGroupControl = new DevExpress.XtraEditors.GroupControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.poNumTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.sizeUomTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.brandNameTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.brandItemDescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.odOrderGridHelper = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.riDeliveryDateEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riDeliveryDateEdit.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.odOrderGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.odOrderGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierLookUp.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.casesTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).BeginInit();
      this.orderInfoGroupControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.poNumTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sizeUomTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.brandNameTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.brandItemDescriptionTextEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.odOrderGridHelper)).BeginInit();
      this.SuspendLayout();
      // 
      // riDeliveryDateEdit
      // 
      this.riDeliveryDateEdit.AutoHeight = false;
      this.riDeliveryDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.riDeliveryDateEdit.Name = "riDeliveryDateEdit";
      // 
      // okButton
      // 
      this.okButton.Location = new System.Drawing.Point(150, 131);
      this.okButton.Name = "okButton";
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 5;
      this.okButton.Text = "Add";
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Location = new System.Drawing.Point(396, 131);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 8;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // deleteButton
      // 
      this.deleteButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.deleteButton.Location = new System.Drawing.Point(315, 131);
      this.deleteButton.Name = "deleteButton";
      this.deleteButton.Size = new System.Drawing.Size(75, 23);
      this.deleteButton.TabIndex = 7;
      this.deleteButton.Text = "Delete";
      this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
      // 
      // newOrderButton
      // 
      this.newOrderButton.Location = new System.Drawing.Point(234, 131);
      this.newOrderButton.Name = "newOrderButton";
      this.newOrderButton.Size = new System.Drawing.Size(75, 23);
      this.newOrderButton.TabIndex = 6;
      this.newOrderButton.Text = "New Order";
      this.newOrderButton.Click += new System.EventHandler(this.newOrderButton_Click);
      // 
      // odOrderGrid
      // 
      this.odOrderGrid.Location = new System.Drawing.Point(5, 88);
      this.odOrderGrid.MainView = this.odOrderGridView;
      this.odOrderGrid.Name = "odOrderGrid";
      this.odOrderGrid.ShowOnlyPredefinedDetails = true;
      this.odOrderGrid.Size = new System.Drawing.Size(479, 231);
      this.odOrderGrid.TabIndex = 0;
      this.odOrderGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.odOrderGridView});
      // 
      // odOrderGridView
      // 
      this.odOrderGridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
      this.odOrderGridView.Appearance.HeaderPanel.Options.UseFont = true;
      this.odOrderGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOrderId,
            this.gcOrderSupplier,
            this.gcOrderPoNum,
            this.gcOrderCases,
            this.gcOrderDeliveryDate,
            this.gcOrderStatus});
      this.odOrderGridView.GridControl = this.odOrderGrid;
      this.odOrderGridView.Name = "odOrderGridView";
      this.odOrderGridView.OptionsBehavior.ReadOnly = true;
      this.odOrderGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.odOrderGridView.OptionsView.ColumnAutoWidth = false;
      this.odOrderGridView.OptionsView.ShowGroupPanel = false;
      this.odOrderGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcOrderId, DevExpress.Data.ColumnSortOrder.Ascending)});
      this.odOrderGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.cpiOrderGridView_FocusedRowChanged);
      // 
      // gcOrderId
      // 
      this.gcOrderId.Caption = "Order Id";
      this.gcOrderId.DisplayFormat.FormatString = "n0";
      this.gcOrderId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcOrderId.FieldName = "OrdId";
      this.gcOrderId.Name = "gcOrderId";
      this.gcOrderId.OptionsColumn.AllowEdit = false;
      this.gcOrderId.Visible = true;
      this.gcOrderId.VisibleIndex = 0;
      this.gcOrderId.Width = 70;
      // 
      // gcOrderSupplier
      // 
      this.gcOrderSupplier.Caption = "Supplier";
      this.gcOrderSupplier.FieldName = "SupplierName";
      this.gcOrderSupplier.Name = "gcOrderSupplier";
      this.gcOrderSupplier.OptionsColumn.AllowEdit = false;
      this.gcOrderSupplier.Visible = true;
      this.gcOrderSupplier.VisibleIndex = 1;
      this.gcOrderSupplier.Width = 150;
      // 
      // gcOrderPoNum
      // 
      this.gcOrderPoNum.Caption = "PO #";
      this.gcOrderPoNum.FieldName = "PoNmbr";
      this.gcOrderPoNum.Name = "gcOrderPoNum";
      this.gcOrderPoNum.OptionsColumn.AllowEdit = false;
      this.gcOrderPoNum.Visible = true;
      this.gcOrderPoNum.VisibleIndex = 2;
      this.gcOrderPoNum.Width = 69;
      // 
      // gcOrderCases
      // 
      this.gcOrderCases.Caption = "Cases";
      this.gcOrderCases.DisplayFormat.FormatString = "n0";
      this.gcOrderCases.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.gcOrderCases.FieldName = "CaseCount";
      this.gcOrderCases.Name = "gcOrderCases";
      this.gcOrderCases.OptionsColumn.AllowEdit = false;
      this.gcOrderCases.Visible = true;
      this.gcOrderCases.VisibleIndex = 3;
      this.gcOrderCases.Width = 60;
      // 
      // gcOrderDeliveryDate
      // 
      this.gcOrderDeliveryDate.Caption = "Delivery Date";
      this.gcOrderDeliveryDate.ColumnEdit = this.riDeliveryDateEdit;
      this.gcOrderDeliveryDate.DisplayFormat.FormatString = "ddd M/d/y";
      this.gcOrderDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.gcOrderDeliveryDate.FieldName = "DelivDt";
      this.gcOrderDeliveryDate.Name = "gcOrderDeliveryDate";
      this.gcOrderDeliveryDate.OptionsColumn.AllowEdit = false;
      this.gcOrderDeliveryDate.Visible = true;
      this.gcOrderDeliveryDate.VisibleIndex = 4;
      this.gcOrderDeliveryDate.Width = 96;
      // 
      // gcOrderStatus
      // 
      this.gcOrderStatus.Caption = "Status";
      this.gcOrderStatus.FieldName = "OrderStatus";
      this.gcOrderStatus.Name = "gcOrderStatus";
      this.gcOrderStatus.OptionsColumn.AllowEdit = false;
      // 
      // supplierLookUp
      // 
      this.supplierLookUp.Location = new System.Drawing.Point(93, 25);
      this.supplierLookUp.Name = "supplierLookUp";
      this.supplierLookUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.supplierLookUp.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierId", "Id", 20, DevExpress.Utils.FormatType.Numeric, "n0", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SupplierName", "Name", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.supplierLookUp.Properties.DisplayMember = "SupplierName";
      this.supplierLookUp.Properties.NullText = "[Choose a Supplier]";
      this.supplierLookUp.Properties.ValueMember = "SupplierId";
      this.supplierLookUp.Size = new System.Drawing.Size(381, 20);
      this.supplierLookUp.TabIndex = 1;
      // 
      // deliveryDateEdit
      // 
      this.deliveryDateEdit.EditValue = null;
      this.deliveryDateEdit.Location = new System.Drawing.Point(93, 51);
      this.deliveryDateEdit.Name = "deliveryDateEdit";
      this.deliveryDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.deliveryDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deliveryDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.deliveryDateEdit.Properties.MinValue = new System.DateTime(1900, 1, 1, 12, 30, 0, 0);
      this.deliveryDateEdit.Size = new System.Drawing.Size(213, 20);
      this.deliveryDateEdit.TabIndex = 2;
      // 
      // casesTextEdit
      // 
      this.casesTextEdit.Location = new System.Drawing.Point(93, 103);
      this.casesTextEdit.Name = "casesTextEdit";
      this.casesTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
      this.casesTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.casesTextEdit.Size = new System.Drawing.Size(116, 20);
      this.casesTextEdit.TabIndex = 4;
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(10, 28);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(38, 13);
      this.labelControl1.TabIndex = 10;
      this.labelControl1.Text = "Supplier";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(10, 54);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(65, 13);
      this.labelControl4.TabIndex = 13;
      this.labelControl4.Text = "Delivery Date";
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(10, 106);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(29, 13);
      this.labelControl5.TabIndex = 14;
      this.labelControl5.Text = "Cases";
      // 
      // cpiOrderGridTimer
      // 
      this.cpiOrderGridTimer.Interval = 200;
      this.cpiOrderGridTimer.Tick += new System.EventHandler(this.cpiOrderGridTimer_Tick);
      // 
      // msgLabel
      // 
      this.msgLabel.Appearance.Image = global::CydeRex.UI.Properties.Resources.information2;
      this.msgLabel.Appearance.Options.UseImage = true;
      this.msgLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.msgLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.msgLabel.Location = new System.Drawing.Point(215, 102);
      this.msgLabel.Name = "msgLabel";
      this.msgLabel.Size = new System.Drawing.Size(33, 25);
      this.msgLabel.TabIndex = 17;
      this.msgLabel.ToolTip = "Item already in order.  The qty can be updated.";
      this.msgLabel.Visible = false;
      // 
      // orderInfoGroupControl
      // 
      this.orderInfoGroupControl.Controls.Add(this.labelControl7);
      this.orderInfoGroupControl.Controls.Add(this.poNumTextEdit);
      this.orderInfoGroupControl.Controls.Add(this.newOrderButton);
      this.orderInfoGroupControl.Controls.Add(this.msgLabel);
      this.orderInfoGroupControl.Controls.Add(this.deleteButton);
      this.orderInfoGroupControl.Controls.Add(this.supplierLookUp);
      this.orderInfoGroupControl.Controls.Add(this.cancelButton);
      this.orderInfoGroupControl.Controls.Add(this.okButton);
      this.orderInfoGroupControl.Controls.Add(this.labelControl5);
      this.orderInfoGroupControl.Controls.Add(this.deliveryDateEdit);
      this.orderInfoGroupControl.Controls.Add(this.labelControl4);
      this.orderInfoGroupControl.Controls.Add(this.casesTextEdit);
      this.orderInfoGroupControl.Controls.Add(this.labelControl1);
      this.orderInfoGroupControl.Location = new System.Drawing.Point(5, 324);
      this.orderInfoGroupControl.Name = "orderInfoGroupControl";
      this.orderInfoGroupControl.Size = new System.Drawing.Size(479, 161);
      this.orderInfoGroupControl.TabIndex = 18;
      this.orderInfoGroupControl.Text = "Order";
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(10, 80);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(54, 13);
      this.labelControl7.TabIndex = 19;
      this.labelControl7.Text = "PO Number";
      // 
      // poNumTextEdit
      // 
      this.poNumTextEdit.Location = new System.Drawing.Point(93, 77);
      this.poNumTextEdit.Name = "poNumTextEdit";
      this.poNumTextEdit.Properties.Mask.EditMask = "\\d{0,3}";
      this.poNumTextEdit.Size = new System.Drawing.Size(213, 20);
      this.poNumTextEdit.TabIndex = 3;
      // 
      // groupControl1
      // 
      this.groupControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
      this.groupControl1.Appearance.Options.UseBackColor = true;
      this.groupControl1.Controls.Add(this.sizeUomTextEdit);
      this.groupControl1.Controls.Add(this.brandNameTextEdit);
      this.groupControl1.Controls.Add(this.brandItemDescriptionTextEdit);
      this.groupControl1.Controls.Add(this.labelControl2);
      this.groupControl1.Controls.Add(this.labelControl3);
      this.groupControl1.Controls.Add(this.labelControl6);
      this.groupControl1.Location = new System.Drawing.Point(5, 3);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(479, 79);
      this.groupControl1.TabIndex = 16;
      this.groupControl1.Text = "Item";
      // 
      // sizeUomTextEdit
      // 
      this.sizeUomTextEdit.Location = new System.Drawing.Point(315, 52);
      this.sizeUomTextEdit.Name = "sizeUomTextEdit";
      this.sizeUomTextEdit.Properties.AllowFocused = false;
      this.sizeUomTextEdit.Properties.ReadOnly = true;
      this.sizeUomTextEdit.Size = new System.Drawing.Size(156, 20);
      this.sizeUomTextEdit.TabIndex = 6;
      this.sizeUomTextEdit.TabStop = false;
      // 
      // brandNameTextEdit
      // 
      this.brandNameTextEdit.Location = new System.Drawing.Point(93, 52);
      this.brandNameTextEdit.Name = "brandNameTextEdit";
      this.brandNameTextEdit.Properties.AllowFocused = false;
      this.brandNameTextEdit.Properties.ReadOnly = true;
      this.brandNameTextEdit.Size = new System.Drawing.Size(155, 20);
      this.brandNameTextEdit.TabIndex = 5;
      this.brandNameTextEdit.TabStop = false;
      // 
      // brandItemDescriptionTextEdit
      // 
      this.brandItemDescriptionTextEdit.Location = new System.Drawing.Point(93, 26);
      this.brandItemDescriptionTextEdit.Name = "brandItemDescriptionTextEdit";
      this.brandItemDescriptionTextEdit.Properties.AllowFocused = false;
      this.brandItemDescriptionTextEdit.Properties.ReadOnly = true;
      this.brandItemDescriptionTextEdit.Size = new System.Drawing.Size(378, 20);
      this.brandItemDescriptionTextEdit.TabIndex = 4;
      this.brandItemDescriptionTextEdit.TabStop = false;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(10, 29);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(53, 13);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "Description";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(10, 55);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(58, 13);
      this.labelControl3.TabIndex = 3;
      this.labelControl3.Text = "Brand Name";
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(266, 55);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(43, 13);
      this.labelControl6.TabIndex = 2;
      this.labelControl6.Text = "Size Uom";
      // 
      // odOrderGridHelper
      // 
      this.odOrderGridHelper.CurrentLayoutName = null;
      this.odOrderGridHelper.EmptyGridText = "No data to display";
      this.odOrderGridHelper.GridControl = this.odOrderGrid;
      this.odOrderGridHelper.NamedLayouts = null;
      this.odOrderGridHelper.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
      this.odOrderGridHelper.UserConfig = null;
      // 
      // CpiOrderingDecisionForm
      // 
      this.AcceptButton = this.okButton;
      this.Appearance.BackColor = System.Drawing.Color.White;
      this.Appearance.Options.UseBackColor = true;
      this.Appearance.Options.UseFont = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.ClientSize = new System.Drawing.Size(488, 491);
      this.Controls.Add(this.groupControl1);
      this.Controls.Add(this.odOrderGrid);
      this.Controls.Add(this.orderInfoGroupControl);
      this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CpiOrderingDecisionForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Ordering Decision";
      this.Load += new System.EventHandler(this.CpiOrderingDecisionForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.riDeliveryDateEdit.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riDeliveryDateEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.odOrderGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.odOrderGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.supplierLookUp.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deliveryDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.casesTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.orderInfoGroupControl)).EndInit();
      this.orderInfoGroupControl.ResumeLayout(false);
      this.orderInfoGroupControl.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.poNumTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sizeUomTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.brandNameTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.brandItemDescriptionTextEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.odOrderGridHelper)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
