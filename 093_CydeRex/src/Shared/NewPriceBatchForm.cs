using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;
using DevExpress.XtraEditors;
using WELVANIX.UI;

namespace CydeRex.Shared
{
    /// <summary>
    /// Asks for a new price batch: its description, start and end dates (an end date left empty
    /// is DateTime.MinValue: no end), batch type and, at head office, the stores it goes to. A
    /// store site's batch is for its own store.
    /// </summary>
    public class NewPriceBatchForm : XtraForm
    {
        public delegate void SetControlVisibility(bool visible);

        private readonly TextEdit txtDescription;
        private readonly DateEdit dteStart, dteEnd;
        private readonly LabelControl lblEnd;
        private readonly ComboBox cboType;
        private readonly CheckedListBox lstStores;
        private List<short> _selectedStores = new List<short>();
        private int _productBatchTypeId;

        public NewPriceBatchForm(DateTime startDate, DateTime endDate) : this(startDate, endDate, string.Empty)
        {
        }

        public NewPriceBatchForm(DateTime startDate, DateTime endDate, string description)
        {
            Text = "New Price Batch";
            txtDescription = new TextEdit { Location = new Point(114, 12), Size = new Size(240, 20), Text = description ?? string.Empty };
            dteStart = new DateEdit { Location = new Point(114, 38), Size = new Size(120, 20), DateTime = startDate };
            dteEnd = new DateEdit { Location = new Point(114, 64), Size = new Size(120, 20) };
            if (endDate != DateTime.MinValue) dteEnd.DateTime = endDate;
            lblEnd = new LabelControl { Text = "End date", Location = new Point(12, 67), AutoSize = true };
            cboType = new ComboBox { Location = new Point(114, 90), Size = new Size(240, 20), DropDownStyle = ComboBoxStyle.DropDownList };
            lstStores = new CheckedListBox { Location = new Point(114, 116), Size = new Size(240, 110), CheckOnClick = true };
            Controls.Add(new LabelControl { Text = "Description", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new LabelControl { Text = "Start date", Location = new Point(12, 41), AutoSize = true });
            Controls.Add(lblEnd);
            Controls.Add(new LabelControl { Text = "Batch type", Location = new Point(12, 93), AutoSize = true });
            Controls.Add(new LabelControl { Text = "Stores", Location = new Point(12, 119), AutoSize = true });
            var btnOk = new SimpleButton { Text = "OK", Location = new Point(198, 238) };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(279, 238) };
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { txtDescription, dteStart, dteEnd, cboType, lstStores, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(366, 273);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Load += NewPriceBatchForm_Load;
        }

        /// <summary>The batch being cloned, when the new batch is a copy.</summary>
        public ProductBatchHeaderEntity CloningBatch { get; set; }

        public string BatchDescription
        {
            get => txtDescription.Text.Trim();
            set => txtDescription.Text = value;
        }
        public DateTime StartDate => dteStart.DateTime.Date;
        public DateTime EndDate => dteEnd.Visible && dteEnd.EditValue != null ? dteEnd.DateTime.Date : DateTime.MinValue;

        public int ProductBatchTypeId
        {
            get { return cboType.SelectedItem is ProductBatchType type ? type.ProductBatchTypeId : _productBatchTypeId; }
            set
            {
                _productBatchTypeId = value;
                foreach (ProductBatchType type in cboType.Items)
                    if (type.ProductBatchTypeId == value) cboType.SelectedItem = type;
            }
        }

        /// <summary>The stores the batch goes to: those checked at head office, else this store.</summary>
        public List<short> Stores
        {
            get
            {
                if (Settings.Licensing.StoreType != StoreType.ChainHq)
                    return new List<short> { Settings.Shared.StoreNumber };
                return lstStores.CheckedItems.Cast<StoreItem>().Select(s => s.StoreId).ToList();
            }
        }

        public void SetSelectedStores(List<short> stores)
        {
            _selectedStores = stores ?? new List<short>();
            for (int i = 0; i < lstStores.Items.Count; i++)
                lstStores.SetItemChecked(i, _selectedStores.Contains(((StoreItem)lstStores.Items[i]).StoreId));
        }

        public void SetEndDateVisible(bool visible)
        {
            dteEnd.Visible = visible;
            lblEnd.Visible = visible;
        }

        private void NewPriceBatchForm_Load(object sender, EventArgs e)
        {
            if (CloningBatch != null)
                Text = "Clone Price Batch " + CloningBatch.BatchId;
            using (var db = new AppDb(App.Instance.Connection.NewConnection(), Name))
                foreach (var type in db.ProductBatchType.Active())
                    cboType.Items.Add(type);
            cboType.DisplayMember = "TypeName";
            ProductBatchTypeId = _productBatchTypeId;
            if (cboType.SelectedIndex < 0 && cboType.Items.Count > 0) cboType.SelectedIndex = 0;

            bool hq = Settings.Licensing.StoreType == StoreType.ChainHq;
            lstStores.Enabled = hq;
            if (hq)
                foreach (var store in new StoreService().GetStorePocos())
                    lstStores.Items.Add(new StoreItem(store.StoreId, store.StoreName), _selectedStores.Contains(store.StoreId));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (BatchDescription.Length == 0)
            {
                Messenger.Warn("A description is required.", this);
                return;
            }
            if (EndDate != DateTime.MinValue && EndDate < StartDate)
            {
                Messenger.Warn("The end date is before the start date.", this);
                return;
            }
            if (Stores.Count == 0)
            {
                Messenger.Warn("Choose the stores the batch goes to.", this);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private class StoreItem
        {
            public StoreItem(short storeId, string name)
            {
                StoreId = storeId;
                Name = name;
            }

            public short StoreId { get; }
            public string Name { get; }
            public override string ToString() => string.Format("{0} {1}", StoreId, Name);
        }
    }
}
