/*
 * Contract for view models that hold output view model lists for shell-and-tube units, air coolers
 * and vessels, side by side for comparison.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.ViewModels
{
    public interface IComparisonViewModel
    {
        List<ShellTubeOutputViewModel> ShellTubeOutputViewModels { get; }
        List<AirCoolerOutputViewModel> AirCoolerOutputViewModels { get; }
        List<VesselOutputViewModel> VesselOutputViewModels { get; }
    }
}
