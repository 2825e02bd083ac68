using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CydeRex.Shared
{
    /// <summary>
    /// Shows the receiving documents of a supplier that already use an invoice number and lets the user
    /// choose: use the suggested number (OK), keep the number on this document (No), or go back (Cancel).
    /// </summary>
    public class DuplicateInvoiceForm : XtraForm
    {
        public DuplicateInvoiceForm(string supplier, DataTable duplicates)
        {
            Text = "Duplicate Invoice Number";
            var label = new LabelControl { Text = string.Format("Supplier {0} already has this invoice number on:", supplier), Dock = DockStyle.Top, Padding = new Padding(8) };
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            grid.DataSource = duplicates;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Width = 110 };
            var btnKeep = new SimpleButton { Text = "Keep Number", DialogResult = DialogResult.No, Width = 110 };
            var btnUpdate = new SimpleButton { Text = "Use Suggested", DialogResult = DialogResult.OK, Width = 110 };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnKeep, btnUpdate });
            Controls.Add(grid);
            Controls.Add(label);
            Controls.Add(buttons);
            AcceptButton = btnUpdate;
            CancelButton = btnCancel;
            ClientSize = new Size(560, 260);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
        }
    }
}
