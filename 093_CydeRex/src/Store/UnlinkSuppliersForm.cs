using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeRex.Data.AppDb;
using CydeRex.Shared.Biz;
using WELVANIX.Common;

namespace CydeRex.Store
{
    /// <summary>Lists the suppliers of an item to tick the ones to unlink from it (item maintenance, "Unlink Many").</summary>
    public class UnlinkSuppliersForm : Form
    {
        /// <summary>One supplier of the item.</summary>
        public class GridRow
        {
            public string SupplierId { get; set; }
            public string SupplierSku { get; set; }

            public override string ToString() => string.Format("{0}  (sku {1})", SupplierId, StringUtils.FormatSku(SupplierSku ?? ""));
        }

        private readonly CheckedListBox suppliersList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public UnlinkSuppliersForm(string upc)
        {
            Text = "Unlink Suppliers from " + StringUtils.FormatUpc(upc);
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(360, 320);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Unlink", DialogResult = DialogResult.OK };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(suppliersList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            using (var db = new AppDb(Utils.NewConnection(ConnectionType.DefaultDatabase), "UnlinkSuppliersForm"))
                foreach (var sp in db.SupplierProduct.Where("Upc=@p1", new { p1 = upc }))
                    suppliersList.Items.Add(new GridRow { SupplierId = sp.SupplierId, SupplierSku = sp.SupplierSku });
        }

        /// <summary>The suppliers ticked.</summary>
        public List<GridRow> SelectedRows => suppliersList.CheckedItems.Cast<GridRow>().ToList();
    }
}
