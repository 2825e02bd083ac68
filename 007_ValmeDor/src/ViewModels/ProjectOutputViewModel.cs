/*
 * Holds the summary row for one project in a comparison: name, program version, and cost totals
 * summed over all its exchangers. Each total is formatted as the number followed by the project's
 * currency. Map does not set FabricationScope.
 */
using System.Linq;
using ValmeDor.Calc;
using ValmeDor.Controls;
using ValmeDor.Units;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{
    public class ProjectOutputViewModel
    {
        public string Name { get; set; }
        public string ProgramVersion { get; set; }
        public string TotalFabricationCost { get; set; }
        public string TotalInstallationCost { get; set; }
        public string TotalOperatingCost { get; set; }
        public string FabricationScope { get; set; }

        public void Map(ProjectViewModel projectViewModel)
        {
            this.Name = projectViewModel.ProjectName;
            // Stays null when the project has no program version.
            this.ProgramVersion = projectViewModel.ProgramVersion?.ToString();
            this.TotalFabricationCost
                = $"{projectViewModel.ExchCollectionViewModel.Sum(x => x.TotalPurchasePrice)} {projectViewModel.Currency}";
            this.TotalInstallationCost
                = $"{projectViewModel.ExchCollectionViewModel.Sum(x => x.Installation.TotalCost)} {projectViewModel.Currency}";
            this.TotalOperatingCost
                = $"{projectViewModel.ExchCollectionViewModel.Sum(x => x.OperatingCost)} {projectViewModel.Currency}";
        }
    }
}
