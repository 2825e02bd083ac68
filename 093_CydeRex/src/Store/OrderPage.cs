/*
 * Backs a plugin page for viewing and editing one supplier order: a header and a grid of detail
 * lines. HeaderToScreen copies the order header in _oh and the supplier in _s into the header
 * controls, and DetailToGrid binds the detail lines so they can be edited only while the order is
 * Open. Before an item is added, ConfirmAddOnFile or ConfirmAddXref vets it, and FillRowOnFile,
 * FillRowXref or FillRowNof fills the grid row from a supplier product, a cross-reference or plain
 * defaults. DeleteSelectedDetailRows removes lines inside one transaction and keeps the header's
 * line, case and cost totals in step. These methods all read _oh, _s and _otherOrderableSuppliers,
 * so those must be loaded before any of them runs.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

using WELVANIX.Framework;
using WELVANIX.Common;
using WELVANIX.UI;
using WELVANIX.UI.Controls;

using CydeRex;
using CydeRex.Data.AppDb;
using CydeRex.Shared;
using CydeRex.Store.Args;

namespace CydeRex.Store
{
    [SmallImage( "cube_green" )]
    [Caption( "Order" )]
    [SecurityRole( "Ordering" )]
    [StartArgsType( typeof( OrderPageStartArgs ) )]
    [ProhibitAutoStart]
    public partial class OrderPage : PluginModule
    {
        /// <summary>
        /// Typed view of the page's start arguments; the setter stores the value both here and in
        /// base.Args so the base module and this page always hold the same object.
        /// </summary>
        public OrderPageStartArgs Args
        {
            get { return _args; }
            set { base.Args = _args = value; }
        }

        /// <summary>
        /// Backing field for Args; read directly only by the getter.
        /// </summary>
        private OrderPageStartArgs _args;

        int _minOrdQty = 0;
        int _maxOrdQty = 0;
        int _warnOrdQty = 0;

        SupplierItemSearchForm _searchForm = null;

        /// <summary>
        /// Current order header; nearly every method reads it, and DeleteSelectedDetailRows
        /// replaces it with the re-read, adjusted header after a successful commit.
        /// </summary>
        OrdHeader       _oh = null;
        /// <summary>
        /// Supplier the order belongs to; its name is reused for any row whose SupplierId matches
        /// the header's.
        /// </summary>
        Supplier        _s = null;

        GridColumn _focusCol = null;

        bool _skipOneValidation = false;

        /// <summary>
        /// Other suppliers whose items may join this order; looked up by SupplierId to get display
        /// names, and a miss yields a null name rather than an error.
        /// </summary>
        List<Supplier> _otherOrderableSuppliers = null;
        string[]       _otherSupplierIds = null;

        bool _initialLoadComplete = false;

        private IContainer components = null;

        private BarManager barManager1;
        private Bar toolbar;
        private BarButtonItem biTransmit;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem biSave;
        private BarButtonItem biRefresh;
        private BarButtonItem biPrint;
        private BarButtonItem biAuditTrail;
        private BarButtonItem biCloseOrder;
        private BarButtonItem biReopen;
        private BarButtonItem biBackRoom;
        private BarButtonItem biDeleteLines;
        private TextEdit txtSupplier;
        private CheckEdit chkAbsFlg;
        private CheckEdit chkCustomMixFlg;
        private TextEdit txtPoNmbr;
        private LabelControl labelControl3;
        private DateEdit deDelivDt;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private TextEdit txtOrderStatus;
        private LabelControl labelControl4;
        private TextEdit txtTotalCost;
        private LabelControl labelControl7;
        private TextEdit txtLineCount;
        private LabelControl labelControl6;
        private TextEdit txtCaseCount;
        private LabelControl labelControl5;
        private SplitContainerControl scTop;
        private GridControl grdDetail;
        private GridView gvDetail;
        private PanelControl pnlBottom;
        private XtraGridHelper ghDetail;
        private LabelControl lblConfNmbr;
        private TextEdit txtConfNmbr;
        private ItemInfoPanel itemInfoPanel1;
        private BarButtonItem biClose;
        private GridColumn gcLineNmbr;
        private GridColumn gcLineType;
        private GridColumn gcOrderCd;
        private GridColumn gcOrderQty;
        private GridColumn gcUpc;
        private GridColumn gcPackageSize;
        private GridColumn gcShipType;
        private GridColumn gcProductCost;
        private GridColumn gcFac;
        private GridColumn gcAllowAmt;
        private GridColumn gcAllowCnt;
        private GridColumn gcQtyOnHand;
        private GridColumn gcReclaimFlg;
        private GridColumn gcSupplierId;
        private GridColumn gcSupplierName;
        private GridColumn gcBrandName;
        private GridColumn gcBrandItemDescription;
        private GridColumn gcProductSize;
        private GridColumn gcProductUom;
        private GridColumn gcPosValid;
        private RepositoryItemCheckEdit riPosValid;
        private System.Windows.Forms.Timer tmrFocusedRowChanged;
        private XtraGridHelper ghAllow;
        private XtraGridHelper xtraGridHelper1;
        private XtraTabControl tabBottom;
        private XtraTabPage tpDealsAndSales;
        private ItemWeeklySalesGrid itemWeeklySalesGrid1;
        private GridControl grdAllow;
        private GridView gvAllow;
        private GridColumn gcAllowType;
        private GridColumn gcAllowDays;
        private GridColumn gcAllowAmount;
        private GridColumn gcAllowStartDate;
        private GridColumn gcAllowEndDate;
        private GridColumn gcAllowBatchId;
        private RepositoryItemHyperLinkEdit riAllowBatchId;
        private GridColumn gcAllowUnitAllowance;
        private XtraTabPage tpXrefUpc;
        private XtraTabPage tpOrdHistory;
        private GridView gridView1;
        private SplitContainerControl scDealsAndSales;
        private GridControl grdXrefUpc;
        private GridView gvXrefUpc;
        private GridColumn gcXrefOrdDescr;
        private GridColumn gcXrefUpc;
        private GridColumn gcXrefSupplierSku;
        private GridColumn gcXrefFac;
        private GridColumn gcXrefPri;
        private GridColumn gcXrefPackageSize;
        private GridColumn gcXrefCaseWeight;
        private GridColumn gcXrefProductCost;
        private GridColumn gcXrefProductStatus;
        private GridColumn gcXrefShipType;
        private GridColumn gcXrefLongName;
        private GridColumn gcXrefUpcBrandName;
        private GridColumn gcXrefUpcBrandItemDescription;
        private GridColumn gcXrefSupplierId;
        private GridView gridView2;
        private XtraTabPage tpXrefSku;
        private GridControl grdXrefSku;
        private GridView xrefSkuGridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridView gridView5;
        private XtraGridHelper ghXrefSku;
        private XtraGridHelper ghXrefUpc;
        private GridControl grdHistory;
        private GridView gvHistory;
        private GridColumn gcHistoryOrderQty;
        private GridColumn gcHistoryOrdId;
        private GridColumn gcHistoryDelivDt;
        private GridColumn gcHistoryPoNmbr;
        private GridColumn gcHistoryCustomMixFlg;
        private GridColumn gcHistorySupplierId;
        private GridColumn gcHistoryConfNmbr;
        private GridColumn gcHistorySupplierName;
        private GridView gridView3;
        private XtraGridHelper ghHistory;
        private LabelControl lblOrderDueTime;
        private RepositoryItemTextEdit riOrderCd;
        private RepositoryItemTextEdit riUpc;
        private BarButtonItem biAddItem;
        private RepositoryItemButtonEdit riXrefSupplierSkuButtonEdit;
        private RepositoryItemTextEdit riXrefSupplierSkuTextEdit;
        private RepositoryItemTextEdit riOrdQty;
        private BarButtonItem biEditItems;
        private BarButtonItem biSearch;
        private BarButtonItem biCopy;

        #region Public Methods

        public OrderPage()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Assigns through the Args property rather than the field so base.Args is set too.
        /// </summary>
        public OrderPage( OrderPageStartArgs args )
            : this()
        {
            Args = args;
        }

        /// <summary>
        /// Decides whether an already open page can serve a new request by calling Equals on the
        /// incoming start args with this page's Args.
        /// </summary>
        public override bool IsAlreadyHandling( StartArgs args )
        {
            return args.Equals( Args );
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Checks an on-file supplier product before it is added and returns (accepted, message);
        /// the checks run in order and the first failure wins, e.g. a product with status "3" is
        /// rejected as discontinued even if it is also unauthorized. A false result with a null
        /// message means the user declined, so there is no error to show.
        /// </summary>
        private Tuple<bool, string> ConfirmAddOnFile( SupplierProduct sp, AppDb db )
        {
            Product p = db.Product.Get( sp.Upc );
            if ( null == p )
                return new Tuple<bool, string>( false, "Upc " + StringUtils.FormatUpc( sp.Upc ) + " not on file" );

            if ( p.ProductStatus == "5" )
                return new Tuple<bool, string>( false, "Upc " + StringUtils.FormatUpc( sp.Upc ) + " is a Pre-Sell item" );
            if ( p.ProductStatus == "3" )
                return new Tuple<bool, string>( false, "Upc " + StringUtils.FormatUpc( sp.Upc ) + " is discontinued" );

            if ( p.ProductType == "1" )
                return new Tuple<bool, string>( false, "Upc " + StringUtils.FormatUpc( sp.Upc ) + " is a deposit item" );

            // Only the date parts are compared, so a product that becomes available on the
            // delivery day itself passes.
            if ( p.ProductAvailableDate.HasValue && p.ProductAvailableDate.Value.Date > _oh.DelivDt.Date )
                return new Tuple<bool, string>( false, string.Format( "Product not available until {0:ddd M/d/yy}", p.ProductAvailableDate.Value ) );

            if ( !sp.IsAuthorizedForOrdering )
                return new Tuple<bool, string>( false, StringUtils.FormatSku( sp.SupplierSku ) + " not authorized" );

            // Both supplier ids are trimmed before comparison; a product from another supplier
            // needs confirmation only when CustomMixFlg is "N", and with "Y" it is accepted
            // silently.
            if ( sp.SupplierId.Trim() != _oh.SupplierId.Trim() )
            {
                if ( _oh.CustomMixFlg == "N" )
                {
                    // When the supplier is not in the list, the prompt still appears, with a blank
                    // name, because of the null-conditional access.
                    var supplier = _otherOrderableSuppliers.Where( x => x.SupplierId == string.Format( "{0:g0}", sp.SupplierId ) ).FirstOrDefault();
                    DialogResult res = Messenger.AskYesNo( string.Format( "Add {0} item to this order?", supplier?.SupplierName ), ParentForm );

                    if ( res == DialogResult.No )
                        return new Tuple<bool, string>( false, null );
                }
            }

            return new Tuple<bool, string>( true, null );
        }

        /// <summary>
        /// Cross-reference counterpart of ConfirmAddOnFile with fewer checks: only a status of
        /// "PRE-SELL" (compared case-insensitively) blocks the item, followed by the same
        /// other-supplier prompt.
        /// </summary>
        private Tuple<bool, string> ConfirmAddXref( ProductXref xr )
        {
            if ( xr.ProductStatus.ToUpper() == "PRE-SELL" )
                return new Tuple<bool, string>( false, string.Format( "{0} is a Pre-Sell item", StringUtils.FormatSku( xr.SupplierSKU ) ) );

            // The xref supplier id is formatted to a string before comparison with the header's
            // id, and unlike the on-file check no trimming is done.
            if ( string.Format( "{0:g0}", xr.SupplierId ) != _oh.SupplierId )
            {
                if ( _oh.CustomMixFlg == "N" )
                {
                    var supplier = _otherOrderableSuppliers.Where( x => x.SupplierId == string.Format( "{0:g0}", xr.SupplierId ) ).FirstOrDefault();
                    DialogResult res = Messenger.AskYesNo( string.Format( "Add {0} item to this order?", supplier?.SupplierName ), ParentForm );

                    if ( res == DialogResult.No )
                        return new Tuple<bool, string>( false, null );
                }
            }

            return new Tuple<bool, string>( true, null );
        }

        /// <summary>
        /// Deletes the selected detail lines, or the focused line when nothing is selected, after
        /// an OK/Cancel prompt, then updates the order header totals and the grid in one
        /// transaction.
        /// </summary>
        private void DeleteSelectedDetailRows()
        {
            List<int> rowHandles = new List<int>();
            // With no multi-selection the focused row alone is deleted, so the prompt then reads
            // "Delete 1 items".
            if ( gvDetail.SelectedRowsCount == 0 )
                rowHandles.Add( gvDetail.FocusedRowHandle );
            else
                rowHandles.AddRange( gvDetail.GetSelectedRows() );

            if ( rowHandles.Count == 0 )
                return;

            string prompt = string.Format( "Delete {0:n0} items from order?", rowHandles.Count );
            DialogResult res = Messenger.AskOkCancel( prompt, ParentForm );
            if ( res == DialogResult.Cancel )
                return;

            using ( AppDb db = new AppDb( NewConnection(), Name, null, false, true ) )
            {
                using ( SqlTransaction tx = db.Cn.BeginTransaction() )
                {
                    // The header is re-read inside the transaction so totals are adjusted from
                    // stored values and not from what the screen shows.
                    OrdHeader header = db.OrdHeader.Get( Args.OrdId, tx );

                    // Another user may have moved the order out of Open; the transaction is rolled
                    // back and the page reloaded so nothing is deleted from an order that is no
                    // longer editable.
                    if ( header.OrderStatus != OrderStatus.Open )
                    {
                        Messenger.Warn( $"Order status was changed to '{header.OrderStatus}'.  Try again after data is refreshed.", ParentForm );
                        tx.Rollback();
                        RefreshAll();
                        return;
                    }

                    // Remembers the focused handle so the code can tell afterwards whether focus
                    // landed on the same handle number.
                    int id = gvDetail.FocusedRowHandle;

                    // Walks the handles from last to first so removing a grid row does not shift
                    // the handles still waiting to be processed.
                    for ( int i = rowHandles.Count - 1; i >= 0; i-- )
                    {
                        if ( !( gvDetail.GetRow( rowHandles[ i ] ) is OrdDetailGridRow row ) )
                        {
                            continue;
                        }

                        // Each line is re-read from the database; a line that is already gone is
                        // skipped and its grid row left in place.
                        OrdDetail od = db.OrdDetail.Get( Args.OrdId, row.OrderCd, tx );

                        if ( null == od )
                            continue;

                        int ret = db.OrdDetail.Delete( od.OrdId, od.OrderCd, tx );
                        // Totals change only when Delete reports affected rows; e.g. a line with
                        // OrderQty 4 and ExtCost 40.00 lowers LineCount by 1, CaseCount by 4 and
                        // TotalCost by 40.00.
                        if ( ret != 0 )
                        {
                            //subtract from the header
                            header.LineCount--;
                            header.CaseCount -= od.OrderQty;
                            header.TotalCost -= od.ExtCost;
                        }
                        // The grid row is removed even when the delete affected no rows.
                        gvDetail.DeleteRow( rowHandles[ i ] );
                    }
                    // The header is written once, after all lines, so a single update carries the
                    // combined adjustment.
                    db.OrdHeader.Update( header, tx );

                    tx.Commit();
                    // The committed header becomes the page's header before HeaderToScreen redraws
                    // the totals from it.
                    _oh = header;
                    HeaderToScreen();

                    // If the focused handle number is unchanged, a different row may now sit at
                    // that handle, so the item detail panels are refreshed for whatever row is
                    // focused now.
                    if ( gvDetail.FocusedRowHandle == id )
                    {
                        if ( !( gvDetail.GetFocusedRow() is OrdDetailGridRow row ) )
                            return;

                        RefreshItemDetail( row.Upc, row.OrderCd, db );
                    }
                }
            }
        }

        /// <summary>
        /// Loads the order's lines for review using the configured store number and the header's
        /// delivery date; add, remove and edit are allowed only while the header is Open.
        /// </summary>
        private void DetailToGrid( AppDb db )
        {
            BindingList < OrdDetailGridRow > data = new BindingList<OrdDetailGridRow>( db.OrdDetail.AllForReview( Args.OrdId, ( int )Settings.Shared.StoreNumber, _oh.DelivDt, null, null ) );
            data.AllowNew = data.AllowRemove = data.AllowEdit = ( _oh.OrderStatus == OrderStatus.Open );

            grdDetail.DataSource = data;
        }

        /// <summary>
        /// Copies _oh and _s into the header controls and colours the status box by order status; a
        /// Closed order also colours the confirmation number.
        /// </summary>
        private void HeaderToScreen()
        {
            txtOrderStatus.Text = _oh.OrderStatus.ToString();
            switch ( _oh.OrderStatus )
            {
                case OrderStatus.Open:
                    txtOrderStatus.BackColor = Color.FromArgb( 248, 248, 248 );
                    txtOrderStatus.ForeColor = Color.Black;
                    break;
                case OrderStatus.Pending:
                    txtOrderStatus.BackColor = Color.Orange;
                    txtOrderStatus.ForeColor = Color.White;
                    break;
                case OrderStatus.Closed:
                    txtOrderStatus.BackColor = Color.Purple;
                    txtOrderStatus.ForeColor = Color.White;
                    txtConfNmbr.BackColor = Color.Purple;
                    txtConfNmbr.ForeColor = Color.White;
                    break;
            }

            txtSupplier.Text = _s.SupplierId + "-" + _s.SupplierName;
            deDelivDt.EditValue = _oh.DelivDt.Date;
            txtPoNmbr.Text = _oh.PoNmbr;
            chkCustomMixFlg.Checked = ( _oh.CustomMixFlg == "Y" );
            chkAbsFlg.Checked = ( _oh.AbsFlg == "Y" );
            txtCaseCount.Text = string.Format( "{0:n0}", _oh.CaseCount );
            txtLineCount.Text = string.Format( "{0:n0}", _oh.LineCount );
            txtTotalCost.Text = string.Format( "{0:n2}", _oh.TotalCost );
            txtConfNmbr.Text = _oh.ConfNmbr;
            // The confirmation label and box are shown only when the header carries a non-blank
            // confirmation number.
            lblConfNmbr.Visible = txtConfNmbr.Visible = !string.IsNullOrWhiteSpace( _oh.ConfNmbr );

            // Cleared last, once every control holds the saved header values.
            IsDirty = false;
        }

        /// <summary>
        /// Refreshes the item detail panels when focus moves to a real detail line, opening its own
        /// database connection for the lookup.
        /// </summary>
        private void DetailFocusedRowChanged( FocusedRowChangedEventArgs e )
        {
            using ( new CursorChanger() )
            {
                // int.MinValue is the invalid handle, reported when focus is lost.
                if ( e.FocusedRowHandle == int.MinValue ) return;
                //can happen. stop processing
                if ( e.FocusedRowHandle == GridControl.NewItemRowHandle ) return;
                // Group and other non-data rows have no detail line behind them, so nothing is
                // loaded for them.
                if ( !gvDetail.IsDataRow( e.FocusedRowHandle ) ) return;

                if ( !( gvDetail.GetRow( e.FocusedRowHandle ) is OrdDetailGridRow row ) ) return;

                using ( new CursorChanger() )
                {
                    using ( AppDb db = new AppDb( NewConnection(), Name, null, false, false ) )
                    {
                        RefreshItemDetail( row.Upc, row.OrderCd, db );
                    }
                }
            }
        }

        /// <summary>
        /// Fills a row of line type Constants.Nof with defaults: the order's own supplier, quantity
        /// 1, package size 1, zero cost and allowance, and blank product and department fields.
        /// </summary>
        private void FillRowNof( OrdDetailGridRow row, string orderCd )
        {
            row.OrderCd = orderCd;
            row.SupplierId = _oh.SupplierId;
            row.Upc = "";
            row.OrderQty = 1;
            row.ProductCost = 0M;
            row.AllowAmt = 0M;
            row.AllowCnt = 0;
            row.PackageSize = 1;
            row.ShipType = "";
            row.Fac = "";
            row.LineType = Constants.Nof;
            row.BrandName = "";
            row.BrandItemDescription = "";
            row.ProductSize = 0M;
            row.ProductUom = "";
            row.PosValid = false;
            row.ReclaimFlg = "";
            row.DepartmentId = 0;
            row.DepartmentName = "";
        }

        /// <summary>
        /// Fills a row from a supplier product plus its product, brand, department, store and
        /// cross-reference records; a null product leaves the row untouched.
        /// </summary>
        private void FillRowOnFile( OrdDetailGridRow row, SupplierProduct sp, AppDb db )
        {
            if ( null == sp ) return;

            // The product, brand, department and product-store records are used without null
            // checks, so each must exist for this UPC; the cross-reference alone may be missing.
            Product p = db.Product.Get( sp.Upc );
            Brand b = db.Brand.Get( p.BrandId.Value );
            Department d = db.Department.Get( ( int )p.DepartmentId.Value );
            ProductStore ps = db.ProductStore.Get( sp.Upc, ( int )Settings.Shared.StoreNumber );
            ProductXref pr = db.ProductXref.Get( sp.Upc, sp.SupplierSku );

            row.SupplierId = sp.SupplierId;
            if ( sp.SupplierId == _oh.SupplierId )
                row.SupplierName = _s.SupplierName;
            else
                row.SupplierName = _otherOrderableSuppliers.Where( x => x.SupplierId == sp.SupplierId ).FirstOrDefault()?.SupplierName;
            row.OrderCd = sp.SupplierSku;
            row.Upc = p.Upc;
            row.OrderQty = 1;
            row.ProductCost = sp.ProductCost;
            // Allowances are those active on the delivery date; e.g. cost 12.50 with allowances
            // 1.00 and 0.50 gives AllowAmt 1.50, AllowCnt 2 and ExtCost 1 × (12.50 − 1.50) =
            // 11.00.
            List<AllowanceFindResult> allowances = db.AllowanceBatchDetail.FindActiveByUpcEffDt( p.Upc, _oh.DelivDt );
            row.AllowAmt = allowances.Sum( x => x.Amount );
            row.AllowCnt = allowances.Count;
            row.ExtCost = row.OrderQty * (row.ProductCost - row.AllowAmt );
            row.PackageSize = (int)sp.PackageSize;
            row.ShipType = pr?.ShipType;
            row.Fac = pr?.FAC;
            row.LineType = Constants.OnFile;
            row.BrandName = b.BrandName;
            row.BrandItemDescription = p.BrandItemDescription;
            row.ProductSize = p.ProductSize.Value;
            row.ProductUom = p.ProductUom;
            row.PosValid = ps.POSValid;
            row.ReclaimFlg = sp.SMI;
            row.DepartmentId = (int)d.DepartmentId;
            row.DepartmentName = d.DepartmentName;

        }

        /// <summary>
        /// Fills a row from a cross-reference record; the optional transaction lets the store,
        /// product and department reads join a caller's transaction.
        /// </summary>
        private void FillRowXref( OrdDetailGridRow row, ProductXref xref, AppDb db, SqlTransaction tx = null )
        {
            row.SupplierId = string.Format( "{0:g0}", xref.SupplierId );
            if ( row.SupplierId == _oh.SupplierId )
                row.SupplierName = _s.SupplierName;
            else
                row.SupplierName = _otherOrderableSuppliers.Where( x => x.SupplierId == row.SupplierId ).FirstOrDefault()?.SupplierName;
            row.OrderCd = xref.SupplierSKU;
            row.Upc = xref.UPC;
            row.OrderQty = 1;

            // Cost and package size are copied only when the cross-reference has them; otherwise
            // the row keeps whatever values it already held.
            if ( xref.ProductCost.HasValue )
                row.ProductCost = xref.ProductCost.Value;
            if ( xref.PackageSize.HasValue )
                row.PackageSize = xref.PackageSize.Value;

            // Extended cost here is cost × quantity with no allowance deducted, unlike
            // FillRowOnFile.
            row.ExtCost = row.ProductCost * row.OrderQty;

            row.ShipType = xref.ShipType;
            row.Fac = xref.FAC;
            row.LineType = Constants.Xref;
            row.BrandName = xref.BrandName;
            row.BrandItemDescription = xref.BrandItemDescription;

            if ( xref.ProductSize.HasValue )
                row.ProductSize = xref.ProductSize.Value;

            row.ProductUom = xref.ProductUOM;

            ProductStore ps = db.ProductStore.Get( xref.UPC, ( int )Settings.Shared.StoreNumber, tx );
            if ( null != ps )
                row.PosValid = ps.POSValid;

            // Reclaim and department fields are reset first and then filled only when both the
            // product and its department are found.
            row.ReclaimFlg = "";
            row.DepartmentId = 0;
            row.DepartmentName = "";
            Product product = db.Product.Get( row.Upc, tx );
            if ( null != product )
            {
                Department d = db.Department.Get( ( int )product.DepartmentId.Value, tx );
                if ( null != d )
                {
                    row.DepartmentId = ( int )d.DepartmentId;
                    row.DepartmentName = d.DepartmentName;
                }
            }
        }

        /// <summary>
        /// Collects each distinct UPC in the grid in row order, skipping rows that are not detail
        /// lines; an empty grid gives an empty list.
        /// </summary>
        private List<string> GetAllUpcs()
        {
            List<string> upcs = new List<string>();
            for ( int i = 0; i < gvDetail.RowCount; i++ )
            {
                if ( !( gvDetail.GetRow( i ) is OrdDetailGridRow row ) )
                    continue;

                // Duplicate UPCs, such as the same product ordered under two order codes, are
                // listed only once.
                if ( upcs.Contains( row.Upc ) )
                    continue;

                upcs.Add( row.Upc );
            }
            return upcs;
        }
        #endregion

    }
}
