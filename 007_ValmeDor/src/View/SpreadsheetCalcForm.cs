using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.Calc.Entities;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Shows a fabrication activity's spreadsheet calculation with the shop configuration it
    /// came from: the calculation's properties in a property grid, closed with Close.
    /// </summary>
    public class SpreadsheetCalcForm : XtraForm
    {
        public SpreadsheetCalcForm(SpreadsheetCalc spreadsheetCalc, ShopConfigurationViewModel shopConfiguration, ExchViewModel exchViewModel)
        {
            SpreadsheetCalc = spreadsheetCalc;
            ShopConfiguration = shopConfiguration;
            ExchViewModel = exchViewModel;

            Text = $"Spreadsheet calculation - {spreadsheetCalc?.MasterSpreadsheetName} ({shopConfiguration?.Name})";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 480);

            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = spreadsheetCalc, ToolbarVisible = false };
            var closeButton = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(grid);
            Controls.Add(closeButton);
            AcceptButton = closeButton;
        }

        public SpreadsheetCalc SpreadsheetCalc { get; }
        public ShopConfigurationViewModel ShopConfiguration { get; }
        public ExchViewModel ExchViewModel { get; }
    }
}
