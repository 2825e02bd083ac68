using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The last page of the purchase-quotation wizard: the quotation's line items and vendors as
    /// they will be sent.
    /// </summary>
    public class PurchaseQuoteFinalizeControl : XtraUserControl
    {
        private readonly ListBox _summary = new ListBox { Dock = DockStyle.Fill };

        public PurchaseQuoteFinalizeControl()
        {
            Controls.Add(_summary);
        }

        public void Bind(PurchaseQuotationViewModel quotation)
        {
            _summary.Items.Clear();
            foreach (var item in quotation.PurchaseLineItems)
                _summary.Items.Add(item.DescriptionAndRequirements ?? item.Id);
            _summary.Items.Add("");
            foreach (var vendor in quotation.Vendors.ToList())
                _summary.Items.Add(vendor);
        }
    }
}
