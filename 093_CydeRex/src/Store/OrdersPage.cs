/*
 * Shows orders in three grids, open, closed and sent, and runs the actions that create, delete,
 * recover and transmit them. RefreshData fills the open and closed grids when the page gets focus
 * and after each action. The sent grid is filled only when its tab is selected. Every handler that
 * reads or writes orders opens its own AppDb and disposes it before returning, so no connection is
 * shared between handlers. Transmitting reloads the order inside a transaction, checks its status
 * and the verifier, calls OmsApi, and commits only when the order is accepted. Recovery copies a
 * deleted header and its detail lines back in as a new order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydeRex;
using CydeRex.Store.Args;
using WELVANIX.Framework;
using WELVANIX.UI;
using DevExpress.XtraBars;
using WELVANIX.UI.Controls;
using CydeRex.Data.AppDb;
using CydeRex.TellaNex;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting;
using CydeRex.UI;
using DevExpress.XtraGrid;
using Dapper;
using System.Linq;

namespace CydeRex.Store
{
	/// <summary>
	/// These attributes declare the page caption, its icons, the security role it needs and
	/// OrdersPageStartArgs as its start-argument type, which the second constructor accepts.
	/// </summary>
	[WELVANIX.UI.SmallImageAttribute("cubes_green")]
	[WELVANIX.UI.LargeImageAttribute("cubes_green_32x32")]
	[WELVANIX.UI.CaptionAttribute("Orders")]
	[WELVANIX.UI.SecurityRoleAttribute("Ordering")]
	[WELVANIX.UI.StartArgsTypeAttribute(typeof(OrdersPageStartArgs))]
	public class OrdersPage : WELVANIX.UI.PluginModule
	{
		#region Private/ protected members

		/// <summary>
		/// Owns the bar manager and the three grid helpers created in InitializeComponent, and is
		/// disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		# endregion private 


		#region Construction/ Destruction

		public OrdersPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the controls exist before Args is
		/// assigned.
		/// </summary>
		public OrdersPage(OrdersPageStartArgs args) : this()
		{
			this.Args = args;
		}


		/// <summary>
		/// Returns true for any argument, including null.
		/// </summary>
		public override bool IsAlreadyHandling(StartArgs args)
		{
			return true;
		}


        #region Data

        /// <summary>
        /// Both queries pass a null transaction. The sent grid is not touched here, so it keeps its
        /// old rows until the Sent tab is selected again.
        /// </summary>
        private void RefreshData(AppDb db)
        {
            grdOpen.DataSource   =  db.OrdHeader.FindByStatus(OrderStatus.Open, null);
			grdClosed.DataSource =  db.OrdHeader.FindByStatus(OrderStatus.Closed, null);
        }

		#endregion


		/// <summary>
		/// Takes the grid row only for its OrdId. Everything after that works on a fresh copy read
		/// inside the transaction, and any early return leaves the transaction uncommitted.
		/// </summary>
		void Send(OrdHeader oh)
		{
			using (AppDb db = new AppDb(this.NewConnection(), this.Name, null,false,true))
			{
                using (var tx = db.Cn.BeginTransaction())
				{
					// A null result means the order no longer exists, and the method returns
					// without showing a message.
					oh = db.OrdHeader.Get(oh.OrdId, tx);
					if (oh == null)
						return;


					//-------------------
					// independent verification that the order is complete
					//-------------------

					OrderVerifier verifier = new OrderVerifier(db, tx);
					// The status check runs before CanSend, so an order that was already sent
					// shows its confirmation number instead of verifier errors.
					if (oh.OrderStatus == OrderStatus.Sent)
					{
						Messenger.Show("Order already sent - Conf # is " + oh.ConfNmbr + ".  To re-transmit, open it and review, then re-transmit if needed.", this.ParentForm);
						return;
					}

					// Item1 says whether the order may be sent, and Item2 holds the text shown
					// when it may not.
					var results = verifier.CanSend(oh);
					if (results.Item1 == false)
					{
						Messenger.Show(results.Item2, this.ParentForm);
                        return;
					}


                    //-------------------
                    // send to OMS
                    //-------------------


					SubmitOrderResult   result = null;
	                    using (CursorChanger cl = new CursorChanger())
		                {
							OmsApi api = new OmsApi(db, WELVANIX.UI.UIController.UserName, App.Instance.EntryAssemblyName, db.Context);
							// The transaction is passed in, so the call can work within the same
							// transaction that is committed below.
							result = api.Send(oh, tx);
						}


						//-------------------
						// report the acceptance status of the order
						//-------------------

					if (result.OrderAccepted == false)
					{
						Messenger.Warn(result.FriendlyMessage, this.ParentForm);
						return;
					}

					// The commit happens only after acceptance. RefreshData runs after it on the
					// same connection, so the grids show the committed state.
					tx.Commit();
					RefreshData(db);
	                Messenger.Show("Order accepted\r\n" + "\r\nConfirmation #: " + result.Response.confirmationNum, this.ParentForm);
				}
			}
		}


		# endregion construction 



		# region UI events

		/// <summary>
		/// Left empty, because loading happens in OrdersPage_Enter.
		/// </summary>
		private void OrdersPage_Load(object sender, System.EventArgs e)
		{
		}


		/// <summary>
		/// Runs every time the page gets focus, so both grids are reloaded on each return to the
		/// page.
		/// </summary>
		private void OrdersPage_Enter(object sender, System.EventArgs e)
		{
			using (Hourglass hg = new Hourglass(this))
			using (AppDb db = new AppDb(this.NewConnection(), this.Name, null, false, false))
            {
                RefreshData(db);
            }
		}


		private void biClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)	=> this.Close();

		/// <summary>
		/// There is no check for an empty selection here. With nothing selected, the prompt reads
		/// "Delete 0 open orders?" and confirming only refreshes the grids.
		/// </summary>
		private void biDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var selectedRows = gvOpen.GetSelectedRows();
			DialogResult dr = Messenger.AskOkCancel(string.Format("Delete {0:n0} open orders?", selectedRows.Length ), this.ParentForm);
			if (dr == DialogResult.Cancel)
				return;

			using (CursorChanger cc = new CursorChanger())
			using (AppDb db = new AppDb(this.NewConnection(), this.Name, null, false, true))
			{
                // Each order is deleted in its own call with a null transaction. If a failure
                // happens partway, the orders before it stay deleted.
                foreach (var rowIndex in selectedRows)
                {
                    OrdHeaderExt row = gvOpen.GetRow(rowIndex) as OrdHeaderExt;
                    // A row that is not an OrdHeaderExt ends the whole handler, which also skips
                    // RefreshData.
                    if (row == null)
                        return;

                    db.OrdHeader.Delete(row.OrdId, CydeRex.App.Instance.User, this.Name, null);
                }
                RefreshData(db);
			}
		}


		/// <summary>
		/// Returns at once when nothing is selected. Otherwise the word in the prompt follows the
		/// count: 1 gives "order" and 3 gives "orders".
		/// </summary>
		private void biDeleteClosed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var selectedRows = gvClosed.GetSelectedRows();
			if (selectedRows.Length == 0)
				return;

			string s = selectedRows.Length == 1 ? "order" : "orders";
			DialogResult dr = Messenger.AskOkCancel(string.Format("Delete {0:n0} CLOSED AND UNSENT {1}?\r\n\r\n", selectedRows.Length, s), this.ParentForm);
			if (dr == DialogResult.Cancel)
				return;

			using (CursorChanger cc = new CursorChanger())
			using (AppDb db = new AppDb(this.NewConnection(), this.Name, null, false, true))
			{
                // Follows the same per-row delete and early-return pattern as the open-order
                // handler.
                foreach (var rowIndex in selectedRows)
                {
                    OrdHeaderExt row = gvClosed.GetRow(rowIndex) as OrdHeaderExt;
                    if (row == null)
                        return;

                    db.OrdHeader.Delete(row.OrdId, CydeRex.App.Instance.User, this.Name, null);
                }
                RefreshData(db);
			}
		}


		/// <summary>
		/// The dialog collects the supplier, delivery date, PO number and custom-mix flag. Cancel
		/// leaves the database untouched.
		/// </summary>
		private void biNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (AppDb  db = new AppDb(this.NewConnection(), this.Name, null, false, true))
			using (OrdHeaderForm form = new OrdHeaderForm(db))
			{
				DialogResult dr = form.ShowDialog(this.ParentForm);
                if (dr == DialogResult.Cancel)
					return ;

				// Insert returns the new order id. That id is used to open the order page once the
				// grids are refreshed.
				int ordId = db.OrdHeader.Insert(new OrdHeader() { SupplierId = form.SupplierId, DelivDt = form.DelivDt, PoNmbr = form.PoNmbr, CustomMixFlg = form.CustomMixFlg }, null);

				RefreshData(db);
				UIController.CreatePlugin(new OrderPageStartArgs(ordId), false);
			}
		}


		/// <summary>
		/// Lists deleted headers newest first. The inner join leaves out any deleted header whose
		/// supplier row is missing.
		/// </summary>
		private void biRecover_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DataTable dtView = ExecuteDataTable(CommandType.Text, @"select 
	doh.DeleteTime
	,doh.DeleteUser
	,doh.OrdId
	,doh.OrderStatus
	,doh.SupplierId
	,s.Suppliername
	,doh.DelivDt
	,doh.PoNmbr
	,doh.CustomMixFlg
	,doh.AbsFlg
	,doh.CaseCount
	,doh.TotalCost
	,doh.SessionId
from 
	DeletedOrdHeader doh
inner join Supplier s on
	s.SupplierId = doh.SupplierId
order by
	DeleteTime desc");

			var lookup = new GenericLookup("Recover Order", "", dtView, this.ParentForm);
			// The indexes follow the select list, so 0 is DeleteTime and 2 is OrdId.
			lookup.FormatTypes.Add(0, DevExpress.Utils.FormatType.DateTime);
			lookup.FormatStrings.Add(0, "ddd M/d/y hh:mm:ss tt");
			lookup.FormatTypes.Add(2, DevExpress.Utils.FormatType.Numeric);
			lookup.FormatStrings.Add(2, "n0");
			// SessionId is hidden from the user but still read back below as the key that ties a
			// deleted header to its detail lines.
			lookup.HiddenCols.Add("SessionId");

			DialogResult dr = lookup.Show();
			if (dr == DialogResult.Cancel)
				return;

			// Guards against the dialog returning OK with no row chosen.
			if (lookup._dr == null)
				return;

			string sessionId = (string)lookup._dr["SessionId"];
			int oldOrdId = (int)lookup._dr["OrdId"];
			string deleteUser = (string)lookup._dr["DeleteUser"];

            OrdHeader recovered = null;
            int ordId;
			using (Hourglass h = new Hourglass(this))
			using (AppDb db = new AppDb(this.NewConnection(), this.Name, $"Recover order {oldOrdId:n0} deleted by {deleteUser}", false, true))
			{
                // Re-reads the full deleted header by SessionId. If several headers share the same
                // SessionId, FirstOrDefault keeps only the first.
                var doh = db.Cn.Query<DeletedOrdHeader>("select * from DeletedOrdHeader where SessionId=@p1", new { p1 = sessionId }).FirstOrDefault();
                if (doh == null)
					return;

				// Lines come back in LineNmbr order. A header with no lines is not recovered at
				// all.
				var dods = db.Cn.Query<DeletedOrdDetail>("select * from DeletedOrdDetail where SessionId=@p1 order by LineNmbr", new { p1 = sessionId }).ToList();
                if (dods.Count == 0)
					return;

                // OrderStatus is stored as text and parsed back with Enum.Parse, which throws on a
                // name the enum lacks. ConfNmbr is set blank rather than copied.
                recovered = new OrdHeader
                {
                    SupplierId = doh.SupplierId,
                    DelivDt = doh.DelivDt,
                    PoNmbr = doh.PoNmbr,
                    CustomMixFlg = doh.CustomMixFlg,
                    AbsFlg = doh.AbsFlg,
                    OrderStatus = (OrderStatus)Enum.Parse(typeof(OrderStatus), doh.OrderStatus),
                    TotalCost = doh.TotalCost,
                    CaseCount = doh.CaseCount,
                    LineCount = doh.LineCount,
                    ConfNmbr = ""
                };
				// Creates a new id instead of reusing oldOrdId. Header and lines are inserted with
				// a null transaction, one at a time.
				ordId = db.OrdHeader.Insert(recovered, null);

				foreach (var dod in dods)
				{
					// Each copied line points at the new ordId, not at the deleted order's id.
					var od = new OrdDetail
					{
						OrdId = ordId,
						OrderCd = dod.OrderCd,
                        SupplierId = dod.SupplierId,
						Upc = dod.Upc,
						OrderQty = dod.OrderQty,
						CaseCost = dod.CaseCost,
						CaseDeal = dod.CaseDeal,
						ExtCost = dod.ExtCost,
						ConvUnits = dod.ConvUnits,
						LineType = dod.LineType,
						LineNmbr = dod.LineNmbr,
					};
					db.OrdDetail.Insert(od, null);
				}

				RefreshData(db);
            }

            // Reached only when both queries returned data, so recovered and ordId are always
            // assigned here.
            Messenger.Show($"Recovered order {oldOrdId:n0} deleted by {deleteUser}.\r\n\r\nNew order: {ordId:n0}\r\nStatus: { recovered.OrderStatus}", this.ParentForm);
        }


		private void biRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (CursorChanger cc = new CursorChanger())
			using (AppDb db = new AppDb(this.NewConnection(), this.Name, null, false, true))
			{
                RefreshData(db);
			}
		}


		/// <summary>
		/// Uses the focused row rather than the selection. The row is null when no row is focused
		/// or it is not an OrdHeader.
		/// </summary>
		private void biTransmit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var row = gvClosed.GetRow(gvClosed.FocusedRowHandle) as OrdHeader;
			if (row == null)
				return;

			Send(row);
		}


		/// <summary>
		/// The sent grid is loaded each time its tab is selected, with FindClosed and a null
		/// transaction.
		/// </summary>
		private void bottomTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page == this.tpSent)
			{
				using (Hourglass h = new Hourglass(this))
				using (AppDb db = new AppDb(this.NewConnection(), this.Name, null, false, true))
				{
					grdSent.DataSource = db.OrdHeader.FindClosed(null);
				}
			}
		}


        /// <summary>
        /// EditValue is unboxed straight to int, the OrdId bound to the Id column. The same applies
        /// in the two handlers below.
        /// </summary>
        private void riClosedOrdId_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			UIController.CreatePlugin(new OrderPageStartArgs((int)e.EditValue), false);
		}


        private void riOpenOrdId_OpenLink(object sender, OpenLinkEventArgs e)
		{
			UIController.CreatePlugin(new OrderPageStartArgs((int)e.EditValue), false);
		}


        private void riSentOrdId_OpenLink(object sender, OpenLinkEventArgs e)
		{
			UIController.CreatePlugin(new OrderPageStartArgs((int)e.EditValue), false);
		}

		# endregion UI events



		# region Designer procedures

		protected override void Dispose( bool disposing )

			{
				if( disposing )
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}



		/// <summary>
		/// Builds the two bars, the three grids, the split panels and their tabs, and wires every
		/// handler. Only gvOpen allows multi-select. The Closed tab hosts a standalone bar holding
		/// Transmit and Delete Closed. The sent grid sorts by SentTmsp descending and shows a find
		/// panel and an auto-filter row.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar = new DevExpress.XtraBars.Bar();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.bnNew = new DevExpress.XtraBars.BarButtonItem();
            this.biRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.biDelete = new DevExpress.XtraBars.BarButtonItem();
            this.biRecover = new DevExpress.XtraBars.BarButtonItem();
            this.barClosed = new DevExpress.XtraBars.Bar();
            this.biTransmit = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.biDeleteClosed = new DevExpress.XtraBars.BarButtonItem();
            this.sbdClosed = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.orderGuidesButton = new DevExpress.XtraBars.BarButtonItem();
            this.grdOpen = new DevExpress.XtraGrid.GridControl();
            this.gvOpen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOpenOrdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riOpenOrdId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcOpenSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenDelivDt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenPoNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenCaseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenLineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOpenCustomMixFlg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riYNCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcOpenAbsFlg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.topTabs = new DevExpress.XtraTab.XtraTabControl();
            this.tpOpen = new DevExpress.XtraTab.XtraTabPage();
            this.bottomTabs = new DevExpress.XtraTab.XtraTabControl();
            this.tpClosed = new DevExpress.XtraTab.XtraTabPage();
            this.grdClosed = new DevExpress.XtraGrid.GridControl();
            this.gvClosed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClosedOrdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riClosedOrdId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcClosedSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedDelivDt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedPoNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedCaseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedLineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClosedCustomMixFlg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riYnCheckEditClosed = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcClosedAbsFlg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpSent = new DevExpress.XtraTab.XtraTabPage();
            this.grdSent = new DevExpress.XtraGrid.GridControl();
            this.gvSent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSentOrdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riSentOrdId = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcSentSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentDelivDt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentPoNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentCaseCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentLineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentCustomMixFlg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentAbsFlg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentConfNmbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSentTmsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ghOpen = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.ghSent = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            this.ghClosed = new WELVANIX.UI.Controls.XtraGridHelper(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOpenOrdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riYNCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topTabs)).BeginInit();
            this.topTabs.SuspendLayout();
            this.tpOpen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomTabs)).BeginInit();
            this.bottomTabs.SuspendLayout();
            this.tpClosed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riClosedOrdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riYnCheckEditClosed)).BeginInit();
            this.tpSent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSentOrdId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghSent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar,
            this.barClosed});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.sbdClosed);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.orderGuidesButton,
            this.bbiClose,
            this.bnNew,
            this.biRefresh,
            this.biDelete,
            this.biTransmit,
            this.biDeleteClosed,
            this.barStaticItem1,
            this.barStaticItem2,
            this.biRecover});
            this.barManager1.MaxItemId = 19;
            // 
            // bar
            // 
            this.bar.BarName = "OrdersPageBar";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiClose, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bnNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biRecover, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DisableClose = true;
            this.bar.OptionsBar.DisableCustomization = true;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.UseWholeRow = true;
            this.bar.Text = "OrdersPageBar";
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "Close";
            this.bbiClose.Id = 10;
            this.bbiClose.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.navigate_close;
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biClose_ItemClick);
            // 
            // bnNew
            // 
            this.bnNew.Caption = "New";
            this.bnNew.Id = 11;
            this.bnNew.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.document_plain_new;
            this.bnNew.Name = "bnNew";
            this.bnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biNew_ItemClick);
            // 
            // biRefresh
            // 
            this.biRefresh.Caption = "Refresh";
            this.biRefresh.Id = 12;
            this.biRefresh.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.refresh;
            this.biRefresh.Name = "biRefresh";
            this.biRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRefresh_ItemClick);

            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItem2.Id = 17;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.Size = new System.Drawing.Size(100, 0);
            this.barStaticItem2.Width = 100;
            // 
            // biDelete
            // 
            this.biDelete.Caption = "Delete Open Order";
            this.biDelete.Id = 13;
            this.biDelete.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.biDelete.Name = "biDelete";
            this.biDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDelete_ItemClick);
            // 
            // biRecover
            // 
            this.biRecover.Caption = "Recover Deleted Order";
            this.biRecover.Id = 18;
            this.biRecover.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.garbage_16x16;
            this.biRecover.Name = "biRecover";
            this.biRecover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biRecover_ItemClick);
            // 
            // barClosed
            // 
            this.barClosed.BarName = "Custom 3";
            this.barClosed.DockCol = 0;
            this.barClosed.DockRow = 0;
            this.barClosed.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barClosed.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biTransmit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.biDeleteClosed, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barClosed.OptionsBar.AllowQuickCustomization = false;
            this.barClosed.OptionsBar.DisableClose = true;
            this.barClosed.OptionsBar.DisableCustomization = true;
            this.barClosed.OptionsBar.DrawBorder = false;
            this.barClosed.OptionsBar.DrawDragBorder = false;
            this.barClosed.OptionsBar.UseWholeRow = true;
            this.barClosed.StandaloneBarDockControl = this.sbdClosed;
            this.barClosed.Text = "Custom 3";
            // 
            // biTransmit
            // 
            this.biTransmit.Caption = "Transmit";
            this.biTransmit.Id = 14;
            this.biTransmit.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.satellite_dish;
            this.biTransmit.Name = "biTransmit";
            this.biTransmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTransmit_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItem1.Id = 16;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.Size = new System.Drawing.Size(100, 0);
            this.barStaticItem1.Width = 100;
            // 
            // biDeleteClosed
            // 
            this.biDeleteClosed.Caption = "DELETE CLOSED ORDER";
            this.biDeleteClosed.Id = 15;
            this.biDeleteClosed.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.delete2;
            this.biDeleteClosed.ItemAppearance.Normal.BackColor = System.Drawing.Color.Red;
            this.biDeleteClosed.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.biDeleteClosed.ItemAppearance.Normal.Options.UseBackColor = true;
            this.biDeleteClosed.ItemAppearance.Normal.Options.UseForeColor = true;
            this.biDeleteClosed.Name = "biDeleteClosed";
            this.biDeleteClosed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDeleteClosed_ItemClick);
            // 
            // sbdClosed
            // 
            this.sbdClosed.AutoSize = true;
            this.sbdClosed.CausesValidation = false;
            this.sbdClosed.Dock = System.Windows.Forms.DockStyle.Top;
            this.sbdClosed.Location = new System.Drawing.Point(0, 0);
            this.sbdClosed.Manager = this.barManager1;
            this.sbdClosed.Name = "sbdClosed";
            this.sbdClosed.Size = new System.Drawing.Size(1124, 31);
            this.sbdClosed.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1126, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 693);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1126, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 662);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1126, 31);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 662);
            // 
            // orderGuidesButton
            // 
            this.orderGuidesButton.Caption = "Order Guides";
            this.orderGuidesButton.Id = 8;
            this.orderGuidesButton.ImageOptions.Image = global::CydeRex.UI.Properties.Resources.cube_green_star_yellow;
            this.orderGuidesButton.Name = "orderGuidesButton";
            // 
            // grdOpen
            // 
            this.grdOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOpen.Location = new System.Drawing.Point(0, 0);
            this.grdOpen.MainView = this.gvOpen;
            this.grdOpen.MenuManager = this.barManager1;
            this.grdOpen.Name = "grdOpen";
            this.grdOpen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riOpenOrdId,
            this.riYNCheckEdit});
            this.grdOpen.Size = new System.Drawing.Size(1124, 296);
            this.grdOpen.TabIndex = 4;
            this.grdOpen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOpen});
            // 
            // gvOpen
            // 
            this.gvOpen.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvOpen.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvOpen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcOpenOrdId,
            this.gcOpenSupplierId,
            this.gcOpenSupplierName,
            this.gcOpenDelivDt,
            this.gcOpenPoNmbr,
            this.gcOpenCaseCount,
            this.gcOpenLineCount,
            this.gcOpenTotalCost,
            this.gcOpenCustomMixFlg,
            this.gcOpenAbsFlg});
            this.gvOpen.GridControl = this.grdOpen;
            this.gvOpen.Name = "gvOpen";
            this.gvOpen.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvOpen.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOpen.OptionsSelection.MultiSelect = true;
            this.gvOpen.OptionsView.ColumnAutoWidth = false;
            this.gvOpen.OptionsView.ShowGroupPanel = false;
            this.gvOpen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcOpenOrdId, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcOpenOrdId
            // 
            this.gcOpenOrdId.Caption = "Id";
            this.gcOpenOrdId.ColumnEdit = this.riOpenOrdId;
            this.gcOpenOrdId.DisplayFormat.FormatString = "n0";
            this.gcOpenOrdId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOpenOrdId.FieldName = "OrdId";
            this.gcOpenOrdId.Name = "gcOpenOrdId";
            this.gcOpenOrdId.Visible = true;
            this.gcOpenOrdId.VisibleIndex = 0;
            this.gcOpenOrdId.Width = 59;
            // 
            // riOpenOrdId
            // 
            this.riOpenOrdId.AutoHeight = false;
            this.riOpenOrdId.Name = "riOpenOrdId";
            this.riOpenOrdId.SingleClick = true;
            this.riOpenOrdId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riOpenOrdId_OpenLink);
            // 
            // gcOpenSupplierId
            // 
            this.gcOpenSupplierId.Caption = "Supplier Id";
            this.gcOpenSupplierId.FieldName = "SupplierId";
            this.gcOpenSupplierId.Name = "gcOpenSupplierId";
            this.gcOpenSupplierId.OptionsColumn.AllowEdit = false;
            this.gcOpenSupplierId.Visible = true;
            this.gcOpenSupplierId.VisibleIndex = 2;
            this.gcOpenSupplierId.Width = 60;
            // 
            // gcOpenSupplierName
            // 
            this.gcOpenSupplierName.Caption = "Supplier Name";
            this.gcOpenSupplierName.FieldName = "SupplierName";
            this.gcOpenSupplierName.Name = "gcOpenSupplierName";
            this.gcOpenSupplierName.OptionsColumn.AllowEdit = false;
            this.gcOpenSupplierName.Visible = true;
            this.gcOpenSupplierName.VisibleIndex = 3;
            this.gcOpenSupplierName.Width = 126;
            // 
            // gcOpenDelivDt
            // 
            this.gcOpenDelivDt.Caption = "Delivery Date";
            this.gcOpenDelivDt.DisplayFormat.FormatString = "ddd M/d/yyyy";
            this.gcOpenDelivDt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcOpenDelivDt.FieldName = "DelivDt";
            this.gcOpenDelivDt.Name = "gcOpenDelivDt";
            this.gcOpenDelivDt.OptionsColumn.AllowEdit = false;
            this.gcOpenDelivDt.Visible = true;
            this.gcOpenDelivDt.VisibleIndex = 1;
            this.gcOpenDelivDt.Width = 102;
            // 
            // gcOpenPoNmbr
            // 
            this.gcOpenPoNmbr.Caption = "Po Nmbr";
            this.gcOpenPoNmbr.FieldName = "PoNmbr";
            this.gcOpenPoNmbr.Name = "gcOpenPoNmbr";
            this.gcOpenPoNmbr.OptionsColumn.AllowEdit = false;
            this.gcOpenPoNmbr.Visible = true;
            this.gcOpenPoNmbr.VisibleIndex = 4;
            // 
            // gcOpenCaseCount
            // 
            this.gcOpenCaseCount.Caption = "Cases";
            this.gcOpenCaseCount.DisplayFormat.FormatString = "n0";
            this.gcOpenCaseCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOpenCaseCount.FieldName = "CaseCount";
            this.gcOpenCaseCount.Name = "gcOpenCaseCount";
            this.gcOpenCaseCount.OptionsColumn.AllowEdit = false;
            this.gcOpenCaseCount.Visible = true;
            this.gcOpenCaseCount.VisibleIndex = 5;
            this.gcOpenCaseCount.Width = 49;
            // 
            // gcOpenLineCount
            // 
            this.gcOpenLineCount.Caption = "Lines";
            this.gcOpenLineCount.DisplayFormat.FormatString = "n0";
            this.gcOpenLineCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOpenLineCount.FieldName = "LineCount";
            this.gcOpenLineCount.Name = "gcOpenLineCount";
            this.gcOpenLineCount.OptionsColumn.AllowEdit = false;
            this.gcOpenLineCount.Visible = true;
            this.gcOpenLineCount.VisibleIndex = 6;
            this.gcOpenLineCount.Width = 46;
            // 
            // gcOpenTotalCost
            // 
            this.gcOpenTotalCost.Caption = "Est Cost";
            this.gcOpenTotalCost.DisplayFormat.FormatString = "n2";
            this.gcOpenTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcOpenTotalCost.FieldName = "TotalCost";
            this.gcOpenTotalCost.Name = "gcOpenTotalCost";
            this.gcOpenTotalCost.OptionsColumn.AllowEdit = false;
            this.gcOpenTotalCost.Visible = true;
            this.gcOpenTotalCost.VisibleIndex = 7;
            // 
            // gcOpenCustomMixFlg
            // 
            this.gcOpenCustomMixFlg.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOpenCustomMixFlg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOpenCustomMixFlg.Caption = "Custom Mix";
            this.gcOpenCustomMixFlg.ColumnEdit = this.riYNCheckEdit;
            this.gcOpenCustomMixFlg.FieldName = "CustomMixFlg";
            this.gcOpenCustomMixFlg.Name = "gcOpenCustomMixFlg";
            this.gcOpenCustomMixFlg.OptionsColumn.AllowEdit = false;
            this.gcOpenCustomMixFlg.Visible = true;
            this.gcOpenCustomMixFlg.VisibleIndex = 8;
            this.gcOpenCustomMixFlg.Width = 62;
            // 
            // riYNCheckEdit
            // 
            this.riYNCheckEdit.AutoHeight = false;
            this.riYNCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.riYNCheckEdit.Name = "riYNCheckEdit";
            this.riYNCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.riYNCheckEdit.ValueChecked = "Y";
            this.riYNCheckEdit.ValueUnchecked = "N";
            // 
            // gcOpenAbsFlg
            // 
            this.gcOpenAbsFlg.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOpenAbsFlg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOpenAbsFlg.Caption = "Abs";
            this.gcOpenAbsFlg.ColumnEdit = this.riYNCheckEdit;
            this.gcOpenAbsFlg.FieldName = "AbsFlg";
            this.gcOpenAbsFlg.Name = "gcOpenAbsFlg";
            this.gcOpenAbsFlg.OptionsColumn.AllowEdit = false;
            this.gcOpenAbsFlg.Visible = true;
            this.gcOpenAbsFlg.VisibleIndex = 9;
            this.gcOpenAbsFlg.Width = 38;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.topTabs);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.bottomTabs);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.Size = new System.Drawing.Size(1126, 662);
            this.splitContainerControl1.SplitterPosition = 317;
            this.splitContainerControl1.TabIndex = 9;
            // 
            // topTabs
            // 
            this.topTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topTabs.Location = new System.Drawing.Point(0, 0);
            this.topTabs.Name = "topTabs";
            this.topTabs.PaintStyleName = "PropertyView";
            this.topTabs.SelectedTabPage = this.tpOpen;
            this.topTabs.Size = new System.Drawing.Size(1126, 317);
            this.topTabs.TabIndex = 5;
            this.topTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpOpen});
            // 
            // tpOpen
            // 
            this.tpOpen.Controls.Add(this.grdOpen);
            this.tpOpen.Name = "tpOpen";
            this.tpOpen.Size = new System.Drawing.Size(1124, 296);
            this.tpOpen.Text = "Open";
            // 
            // bottomTabs
            // 
            this.bottomTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomTabs.Location = new System.Drawing.Point(0, 0);
            this.bottomTabs.Name = "bottomTabs";
            this.bottomTabs.PaintStyleName = "PropertyView";
            this.bottomTabs.SelectedTabPage = this.tpClosed;
            this.bottomTabs.Size = new System.Drawing.Size(1126, 340);
            this.bottomTabs.TabIndex = 0;
            this.bottomTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpClosed,
            this.tpSent});
            this.bottomTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.bottomTabs_SelectedPageChanged);
            // 
            // tpClosed
            // 
            this.tpClosed.Appearance.Header.BackColor = System.Drawing.Color.Orange;
            this.tpClosed.Appearance.Header.ForeColor = System.Drawing.Color.White;
            this.tpClosed.Appearance.Header.Options.UseBackColor = true;
            this.tpClosed.Appearance.Header.Options.UseForeColor = true;
            this.tpClosed.Appearance.PageClient.BackColor = System.Drawing.Color.Orange;
            this.tpClosed.Appearance.PageClient.Options.UseBackColor = true;
            this.tpClosed.Controls.Add(this.grdClosed);
            this.tpClosed.Controls.Add(this.sbdClosed);
            this.tpClosed.Name = "tpClosed";
            this.tpClosed.Size = new System.Drawing.Size(1124, 319);
            this.tpClosed.Text = "Closed";
            // 
            // grdClosed
            // 
            this.grdClosed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClosed.Location = new System.Drawing.Point(0, 31);
            this.grdClosed.MainView = this.gvClosed;
            this.grdClosed.MenuManager = this.barManager1;
            this.grdClosed.Name = "grdClosed";
            this.grdClosed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riClosedOrdId,
            this.riYnCheckEditClosed});
            this.grdClosed.Size = new System.Drawing.Size(1124, 288);
            this.grdClosed.TabIndex = 5;
            this.grdClosed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClosed});
            // 
            // gvClosed
            // 
            this.gvClosed.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvClosed.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvClosed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClosedOrdId,
            this.gcClosedSupplierId,
            this.gcClosedSupplierName,
            this.gcClosedDelivDt,
            this.gcClosedPoNmbr,
            this.gcClosedCaseCount,
            this.gcClosedLineCount,
            this.gcClosedTotalCost,
            this.gcClosedCustomMixFlg,
            this.gcClosedAbsFlg});
            this.gvClosed.GridControl = this.grdClosed;
            this.gvClosed.Name = "gvClosed";
            this.gvClosed.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClosed.OptionsView.ColumnAutoWidth = false;
            this.gvClosed.OptionsView.ShowGroupPanel = false;
            this.gvClosed.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcClosedOrdId, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcClosedOrdId
            // 
            this.gcClosedOrdId.Caption = "Id";
            this.gcClosedOrdId.ColumnEdit = this.riClosedOrdId;
            this.gcClosedOrdId.DisplayFormat.FormatString = "n0";
            this.gcClosedOrdId.FieldName = "OrdId";
            this.gcClosedOrdId.Name = "gcClosedOrdId";
            this.gcClosedOrdId.Visible = true;
            this.gcClosedOrdId.VisibleIndex = 0;
            this.gcClosedOrdId.Width = 58;
            // 
            // riClosedOrdId
            // 
            this.riClosedOrdId.AutoHeight = false;
            this.riClosedOrdId.Name = "riClosedOrdId";
            this.riClosedOrdId.SingleClick = true;
            this.riClosedOrdId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riClosedOrdId_OpenLink);
            // 
            // gcClosedSupplierId
            // 
            this.gcClosedSupplierId.Caption = "Supplier Id";
            this.gcClosedSupplierId.FieldName = "SupplierId";
            this.gcClosedSupplierId.Name = "gcClosedSupplierId";
            this.gcClosedSupplierId.OptionsColumn.AllowEdit = false;
            this.gcClosedSupplierId.Visible = true;
            this.gcClosedSupplierId.VisibleIndex = 2;
            this.gcClosedSupplierId.Width = 60;
            // 
            // gcClosedSupplierName
            // 
            this.gcClosedSupplierName.Caption = "Supplier Name";
            this.gcClosedSupplierName.FieldName = "SupplierName";
            this.gcClosedSupplierName.Name = "gcClosedSupplierName";
            this.gcClosedSupplierName.OptionsColumn.AllowEdit = false;
            this.gcClosedSupplierName.Visible = true;
            this.gcClosedSupplierName.VisibleIndex = 3;
            this.gcClosedSupplierName.Width = 126;
            // 
            // gcClosedDelivDt
            // 
            this.gcClosedDelivDt.Caption = "Delivery Date";
            this.gcClosedDelivDt.DisplayFormat.FormatString = "ddd M/d/yyyy";
            this.gcClosedDelivDt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcClosedDelivDt.FieldName = "DelivDt";
            this.gcClosedDelivDt.Name = "gcClosedDelivDt";
            this.gcClosedDelivDt.OptionsColumn.AllowEdit = false;
            this.gcClosedDelivDt.Visible = true;
            this.gcClosedDelivDt.VisibleIndex = 1;
            this.gcClosedDelivDt.Width = 102;
            // 
            // gcClosedPoNmbr
            // 
            this.gcClosedPoNmbr.Caption = "PoNmbr";
            this.gcClosedPoNmbr.FieldName = "PoNmbr";
            this.gcClosedPoNmbr.Name = "gcClosedPoNmbr";
            this.gcClosedPoNmbr.OptionsColumn.AllowEdit = false;
            this.gcClosedPoNmbr.Visible = true;
            this.gcClosedPoNmbr.VisibleIndex = 4;
            // 
            // gcClosedCaseCount
            // 
            this.gcClosedCaseCount.Caption = "Cases";
            this.gcClosedCaseCount.DisplayFormat.FormatString = "n0";
            this.gcClosedCaseCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClosedCaseCount.FieldName = "CaseCount";
            this.gcClosedCaseCount.Name = "gcClosedCaseCount";
            this.gcClosedCaseCount.OptionsColumn.AllowEdit = false;
            this.gcClosedCaseCount.Visible = true;
            this.gcClosedCaseCount.VisibleIndex = 5;
            // 
            // gcClosedLineCount
            // 
            this.gcClosedLineCount.Caption = "Lines";
            this.gcClosedLineCount.DisplayFormat.FormatString = "n0";
            this.gcClosedLineCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClosedLineCount.FieldName = "LineCount";
            this.gcClosedLineCount.Name = "gcClosedLineCount";
            this.gcClosedLineCount.OptionsColumn.AllowEdit = false;
            this.gcClosedLineCount.Visible = true;
            this.gcClosedLineCount.VisibleIndex = 6;
            // 
            // gcClosedTotalCost
            // 
            this.gcClosedTotalCost.Caption = "Est Cost";
            this.gcClosedTotalCost.DisplayFormat.FormatString = "n2";
            this.gcClosedTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcClosedTotalCost.FieldName = "TotalCost";
            this.gcClosedTotalCost.Name = "gcClosedTotalCost";
            this.gcClosedTotalCost.OptionsColumn.AllowEdit = false;
            this.gcClosedTotalCost.Visible = true;
            this.gcClosedTotalCost.VisibleIndex = 7;
            // 
            // gcClosedCustomMixFlg
            // 
            this.gcClosedCustomMixFlg.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClosedCustomMixFlg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClosedCustomMixFlg.Caption = "Custom Mix";
            this.gcClosedCustomMixFlg.ColumnEdit = this.riYnCheckEditClosed;
            this.gcClosedCustomMixFlg.FieldName = "CustomMixFlg";
            this.gcClosedCustomMixFlg.Name = "gcClosedCustomMixFlg";
            this.gcClosedCustomMixFlg.OptionsColumn.AllowEdit = false;
            this.gcClosedCustomMixFlg.Visible = true;
            this.gcClosedCustomMixFlg.VisibleIndex = 8;
            this.gcClosedCustomMixFlg.Width = 63;
            // 
            // riYnCheckEditClosed
            // 
            this.riYnCheckEditClosed.AutoHeight = false;
            this.riYnCheckEditClosed.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.riYnCheckEditClosed.Name = "riYnCheckEditClosed";
            this.riYnCheckEditClosed.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.riYnCheckEditClosed.ValueChecked = "Y";
            this.riYnCheckEditClosed.ValueUnchecked = "N";
            // 
            // gcClosedAbsFlg
            // 
            this.gcClosedAbsFlg.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClosedAbsFlg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClosedAbsFlg.Caption = "Abs";
            this.gcClosedAbsFlg.ColumnEdit = this.riYnCheckEditClosed;
            this.gcClosedAbsFlg.FieldName = "AbsFlg";
            this.gcClosedAbsFlg.Name = "gcClosedAbsFlg";
            this.gcClosedAbsFlg.OptionsColumn.AllowEdit = false;
            this.gcClosedAbsFlg.Visible = true;
            this.gcClosedAbsFlg.VisibleIndex = 9;
            this.gcClosedAbsFlg.Width = 38;
            // 
            // tpSent
            // 
            this.tpSent.Appearance.Header.BackColor = System.Drawing.Color.Purple;
            this.tpSent.Appearance.Header.ForeColor = System.Drawing.Color.White;
            this.tpSent.Appearance.Header.Options.UseBackColor = true;
            this.tpSent.Appearance.Header.Options.UseForeColor = true;
            this.tpSent.Controls.Add(this.grdSent);
            this.tpSent.Name = "tpSent";
            this.tpSent.Size = new System.Drawing.Size(1124, 319);
            this.tpSent.Text = "Sent";
            // 
            // grdSent
            // 
            this.grdSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSent.Location = new System.Drawing.Point(0, 0);
            this.grdSent.MainView = this.gvSent;
            this.grdSent.MenuManager = this.barManager1;
            this.grdSent.Name = "grdSent";
            this.grdSent.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSentOrdId});
            this.grdSent.Size = new System.Drawing.Size(1124, 319);
            this.grdSent.TabIndex = 9;
            this.grdSent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSent});
            // 
            // gvSent
            // 
            this.gvSent.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 7F);
            this.gvSent.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSentOrdId,
            this.gcSentSupplierId,
            this.gcSentSupplierName,
            this.gcSentDelivDt,
            this.gcSentPoNmbr,
            this.gcSentCaseCount,
            this.gcSentLineCount,
            this.gcSentTotalCost,
            this.gcSentCustomMixFlg,
            this.gcSentAbsFlg,
            this.gcSentConfNmbr,
            this.gcSentTmsp});
            this.gvSent.GridControl = this.grdSent;
            this.gvSent.Name = "gvSent";
            this.gvSent.OptionsFind.AlwaysVisible = true;
            this.gvSent.OptionsFind.FindDelay = 200;
            this.gvSent.OptionsFind.ShowFindButton = false;
            this.gvSent.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSent.OptionsView.ColumnAutoWidth = false;
            this.gvSent.OptionsView.ShowAutoFilterRow = true;
            this.gvSent.OptionsView.ShowGroupPanel = false;
            this.gvSent.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcSentTmsp, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gcSentOrdId
            // 
            this.gcSentOrdId.Caption = "Id";
            this.gcSentOrdId.ColumnEdit = this.riSentOrdId;
            this.gcSentOrdId.DisplayFormat.FormatString = "n0";
            this.gcSentOrdId.FieldName = "OrdId";
            this.gcSentOrdId.Name = "gcSentOrdId";
            this.gcSentOrdId.Visible = true;
            this.gcSentOrdId.VisibleIndex = 0;
            this.gcSentOrdId.Width = 53;
            // 
            // riSentOrdId
            // 
            this.riSentOrdId.AutoHeight = false;
            this.riSentOrdId.Name = "riSentOrdId";
            this.riSentOrdId.SingleClick = true;
            this.riSentOrdId.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(riSentOrdId_OpenLink);
            // 
            // gcSentSupplierId
            // 
            this.gcSentSupplierId.Caption = "Supplier Id";
            this.gcSentSupplierId.FieldName = "SupplierId";
            this.gcSentSupplierId.Name = "gcSentSupplierId";
            this.gcSentSupplierId.OptionsColumn.AllowEdit = false;
            this.gcSentSupplierId.Visible = true;
            this.gcSentSupplierId.VisibleIndex = 5;
            this.gcSentSupplierId.Width = 55;
            // 
            // gcSentSupplierName
            // 
            this.gcSentSupplierName.Caption = "Supplier Name";
            this.gcSentSupplierName.FieldName = "SupplierName";
            this.gcSentSupplierName.Name = "gcSentSupplierName";
            this.gcSentSupplierName.OptionsColumn.AllowEdit = false;
            this.gcSentSupplierName.Visible = true;
            this.gcSentSupplierName.VisibleIndex = 4;
            this.gcSentSupplierName.Width = 115;
            // 
            // gcSentDelivDt
            // 
            this.gcSentDelivDt.Caption = "Delivery Date";
            this.gcSentDelivDt.DisplayFormat.FormatString = "ddd M/d/yyyy";
            this.gcSentDelivDt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcSentDelivDt.FieldName = "DelivDt";
            this.gcSentDelivDt.Name = "gcSentDelivDt";
            this.gcSentDelivDt.OptionsColumn.AllowEdit = false;
            this.gcSentDelivDt.Visible = true;
            this.gcSentDelivDt.VisibleIndex = 3;
            this.gcSentDelivDt.Width = 93;
            // 
            // gcSentPoNmbr
            // 
            this.gcSentPoNmbr.Caption = "PoNmbr";
            this.gcSentPoNmbr.FieldName = "PoNmbr";
            this.gcSentPoNmbr.Name = "gcSentPoNmbr";
            this.gcSentPoNmbr.OptionsColumn.AllowEdit = false;
            this.gcSentPoNmbr.Visible = true;
            this.gcSentPoNmbr.VisibleIndex = 6;
            this.gcSentPoNmbr.Width = 49;
            // 
            // gcSentCaseCount
            // 
            this.gcSentCaseCount.Caption = "Cases";
            this.gcSentCaseCount.DisplayFormat.FormatString = "n0";
            this.gcSentCaseCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSentCaseCount.FieldName = "CaseCount";
            this.gcSentCaseCount.Name = "gcSentCaseCount";
            this.gcSentCaseCount.OptionsColumn.AllowEdit = false;
            this.gcSentCaseCount.Visible = true;
            this.gcSentCaseCount.VisibleIndex = 7;
            this.gcSentCaseCount.Width = 46;
            // 
            // gcSentLineCount
            // 
            this.gcSentLineCount.Caption = "Lines";
            this.gcSentLineCount.DisplayFormat.FormatString = "n0";
            this.gcSentLineCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSentLineCount.FieldName = "LineCount";
            this.gcSentLineCount.Name = "gcSentLineCount";
            this.gcSentLineCount.OptionsColumn.AllowEdit = false;
            this.gcSentLineCount.Visible = true;
            this.gcSentLineCount.VisibleIndex = 8;
            this.gcSentLineCount.Width = 42;
            // 
            // gcSentTotalCost
            // 
            this.gcSentTotalCost.Caption = "Est Cost";
            this.gcSentTotalCost.DisplayFormat.FormatString = "n2";
            this.gcSentTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSentTotalCost.FieldName = "TotalCost";
            this.gcSentTotalCost.Name = "gcSentTotalCost";
            this.gcSentTotalCost.OptionsColumn.AllowEdit = false;
            this.gcSentTotalCost.Visible = true;
            this.gcSentTotalCost.VisibleIndex = 9;
            this.gcSentTotalCost.Width = 73;
            // 
            // gcSentCustomMixFlg
            // 
            this.gcSentCustomMixFlg.Caption = "Custom Mix";
            this.gcSentCustomMixFlg.FieldName = "CustomMixFlg";
            this.gcSentCustomMixFlg.Name = "gcSentCustomMixFlg";
            this.gcSentCustomMixFlg.OptionsColumn.AllowEdit = false;
            this.gcSentCustomMixFlg.Visible = true;
            this.gcSentCustomMixFlg.VisibleIndex = 10;
            this.gcSentCustomMixFlg.Width = 63;
            // 
            // gcSentAbsFlg
            // 
            this.gcSentAbsFlg.Caption = "Abs";
            this.gcSentAbsFlg.FieldName = "AbsFlg";
            this.gcSentAbsFlg.Name = "gcSentAbsFlg";
            this.gcSentAbsFlg.OptionsColumn.AllowEdit = false;
            this.gcSentAbsFlg.Visible = true;
            this.gcSentAbsFlg.VisibleIndex = 11;
            this.gcSentAbsFlg.Width = 42;
            // 
            // gcSentConfNmbr
            // 
            this.gcSentConfNmbr.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcSentConfNmbr.AppearanceCell.ForeColor = System.Drawing.Color.Purple;
            this.gcSentConfNmbr.AppearanceCell.Options.UseFont = true;
            this.gcSentConfNmbr.AppearanceCell.Options.UseForeColor = true;
            this.gcSentConfNmbr.Caption = "Conf #";
            this.gcSentConfNmbr.FieldName = "ConfNmbr";
            this.gcSentConfNmbr.Name = "gcSentConfNmbr";
            this.gcSentConfNmbr.OptionsColumn.AllowEdit = false;
            this.gcSentConfNmbr.Visible = true;
            this.gcSentConfNmbr.VisibleIndex = 1;
            this.gcSentConfNmbr.Width = 68;
            // 
            // gcSentTmsp
            // 
            this.gcSentTmsp.Caption = "Sent Time";
            this.gcSentTmsp.DisplayFormat.FormatString = "ddd M/d/y hh:mm:ss tt";
            this.gcSentTmsp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcSentTmsp.FieldName = "SentTmsp";
            this.gcSentTmsp.Name = "gcSentTmsp";
            this.gcSentTmsp.OptionsColumn.AllowEdit = false;
            this.gcSentTmsp.Visible = true;
            this.gcSentTmsp.VisibleIndex = 2;
            this.gcSentTmsp.Width = 140;
            // 
            // ghOpen
            // 
            this.ghOpen.CurrentLayoutName = null;
            this.ghOpen.EmptyGridText = "No data to display";
            this.ghOpen.FindPanelVisible = false;
            this.ghOpen.GridControl = this.grdOpen;
            this.ghOpen.NamedLayouts = null;
            this.ghOpen.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ghOpen.UserConfig = null;
            // 
            // ghSent
            // 
            this.ghSent.CurrentLayoutName = null;
            this.ghSent.EmptyGridText = "No data to display";
            this.ghSent.FindPanelVisible = false;
            this.ghSent.GridControl = this.grdSent;
            this.ghSent.NamedLayouts = null;
            this.ghSent.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ghSent.UserConfig = null;
            // 
            // ghClosed
            // 
            this.ghClosed.CurrentLayoutName = null;
            this.ghClosed.EmptyGridText = "No data to display";
            this.ghClosed.FindPanelVisible = false;
            this.ghClosed.GridControl = this.grdClosed;
            this.ghClosed.NamedLayouts = null;
            this.ghClosed.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.ghClosed.UserConfig = null;
            // 
            // OrdersPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OrdersPage";
            this.Load += new System.EventHandler(this.OrdersPage_Load);
            this.Enter += new System.EventHandler(this.OrdersPage_Enter);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riOpenOrdId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riYNCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topTabs)).EndInit();
            this.topTabs.ResumeLayout(false);
            this.tpOpen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomTabs)).EndInit();
            this.bottomTabs.ResumeLayout(false);
            this.tpClosed.ResumeLayout(false);
            this.tpClosed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riClosedOrdId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riYnCheckEditClosed)).EndInit();
            this.tpSent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riSentOrdId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghSent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ghClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		# endregion
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.BarButtonItem orderGuidesButton;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.Bar bar;
		private DevExpress.XtraBars.BarButtonItem bbiClose;
		private DevExpress.XtraBars.BarButtonItem bnNew;
        private DevExpress.XtraBars.BarButtonItem biRefresh;
		private DevExpress.XtraBars.BarButtonItem biDelete;
		/// <summary>
		/// Bound to the open-status query in RefreshData, and multi-select feeds
		/// biDelete_ItemClick.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdOpen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvOpen;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenOrdId;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenSupplierId;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenSupplierName;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenDelivDt;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenPoNmbr;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenCaseCount;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenLineCount;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenTotalCost;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenCustomMixFlg;
		private DevExpress.XtraGrid.Columns.GridColumn gcOpenAbsFlg;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl bottomTabs;
        private DevExpress.XtraTab.XtraTabPage tpClosed;
        /// <summary>
        /// Bound to the closed-status query in RefreshData, and its focused row feeds Transmit.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdClosed;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClosed;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedOrdId;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedDelivDt;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedPoNmbr;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedCaseCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedLineCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedCustomMixFlg;
        private DevExpress.XtraGrid.Columns.GridColumn gcClosedAbsFlg;
        private DevExpress.XtraTab.XtraTabPage tpSent;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riOpenOrdId;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riClosedOrdId;
        private WELVANIX.UI.Controls.XtraGridHelper ghOpen;
        private WELVANIX.UI.Controls.XtraGridHelper ghSent;
        /// <summary>
        /// Bound only in bottomTabs_SelectedPageChanged.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSent;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSent;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentOrdId;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentSupplierId;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentDelivDt;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentPoNmbr;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentCaseCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentLineCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentCustomMixFlg;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentAbsFlg;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riSentOrdId;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentConfNmbr;
        private WELVANIX.UI.Controls.XtraGridHelper ghClosed;
        private DevExpress.XtraBars.Bar barClosed;
        private DevExpress.XtraBars.BarButtonItem biTransmit;
        private DevExpress.XtraBars.StandaloneBarDockControl sbdClosed;
        private DevExpress.XtraTab.XtraTabControl topTabs;
        private DevExpress.XtraTab.XtraTabPage tpOpen;
        /// <summary>
        /// Maps the string flags "Y" and "N" to a toggle, and shows null as unchecked.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riYNCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riYnCheckEditClosed;
        private DevExpress.XtraGrid.Columns.GridColumn gcSentTmsp;
        private DevExpress.XtraBars.BarButtonItem biDeleteClosed;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarButtonItem biRecover;
	}
}
