/*
 * Nullable exchanger data common to implementing view models: tube passes, bare area, series and
 * parallel counts, duty with its multiplier, and weights given both per exchanger and as totals.
 */
using MimeKit.Tnef;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public interface IXsExchCommonProperties
    {
        int? Tubepasses { get; set; }
        double? BareAreaPerExchanger { get; set; }
        int? InSeriesCount { get; set; }
        int? InParallelCount { get; set; }
        double? Duty { get; set; }
        double? DutyMultiplier { get; set; }
        double? EmptyWeightPerExch { get; set; }
        double? OperatingWeightPerExch { get; set; }
        double? BundleWeightPerExch { get; set; }
        double? EmptyWeightTotal { get; set; }
        double? OperatingWeightTotal { get; set; }
    }
}
