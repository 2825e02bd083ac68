using System.Linq;

namespace ValmeDor.View
{
    /// <summary>
    /// The quoted prices of the project's air coolers, for editing.
    /// </summary>
    public class AirCoolerSalesQuotationForm : ViewModelGridForm
    {
        public AirCoolerSalesQuotationForm()
        {
            Text = "Air Cooler Sales Quotation";
            Grid.DataSource = IocContainer.Project.AirCoolers.ToList();
        }
    }
}
