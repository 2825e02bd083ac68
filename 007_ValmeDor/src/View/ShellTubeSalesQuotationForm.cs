using System.Linq;

namespace ValmeDor.View
{
    /// <summary>
    /// The quoted prices of the project's shell-and-tube exchangers, for editing.
    /// </summary>
    public class ShellTubeSalesQuotationForm : ViewModelGridForm
    {
        public ShellTubeSalesQuotationForm()
        {
            Text = "Shell and Tube Sales Quotation";
            Grid.DataSource = IocContainer.Project.ShellAndTubes.ToList();
        }
    }
}
