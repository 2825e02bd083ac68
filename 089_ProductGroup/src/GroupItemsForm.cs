/*
 * Shows and edits the items of one product group, given as a TagDto, and sends every change
 * through WebRefHelper.ItemService. On load the list is filled with the group's items. A UPC typed
 * and confirmed with Enter, or a scanned barcode handled by OnDecode, ends up in AddItem, which
 * calls the service and then selects either the new row or the row already present. Delete and
 * QLabel act on the UPC in column 0 of the first selected row. The scanner is connected while the
 * form is active and disconnected when it deactivates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CydeRex.Lib;
using CydeRex.Biz;
using CydeRex.Biz.Item;
using CydeRex.Store.Biz.WebServices.Schema;
using CydeRex.Store.Biz.WebServices.Schema.Tables;

namespace ProductGroup
{
    public class GroupItemsForm : Form, IEscKey, IItemSearch, IDecoding
    {
        private Button btnBack;
        private Button btnDelete;
        private ListView itemsListView;
        private ColumnHeader colUpc;
        private ColumnHeader colBrand;
        private ColumnHeader colDescr;
        private ColumnHeader colSize;
        private ColumnHeader colUm;
        private Label label1;
        private TextBox txtUpc;
        private Button quickLabelButton;

        private Boolean _isDirty = false;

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
            this.btnBack = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.itemsListView = new System.Windows.Forms.ListView();
            this.colUpc = new System.Windows.Forms.ColumnHeader();
            this.colDescr = new System.Windows.Forms.ColumnHeader();
            this.colBrand = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colUm = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUpc = new System.Windows.Forms.TextBox();
            this.quickLabelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(0, 549);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(160, 55);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Location = new System.Drawing.Point(320, 549);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(160, 55);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // itemsListView
            // 
            this.itemsListView.Columns.Add(this.colUpc);
            this.itemsListView.Columns.Add(this.colDescr);
            this.itemsListView.Columns.Add(this.colBrand);
            this.itemsListView.Columns.Add(this.colSize);
            this.itemsListView.Columns.Add(this.colUm);
            this.itemsListView.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.Location = new System.Drawing.Point(0, 50);
            this.itemsListView.Name = "itemsListView";
            this.itemsListView.Size = new System.Drawing.Size(477, 493);
            this.itemsListView.TabIndex = 2;
            this.itemsListView.View = System.Windows.Forms.View.Details;
            this.itemsListView.SelectedIndexChanged += new System.EventHandler(this.itemsListView_SelectedIndexChanged);
            // 
            // colUpc
            // 
            this.colUpc.Text = "Upc";
            this.colUpc.Width = 125;
            // 
            // colDescr
            // 
            this.colDescr.Text = "Descr";
            this.colDescr.Width = 140;
            // 
            // colBrand
            // 
            this.colBrand.Text = "Brand";
            this.colBrand.Width = 90;
            // 
            // colSize
            // 
            this.colSize.Text = "Size";
            this.colSize.Width = 65;
            // 
            // colUm
            // 
            this.colUm.Text = "Um";
            this.colUm.Width = 50;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 29);
            this.label1.Text = "Item:";
            // 
            // txtUpc
            // 
            this.txtUpc.Location = new System.Drawing.Point(71, 0);
            this.txtUpc.Name = "txtUpc";
            this.txtUpc.Size = new System.Drawing.Size(409, 41);
            this.txtUpc.TabIndex = 1;
            this.txtUpc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUpc_KeyPress);
            // 
            // quickLabelButton
            // 
            this.quickLabelButton.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.quickLabelButton.Location = new System.Drawing.Point(166, 549);
            this.quickLabelButton.Name = "quickLabelButton";
            this.quickLabelButton.Size = new System.Drawing.Size(148, 55);
            this.quickLabelButton.TabIndex = 65;
            this.quickLabelButton.Tag = "QLabel";
            this.quickLabelButton.Text = "QLabel";
            this.quickLabelButton.Click += new System.EventHandler(this.quickLabelButton_Click);
            // 
            // GroupItemsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(480, 604);
            this.ControlBox = false;
            this.Controls.Add(this.quickLabelButton);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtUpc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.itemsListView);
            this.Controls.Add(this.btnBack);
            this.Location = new System.Drawing.Point(0, 52);
            this.MinimizeBox = false;
            this.Name = "GroupItemsForm";
            this.Text = "Product Group";
            this.Deactivate += new System.EventHandler(this.GroupItemsForm_Deactivate);
            this.Load += new System.EventHandler(this.GroupItemsForm_Load);
            this.Activated += new System.EventHandler(this.GroupItemsForm_Activated);
            this.KeyUp += new KeyEventHandler(GroupItemsForm_KeyUp);
            this.KeyDown += new KeyEventHandler(GroupItemsForm_KeyDown);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The group whose TagId keys every service call; Load also reads its TagGroup and TagName,
        /// so it must not be null.
        /// </summary>
        private TagDto _group = null;
        /// <summary>
        /// Starts true because InitializeComponent already subscribes GroupItemsForm_KeyDown;
        /// HookKeyDown and UnhookKeyDown check it so the handler is attached at most once.
        /// </summary>
        private bool _keyDownHooked = true;

        public GroupItemsForm(TagDto group)
        {
            InitializeComponent();
            _group = group;
        }
        private void GroupItemsForm_Load(object sender, System.EventArgs e)
        {
            // In a chain store only groups whose TagGroup is INSTORE, compared case-insensitively
            // through ToUpper, keep Delete enabled; adding still goes to the service either way.
            if (UIManager.IsChainStore && _group.TagGroup.ToUpper() != "INSTORE")
                SetCtrlEditablity(false);

            //Text
            Text = string.Format("{0}", _group.TagName);

            // On failure the message is shown and the list is left untouched; a success with null
            // Items also leaves it unchanged.
            GetProductGroupItemsResponse response = WebRefHelper.ItemService.GetProductGroupItemsByTagId(_group.TagId);
            if (!response.Status.Successful)
            {
                MessageBox.Show(string.Format("{0}", response.Status.Message), "Product Group");
            }
            else if (response.Status.Successful && response.Items != null)
            {
                itemsListView.Items.Clear();
                
                foreach (MinimalItem item in response.Items)
                {
                    // Cells follow the header order: UPC, description, brand, size, unit; size
                    // gets three decimals, so 12.5 shows as "12.500".
                    itemsListView.Items.Add(new ListViewItem(new string[]{
                        item.Upc,item.ItemDescription,item.BrandName,
                        string.Format("{0:n3}",item.ProductSize),item.Uom}));
                }
            }
            // Focus and selection return to the box so the next typed or scanned code replaces the
            // old one.
            txtUpc.Focus();
            txtUpc.SelectAll();
        }

        private void SetCtrlEditablity(bool enabled)
        {
            btnDelete.Enabled = enabled;
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        private void HandleBack()
        {
            Close();
        }

        private void btnBack_Click(object sender, System.EventArgs e)
        {
            HandleBack();
        }

        public void HandleEscKey()
        {
            HandleBack();
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Only the first selected row is used, and it is removed only when the service reports
            // success, so a failed delete leaves the row in place.
            if (itemsListView.SelectedIndices != null && itemsListView.SelectedIndices.Count != 0)
            {
                ListViewItem item = itemsListView.Items[itemsListView.SelectedIndices[0]];
                string upc = item.SubItems[0].Text;
                ResponseStatus status = WebRefHelper.ItemService.DeleteProductGroupItemByTagIdAndUpc(_group.TagId,upc);
                if (status.Successful)
                    itemsListView.Items.Remove(item);
            }
        }

        /// <summary>
        /// Blank or whitespace-only input does nothing. A failed add is taken to mean the UPC is
        /// already in the group: the matching row, if any, is scrolled into view and selected, and
        /// a sound plays. On success the first returned item is appended and selected.
        /// </summary>
        private void AddItem()
        {
            string upc = txtUpc.Text.Trim();
            if (string.IsNullOrEmpty(upc))
                return;

            GetProductGroupItemsResponse response = WebRefHelper.ItemService.AddProductGroupItem(_group.TagId, upc);
            if (!response.Status.Successful)
            {
                //Already added, search the list
                for (int indx = 0; indx < itemsListView.Items.Count; indx++)
                {
                    ListViewItem.ListViewSubItem subItem = itemsListView.Items[indx].SubItems[0];
                    // Exact string comparison with the trimmed input, so a UPC written differently
                    // from the listed one, such as with other leading zeros, is not found.
                    if (subItem.Text == upc)
                    {
                        itemsListView.EnsureVisible(indx);
                        itemsListView.Items[indx].Selected = true;
                        break;
                    }
                }

                // Plays whether or not a matching row was found.
                Utils.PlaySound("Infbeg.wav");
            }
            else
            {
                if (response.Items != null && response.Items.Length > 0)
                {
                    //Add to the list
                    MinimalItem item = response.Items[0];
                    // Add returns the inserted ListViewItem, whose Index is then used to scroll to
                    // it and select it.
                    ListViewItem lvitem = itemsListView.Items.Add(new ListViewItem(new string[]{
                        item.Upc,item.ItemDescription,item.BrandName,
                        string.Format("{0:n3}",item.ProductSize),item.Uom}));

                    //Select item in listview and make visible
                    itemsListView.EnsureVisible(lvitem.Index);
                    itemsListView.Items[lvitem.Index].Selected = true;
                }
            }
            txtUpc.Focus();
            txtUpc.SelectAll();
        }

        private void GroupItemsForm_Activated(object sender, System.EventArgs e)
        {
            // Paired with DisconnectScanner in Deactivate, so the scanner is held only while this
            // form is active.
            WELVAVOUtils.ConnectScanner(this);
        }

        private void GroupItemsForm_Deactivate(object sender, System.EventArgs e)
        {
            WELVAVOUtils.DisconnectScanner(this);
        }

        /// <summary>
        /// The flag guard matters: subscribing twice would run ScanBarcode twice for one Print key
        /// press.
        /// </summary>
        public void HookKeyDown()
        {
            if (_keyDownHooked)
                return;

            KeyDown += new System.Windows.Forms.KeyEventHandler(GroupItemsForm_KeyDown);
            _keyDownHooked = true;
        }

        public void UnhookKeyDown()
        {
            if (!_keyDownHooked)
                return;

            KeyDown -= new System.Windows.Forms.KeyEventHandler(GroupItemsForm_KeyDown);
            _keyDownHooked = false;
        }

        /// <summary>
        /// GS1 DataBar data is treated as a SKU and resolved through GetItem; other symbologies are
        /// expanded to a UPC. A failure with no duplicates shows the message and adds nothing; a
        /// success with more than one duplicate opens ChooseItemForm and adds only on OK; a success
        /// with none puts the returned Upc in the box. Any other combination, such as exactly one
        /// duplicate, falls through to AddItem with whatever txtUpc already holds.
        /// </summary>
        public void OnDecode(DecodeEventArgs args)
        {
            if (args.Symbology == Symbology.Gs1DataBar)
            {
                var req = new GetItemRequest();
                req.Sku = args.Data;
                GetItemResponse rsp = WebRefHelper.ItemService.GetItem(req);
                if (!rsp.Status.Successful && rsp.DuplicateSkuCount == 0)
                {
                    MessageBox.Show(rsp.Status.Message, "Product Group",
                                    MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                    // This subscribes the handler only if _keyDownHooked shows it is not already
                    // attached.
                    HookKeyDown();
                    return;
                }
                else if (rsp.Status.Successful && rsp.DuplicateSkuCount > 1)
                {
                    string header = string.Format("Choose item for sku {0}", req.Sku);
                    // AddItem reads txtUpc, so after OK it adds whatever the box holds when the
                    // dialog closes.
                    using (ChooseItemForm form = new ChooseItemForm(rsp.DuplicateSkus, this, header))
                    {
                        DialogResult res = Dialogs.ShowDialog(form, true);
                        if (res == DialogResult.OK)
                            AddItem();
                    }
                    return;
                }
                else if (rsp.Status.Successful && rsp.DuplicateSkuCount == 0)
                {
                    txtUpc.Text = rsp.Upc;
                }
            }
            else
            {
                txtUpc.Text = WELVAVOUtils.ExpandUpc(args);
            }

            AddItem();
        }

        private void GroupItemsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The Print key starts a scan; marking it handled keeps it from going further.
            if (e.KeyCode == Keys.Print)
            {
                WELVAVOUtils.ScanBarcode(this);
                e.Handled = true;
            }
        }

        private void GroupItemsForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Releasing Print calls HookKeyDown, which attaches the KeyDown handler again only if
            // it was detached.
            if (e.KeyCode == Keys.Print)
            {
                HookKeyDown();
                e.Handled = true;
            }
        }

        public void SetUpc(string upc)
        {
            txtUpc.Text = upc;
        }

        private void txtUpc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and '.' pass through unchanged; Enter runs AddItem and is swallowed; any
            // other non-digit is swallowed, so letters never reach the box.
            if (e.KeyChar == (char)Keys.Back || e.KeyChar == '.')
                return;

            if (e.KeyChar == '\r')
            {
                AddItem();
                //get rid of annoying beep
                e.Handled = true;
            }
            else if (e.KeyChar < '0' || e.KeyChar > '9')//Only allow numbers
            {
                e.Handled = true;
            }
        }

        private void quickLabelButton_Click(object sender, EventArgs e)
        {
            // Requests a label for the first selected UPC under the current user; on success a
            // sound plays and the button text gets a leading asterisk, and a failure gives no
            // feedback.
            if (itemsListView.SelectedIndices != null && itemsListView.SelectedIndices.Count != 0)
            {
                ListViewItem item = itemsListView.Items[itemsListView.SelectedIndices[0]];
                string upc = item.SubItems[0].Text;
                LabelRequestRequest request = new LabelRequestRequest();
                request.Upc = upc;
                request.UserId = WebRefHelper.CurrentUserId;
                LabelRequestResponse response = WebRefHelper.ItemService.RequestLabel(request);
                if (response.Successful)
                {
                    Utils.PlaySound("Default.wav");
                    quickLabelButton.Text = "*QLabel";
                }
            }
        }

        /// <summary>
        /// Looks up the selected row's item; a LabelRequestDate other than DateTime.MinValue means
        /// a label was already requested, shown as "*QLabel". The finally block restores the cursor
        /// even if the lookup throws.
        /// </summary>
        private void itemsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (itemsListView.SelectedIndices != null && itemsListView.SelectedIndices.Count != 0)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ListViewItem item = itemsListView.Items[itemsListView.SelectedIndices[0]];
                    string upc = item.SubItems[0].Text;
                    ItemEx itemEx = WebRefHelper.ItemService.GetItemByUpc(upc);
                    if (itemEx.ProductStore.LabelRequestDate != DateTime.MinValue)
                        quickLabelButton.Text = "*QLabel";
                    else
                        quickLabelButton.Text = "QLabel";
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }

}
