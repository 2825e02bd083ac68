using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The project's exchangers as a checked list, all checked at first.
    /// </summary>
    public class PurchaseQuoteExchSelectionControl : XtraUserControl
    {
        private readonly CheckedListBox _exchangerList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public PurchaseQuoteExchSelectionControl()
        {
            Controls.Add(_exchangerList);
        }

        public void SetDatasource(IEnumerable<ExchViewModel> exchViewModels)
        {
            _exchangerList.Items.Clear();
            foreach (var exchViewModel in exchViewModels)
                _exchangerList.Items.Add(exchViewModel, true);
        }

        public IEnumerable<ExchViewModel> GetSelectedExchViewModels() => _exchangerList.CheckedItems.Cast<ExchViewModel>().ToList();
    }
}
