using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The spreadsheet calculations of an exchanger's workbook, by the entity each one calculates.
    /// </summary>
    public class SpreadsheetCalcListControl : XtraUserControl
    {
        private readonly ListBox _calcList = new ListBox { Dock = DockStyle.Fill };

        public SpreadsheetCalcListControl()
        {
            Controls.Add(_calcList);
        }

        public void BindControl(ExchViewModel exchViewModel)
        {
            this.ExecuteOnOutputUpdated(exchViewModel, () =>
            {
                _calcList.Items.Clear();
                var calcs = exchViewModel.SpreadsheetWorkbook?.SpreadsheetCalcList;
                if (calcs != null)
                    _calcList.Items.AddRange(calcs.Select(x => (object)(x.Entity?.Name ?? "Spreadsheet")).ToArray());
            });
        }
    }
}
