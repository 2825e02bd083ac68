/*
 * Shows the items of the current batch in a list and lets the user pick one to recall or go back
 * to scanning. RefreshData runs on Load and through IRefreshData. It queries the batch's rows by
 * UIManager.CurrentBatchId, puts the UPC and description in visible columns, and packs size, unit
 * of measure and quantity into a hidden third column as a caret-separated string. Selecting a row
 * splits that string back into the labels below the list. Close, Esc, and Choose with nothing
 * selected all return to scanning through UIManager.ScanItems, while Choose with a selection
 * passes the row's UPC to UIManager.RecallItem.
 */
using System;
using System.Data;
using System.Windows.Forms;

using CydeRex.Biz;
using CydeRex.Lib;
using System.Data.SqlClient;

namespace Inventory
{
    public class ItemListForm : Form, IRefreshData, IEscKey
    {
        #region Member Variables

        private Button btnClose;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// Zero-width column whose text holds "size^uom^qty" for each row; it is never shown and is
        /// read back by the selection handler.
        /// </summary>
        private ColumnHeader columnHeader3;
        private Label sizeLabel;
        private Label uomLabel;
        private Label itemCountLabel;
        private Label qtyLabel;
        private Button recallButton;
        private ListView itemsListview;

        #endregion Member Variables
        #region Constructor

        public ItemListForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            itemsListview.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
        }

        #endregion Constructor

        #region Overridden Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }


        #endregion Overridden Methods

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemsListview = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.btnClose = new Button();
            this.sizeLabel = new Label();
            this.uomLabel = new Label();
            this.itemCountLabel = new Label();
            this.qtyLabel = new Label();
            this.recallButton = new Button();
            this.SuspendLayout();
            // 
            // itemsListview
            // 
            this.itemsListview.Columns.Add(this.columnHeader1);
            this.itemsListview.Columns.Add(this.columnHeader2);
            this.itemsListview.Columns.Add(this.columnHeader3);
            this.itemsListview.FullRowSelect = true;
            this.itemsListview.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.itemsListview.Location = new System.Drawing.Point(5, 10);
            this.itemsListview.Name = "itemsListview";
            this.itemsListview.Size = new System.Drawing.Size(472, 467);
            this.itemsListview.TabIndex = 6;
            this.itemsListview.View = View.Details;
            this.itemsListview.SelectedIndexChanged += new EventHandler(this.itemsListview_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Upc";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Descr";
            this.columnHeader2.Width = 290;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "MoreInfo";
            this.columnHeader3.Width = 0;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnClose.Location = new System.Drawing.Point(337, 561);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 40);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // sizeLabel
            // 
            this.sizeLabel.Location = new System.Drawing.Point(5, 480);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.Size = new System.Drawing.Size(180, 30);
            this.sizeLabel.Text = "Size:";
            // 
            // uomLabel
            // 
            this.uomLabel.Location = new System.Drawing.Point(216, 480);
            this.uomLabel.Name = "uomLabel";
            this.uomLabel.Size = new System.Drawing.Size(252, 30);
            this.uomLabel.Text = "UOM:";
            // 
            // itemCountLabel
            // 
            this.itemCountLabel.Location = new System.Drawing.Point(216, 522);
            this.itemCountLabel.Name = "itemCountLabel";
            this.itemCountLabel.Size = new System.Drawing.Size(252, 30);
            // 
            // qtyLabel
            // 
            this.qtyLabel.Location = new System.Drawing.Point(5, 522);
            this.qtyLabel.Name = "qtyLabel";
            this.qtyLabel.Size = new System.Drawing.Size(180, 30);
            // 
            // recallButton
            // 
            this.recallButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.recallButton.Location = new System.Drawing.Point(5, 561);
            this.recallButton.Name = "recallButton";
            this.recallButton.Size = new System.Drawing.Size(140, 40);
            this.recallButton.TabIndex = 0;
            this.recallButton.Text = "Choose";
            this.recallButton.Click += new System.EventHandler(this.recallButton_Click);
            // 
            // ItemListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.recallButton);
            this.Controls.Add(this.qtyLabel);
            this.Controls.Add(this.itemCountLabel);
            this.Controls.Add(this.uomLabel);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.itemsListview);
            this.Location = new System.Drawing.Point(0, 52);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ItemListForm";
            this.Text = "Items";
            this.Load += new EventHandler(ItemListForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region Private Methods

        private static void HandleClose()
        {
            UIManager.ScanItems();
        }

        #endregion Private Methods
        #region Event Handlers
        private void btnClose_Click(object sender, EventArgs e)
        {
            HandleClose();
        }

        private void ItemListForm_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void itemsListview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection becomes empty, so that case is ignored and
            // the labels keep their last values.
            if(itemsListview.SelectedIndices.Count == 0) return;
            string moreInfo = itemsListview.Items[itemsListview.SelectedIndices[0]].SubItems[2].Text;
            // Splits the hidden text built in RefreshData; for example "12.000^OZ^3.000" gives
            // Size 12.000, Uom OZ and Qty 3.000.
            string[] moreInfoParts = moreInfo.Split('^');
            sizeLabel.Text = string.Format("Size: {0}", moreInfoParts[0]);
            uomLabel.Text = string.Format("Uom: {0}", moreInfoParts[1]);
            qtyLabel.Text = string.Format("Qty: {0}", moreInfoParts[2]);
        }

        #endregion Event Handlers
        #region IRefreshData Members

        /// <summary>
        /// Get the items in the batch, and load the listview
        /// </summary>
        public void RefreshData()
        {
            // Labels are blanked before the query so details from an earlier load are not shown
            // while loading or if the query throws.
            itemsListview.Items.Clear();
            sizeLabel.Text = "";
            uomLabel.Text = "";
            qtyLabel.Text = "";
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The left outer join keeps batch rows whose UPC has no match in item_view; their
                // brand, description, size and uom come back as DBNull, which string.Format writes
                // as empty text.
                string query = "select bi.upc, iv.brandname, iv.branditemdescription, iv.productsize, iv.productuom, bi.qty from BatchItem bi LEFT OUTER JOIN item_view iv ON iv.upc = bi.upc WHERE BatchId = @BatchId ORDER BY bi.upc";
                SqlCommand cmd = new SqlCommand(query);
                cmd.Parameters.Add("@BatchID", UIManager.CurrentBatchId);
                DataTable result = SqlHelper.ExecQueryAsDataTable(cmd);

                itemsListview.Items.Clear();
                foreach (DataRow row in result.Rows)
                {
                    ListViewItem lvi = new ListViewItem(row["upc"].ToString());
                    lvi.SubItems.Add(string.Format("{0} {1}", row["brandname"], row["branditemdescription"]));
                    // For numeric values n3 gives three decimals with group separators, e.g.
                    // 1234.5 becomes "1,234.500"; a caret inside the uom text would shift the
                    // fields the selection handler reads.
                    string moreInfo = string.Format("{0:n3}^{1}^{2:n3}", row["productsize"], row["productuom"], row["qty"]);
                    lvi.SubItems.Add(moreInfo);
                    itemsListview.Items.Add(lvi);
                }

                itemCountLabel.Text = string.Format("{0} items in batch", result.Rows.Count);

                // With at least one row, focus moves to the list and the first row is selected,
                // which raises the selection handler and fills the labels; a down-arrow press and
                // release are then sent through keybd_event to the focused list.
                if (itemsListview.Items.Count > 0)
                {
                    itemsListview.Focus();
                    itemsListview.Items[0].Selected = true;
                    NativeMethods.keybd_event(Globals.VK_DOWN, 0, 0, 0);
                    NativeMethods.keybd_event(Globals.VK_DOWN, 0, NativeMethods.KEYEVENTF_KEYUP, 0);
                }
            }
            finally
            {
                // The wait cursor is restored even when the query throws; the exception itself
                // still propagates to the caller.
                Cursor.Current = Cursors.Default;
            }
        }

        private void recallButton_Click(object sender, EventArgs e)
        {
            // With no row selected, Choose behaves like Close.
            if (itemsListview.SelectedIndices.Count == 0)
            {
                UIManager.ScanItems();
                return;
            }
            string upc = itemsListview.Items[itemsListview.SelectedIndices[0]].Text;
            UIManager.RecallItem(upc);
        }
        #endregion
        #region IEscKey Members

        public void HandleEscKey()
        {
            HandleClose();
        }

        #endregion
    }
}
