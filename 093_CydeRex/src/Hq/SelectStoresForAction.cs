using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydeRex.Shared.Biz;

namespace CydeRex.Hq
{
    /// <summary>
    /// Asks which stores a head-office action applies to: the stores (head office left out) are
    /// listed with a check box each; OK returns the checked store ids in Stores.
    /// </summary>
    public class SelectStoresForAction : Form
    {
        private readonly CheckedListBox storeList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public SelectStoresForAction() : this(new StoreService().GetStores())
        {
        }

        public SelectStoresForAction(DataTable stores)
        {
            Text = "Select Stores";
            Width = 320;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            foreach (DataRow row in stores.Rows)
                storeList.Items.Add(new StoreItem((short)row["StoreId"], string.Format("{0}", row["StoreAndCity"])));

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var all = new Button { Text = "All" };
            all.Click += (s, e) => { for (int i = 0; i < storeList.Items.Count; i++) storeList.SetItemChecked(i, true); };
            buttons.Controls.AddRange(new Control[] { cancel, ok, all });
            Controls.Add(storeList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The checked stores' ids, in list order.</summary>
        public List<short> Stores => storeList.CheckedItems.Cast<StoreItem>().Select(s => s.StoreId).ToList();

        private class StoreItem
        {
            public StoreItem(short storeId, string text)
            {
                StoreId = storeId;
                Text = text;
            }

            public short StoreId { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }
    }
}
