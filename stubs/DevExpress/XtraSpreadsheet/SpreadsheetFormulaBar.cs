// Stand-in for DevExpress, which no registry serves: the bar above a spreadsheet that shows the active cell's reference and its formula or value.
using System.Windows.Forms;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetFormulaBar : UserControl
    {
        private readonly TextBox reference = new TextBox { Dock = DockStyle.Left, Width = 80, ReadOnly = true };
        private readonly TextBox content = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private SpreadsheetControl spreadsheetControl;

        public SpreadsheetFormulaBar()
        {
            Controls.Add(content);
            Controls.Add(reference);
        }

        public SpreadsheetControl SpreadsheetControl
        {
            get { return spreadsheetControl; }
            set
            {
                if (spreadsheetControl != null) spreadsheetControl.SelectionChanged -= Show;
                spreadsheetControl = value;
                if (spreadsheetControl != null) spreadsheetControl.SelectionChanged += Show;
            }
        }

        private void Show(object sender, System.EventArgs e)
        {
            var cell = spreadsheetControl.ActiveCell;
            reference.Text = cell.GetReferenceA1();
            content.Text = cell.FormulaInvariant != null ? "=" + cell.FormulaInvariant : cell.Value.ToString();
        }
    }
}
