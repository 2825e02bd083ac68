using System.Linq;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// The project's purchase quotations; the selected ones (all when none is selected) are
    /// e-mailed to their vendors.
    /// </summary>
    public class PurchaseQuotationEmailForm : ViewModelGridForm
    {
        public PurchaseQuotationEmailForm()
        {
            Text = "E-mail Purchase Quotations";
            Grid.DataSource = IocContainer.Project.PurchaseQuotationViewModels;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddButton("E-mail", (s, e) =>
            {
                var quotes = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => (PurchaseQuotationViewModel)r.DataBoundItem).ToList();
                ReportServer.EmailQuotations(quotes.Count > 0 ? quotes : IocContainer.Project.PurchaseQuotationViewModels.ToList());
            });
        }
    }
}
