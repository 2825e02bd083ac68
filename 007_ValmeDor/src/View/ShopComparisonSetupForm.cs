using System.Linq;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    /// <summary>
    /// Chooses the shops (each with a material set) to compare the project's exchangers in, then
    /// calculates the comparison project and opens it in a new window.
    /// </summary>
    public class ShopComparisonSetupForm : ViewModelGridForm
    {
        private readonly ShopComparisonViewModel _comparison = new ShopComparisonViewModel();

        public ShopComparisonSetupForm()
        {
            Text = "Shop Comparison";
            AddButton("Compare", (s, e) =>
            {
                var cases = Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => (ShopComparisonCaseViewModel)r.DataBoundItem).ToList();
                if (cases.Count == 0)
                    cases = _comparison.ShopComparisonCaseViewModels;
                _comparison.CreateShopComparisonProject(cases, IocContainer.Project.ExchCollectionViewModel.ToList());
                _comparison.ViewResultsInNewOptimizerWindow();
                Close();
            });
        }

        public void Initialize()
        {
            _comparison.Initialize();
            Grid.DataSource = _comparison.ShopComparisonCaseViewModels;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
