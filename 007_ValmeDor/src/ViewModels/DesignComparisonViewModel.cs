/*
 * Builds report rows for one design comparison from a list of exchangers the caller has already
 * ordered. Each exchanger becomes an output row in the list for its type: air cooler,
 * shell-and-tube or vessel. Once every row is mapped, BOM and activity items are added to all
 * rows. The three lists are cleared on each call, so they only ever hold the rows for the latest
 * list passed in.
 */
using System.Collections.Generic;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{
    public class DesignComparisonViewModel : IComparisonViewModel
    {
        public List<ShellTubeOutputViewModel> ShellTubeOutputViewModels { get; } = new List<ShellTubeOutputViewModel>();
        public List<AirCoolerOutputViewModel> AirCoolerOutputViewModels { get; } = new List<AirCoolerOutputViewModel>();
        public List<VesselOutputViewModel> VesselOutputViewModels { get; } = new List<VesselOutputViewModel>();


        public void UpdateViewModels(List<ExchViewModel> sortedExchList)
        {
            ShellTubeOutputViewModels.Clear();
            AirCoolerOutputViewModels.Clear();
            VesselOutputViewModels.Clear();
            // Called before any row is mapped, so the mapping reads the project after its units
            // have been made consistent.
            IocContainer.Project.MakeUomsConsistent();
            // The three type checks are separate ifs rather than else-ifs, and an exchanger that
            // matches none of the three types is skipped. Within each list, rows keep the order of
            // sortedExchList.
            foreach (var exch in sortedExchList)
            {
                if (exch is AirCoolerViewModel)
                {
                    // The row is added to its list before it is mapped, so if mapping throws, an
                    // unmapped row is left in the list.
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

            // BOM and activity items are added only after every row exists: air coolers first,
            // then shell-and-tube, then vessels.
            List<ExchOutputViewModel> exchViewModels = new List<ExchOutputViewModel>();
            exchViewModels.AddRange(AirCoolerOutputViewModels);
            exchViewModels.AddRange(ShellTubeOutputViewModels);
            exchViewModels.AddRange(VesselOutputViewModels);
            foreach (var exchViewModel in exchViewModels)
            {
                exchViewModel.AddBomAndActivityItems();
            }
        }
    }
}
