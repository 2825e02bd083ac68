using System.Linq;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The project's purchase quotations; View shows the selected one's report.
    /// </summary>
    public class PurchaseQuotationListForm : ViewModelGridForm
    {
        public PurchaseQuotationListForm()
        {
            Text = "Purchase Quotations";
            Grid.DataSource = IocContainer.Project.PurchaseQuotationViewModels;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddButton("View", (s, e) =>
            {
                if (Grid.CurrentRow?.DataBoundItem is PurchaseQuotationViewModel quotation)
                    ReportServer.ViewReport(quotation);
            });
        }
    }
}
