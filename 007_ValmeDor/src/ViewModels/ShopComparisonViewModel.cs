/*
 * Runs one set of exchangers against several fabrication shops and collects the results as report
 * rows. Initialize builds one case per shop, with custom shops first, each paired with the active
 * material set. CreateShopComparisonProject clones the active project and makes it the active
 * project. For each case it adds tagged copies of the exchangers and runs their calculations with
 * that case's shop and material set. It then sorts the results, maps them to rows through
 * UpdateViewModels, and restores the previous project and material set.
 * ViewResultsInNewOptimizerWindow saves the comparison project and opens it in a new process of
 * the same executable.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using ValmeDor.Calc;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.Units;

namespace ValmeDor.ViewModels
{
    public class ShopComparisonViewModel : IComparisonViewModel
    {
        public List<ShellTubeOutputViewModel> ShellTubeOutputViewModels { get; } = new List<ShellTubeOutputViewModel>();
        public List<AirCoolerOutputViewModel> AirCoolerOutputViewModels { get; } = new List<AirCoolerOutputViewModel>();
        public List<VesselOutputViewModel> VesselOutputViewModels { get; } = new List<VesselOutputViewModel>();

        public void UpdateViewModels()
        {
            ShellTubeOutputViewModels.Clear();
            AirCoolerOutputViewModels.Clear();
            VesselOutputViewModels.Clear();
            // Requires ComparisonProjectViewModel to be set, which CreateShopComparisonProject
            // does before it calls this.
            foreach (var exch in ComparisonProjectViewModel?.ExchCollectionViewModel)
            {
                if (exch is AirCoolerViewModel)
                {
                    AirCoolerOutputViewModel airCoolerOutputViewModel = new AirCoolerOutputViewModel();
                    AirCoolerOutputViewModels.Add(airCoolerOutputViewModel);
                    airCoolerOutputViewModel.MapToAirCoolerRow(exch as AirCoolerViewModel);
                }

                if (exch is ShellTubeViewModel)
                {
                    ShellTubeOutputViewModel shellTubeOutputViewModel = new ShellTubeOutputViewModel();
                    ShellTubeOutputViewModels.Add(shellTubeOutputViewModel);
                    shellTubeOutputViewModel.MapToShellTubeRow(exch as ShellTubeViewModel);
                }

                if (exch is VesselViewModel)
                {
                    VesselOutputViewModel vesselOutputViewModel = new VesselOutputViewModel();
                    VesselOutputViewModels.Add(vesselOutputViewModel);
                    vesselOutputViewModel.MapToVesselRow(exch as VesselViewModel);
                }
            }

        }

        public void Initialize()
        {
            MaterialSets = IocContainer.MaterialSetRepository.MaterialSets.Clone().ToList();
            string previousMaterialSet = IocContainer.MaterialSetRepository.ActiveMaterialSetId;
            ShopComparisonCaseViewModels = new List<ShopComparisonCaseViewModel>();
            // Ordering by !IsCustom puts custom shops (false) before the others, and each group is
            // then ordered by Location.
            foreach (var shopViewModel in IocContainer.ShopRepository.Entity.OrderBy(x=>!x.IsCustom).ThenBy(x=>x.Location))
            {
                this.ShopComparisonCaseViewModels.Add(new ShopComparisonCaseViewModel()
                {
                    ShopViewModel = shopViewModel.Clone(),
                    MaterialSetViewModel = MaterialSets.FirstOrDefault(x=>x.Id == IocContainer.MaterialSetRepository.ActiveMaterialSetId)
                });
            }
        }

        public List<ShopComparisonCaseViewModel> ShopComparisonCaseViewModels { get; private set; }
        public List<MaterialSetViewModel> MaterialSets { get; private set; }
        public ProjectViewModel ComparisonProjectViewModel { get; private set; }

        public void CreateShopComparisonProject(List<ShopComparisonCaseViewModel> shopCases, List<ExchViewModel> exchViewModels)
        {
            ProjectViewModel previousProj = IocContainer.Project;
            MaterialSetViewModel preMaterialSet = IocContainer.MaterialSetRepository.ActiveMaterialSet;
            try
            {
                
                WaitFormService.ShowWaitForm("Creating Shop Comparisons...");

                // The clone becomes the active project so the calculations work on it instead of
                // the user's project. The finally block puts the previous project back.
                ComparisonProjectViewModel = IocContainer.Project.Clone();
                IocContainer.Project = ComparisonProjectViewModel;
                PropertyChangedSettings.DisableEvents();
                // The clone starts empty and is refilled with one copy of the exchangers per shop
                // case.
                ComparisonProjectViewModel.ExchCollectionViewModel.Clear();
                foreach (var shopCase in shopCases)
                {
                    // A fresh clone for each case keeps every shop's results on separate exchanger
                    // objects.
                    var shopComparisonExchs = exchViewModels.Clone();
                    foreach (var exch in shopComparisonExchs)
                    {
                        // Example: Id "E1" with shop Id "S2" becomes "E1-S2". Ids stay distinct
                        // per shop, so RunCalcs below can target only this case's exchangers.
                        exch.Id = exch.Id + "-" + shopCase.ShopViewModel.Id;
                        exch.ItemNo = exch.ItemNo + "\n" + shopCase.ShopViewModel.Location;
                        ComparisonProjectViewModel.ExchCollectionViewModel.Add(exch);
                    }

                    // The material set and shop input are set before RunCalcs so the calculation
                    // uses this case's settings.
                    IocContainer.MaterialSetRepository.ActiveMaterialSet = shopCase.MaterialSetViewModel;
                    ComparisonProjectViewModel.ShopViewModelInput = shopCase.ShopViewModel;

                    IocContainer.ProjectController.RunCalcs(shopComparisonExchs.Select(x=>x.Id).ToList());
                }
                ComparisonProjectViewModel.IsInputRevised = false;
                // Orders the cases by the combined text of item number and shop location.
                var sortedExchColl = ComparisonProjectViewModel.ExchCollectionViewModel.OrderBy(x => x.ItemNo).ToList();
                ComparisonProjectViewModel.ExchCollectionViewModel.ReplaceList(sortedExchColl);
                UpdateViewModels();
                WaitFormService.CloseWaitForm(500, "Calculations Completed",
                    $"{ComparisonProjectViewModel.ExchCollectionViewModel.Count} Cases");
            }
            catch
            {
                throw;
            }
            finally
            {
                PropertyChangedSettings.EnableEvents();
                WaitFormService.CloseWaitForm(500, "Calculations Completed",
                $"{ComparisonProjectViewModel.ExchCollectionViewModel.Count} Cases");
                // The active project and material set are restored even when creation fails.
                IocContainer.Project = previousProj;
                IocContainer.MaterialSetRepository.ActiveMaterialSet = preMaterialSet;
            }
        }

        /// <summary>
        /// Needs a comparison project from CreateShopComparisonProject, because it saves
        /// ComparisonProjectViewModel.
        /// </summary>
        public void ViewResultsInNewOptimizerWindow()
        {
            var saveFileDialog = new SaveFileDialog
            {
                Filter = "Optimizer Files (.eo)|*.eo|All Files (*.*)|*.*",
                FileName = "Shop Comparison",
                InitialDirectory = Path.GetDirectoryName(IocContainer.Project.FileName),
            };

            DialogResult result = saveFileDialog.ShowDialog(IocContainer.MainWindow);

            if (result == DialogResult.OK)
            {
                this.ComparisonProjectViewModel.FileName = saveFileDialog.FileName;
                // By this point Project has been restored to the previous project, so the
                // comparison project is made active while it is written.
                ProjectViewModel previousProj = IocContainer.Project;
                IocContainer.Project = this.ComparisonProjectViewModel;
                try
                {
                    IocContainer.ProjectController.WriteJsonFile(IocContainer.Project.FileName);
                }
                finally
                {
                    IocContainer.Project = previousProj;
                }

                // Starts a new process of this same executable.
                ProcessStartInfo processInfo = new ProcessStartInfo(Application.ExecutablePath);
                // The path is wrapped in quotes so a path containing spaces reaches the new
                // process as one argument.
                processInfo.Arguments = "\"" + saveFileDialog.FileName + "\"";
                processInfo.UseShellExecute = false;

                Process.Start(processInfo);
            }
        }
    }

    /// <summary>
    /// One comparison case: the shop to price against and the material set to use for it.
    /// </summary>
    public class ShopComparisonCaseViewModel
    {
        public ShopViewModel ShopViewModel { get; set; }
        public MaterialSetViewModel MaterialSetViewModel { get; set; }
    }
}
