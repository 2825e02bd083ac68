/*
 * Costs a repeated replacement of one shell-and-tube part (the channel, the bundle or the shell)
 * over an exchanger's evaluation period. Calculate first counts the events from the evaluation
 * period, the start delay and the repeat interval. For a ShellTube it then takes the named part's
 * assembly and adds the primary assembly's price, emissions and emissions weight to it. The part
 * must be inside the exchanger's fabrication scope, or a warning is added and nothing is costed.
 * Totals are per-event figures multiplied by EventCount, and PartTotalCount scales that count by
 * the number of exchangers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    public class ShellTubePartReplacementEvent : OperatingEvent
    {
        /// <summary>
        /// Compared with the exact, case-sensitive strings Channel, Bundle and Shell; any other
        /// value matches no branch, so no part assembly is added.
        /// </summary>
        public string PartName { get; set; }

        public bool RepeatEvent { get; set; }

        /// <summary>
        /// Cost and or weight occurs over the evaluation period at this increment.
        /// </summary>
        public double EventPeriod { get; set; }

        /// <summary>
        /// Input purchase price has precendence over calculated purchase price
        /// </summary>
        public double? PartPurchasePrice => PartPurchasePriceInput ?? PartPurchasePriceCalc;

        public double? PartPurchasePriceInput { get;  set; }

        /// <summary>
        /// Written only by Calculate: the part assembly's price plus the primary assembly's price,
        /// each being material plus labor for all exchangers.
        /// </summary>
        public double? PartPurchasePriceCalc { get; private set;}

        public double? PartEmissions { get; set; }

        public double? PartEmissionsWeight { get; set; }

        /// <summary>
        /// Calculated event weight, see also Part.NetWeight.
        /// However this property is not presently used in cost estimation
        /// </summary>
        public double? TotalWeight { get; set; }

        /// <summary>
        /// Installation cost on a per exchanger basis for the installation of the part.
        /// </summary>
        public double InstallationCost { get; set; }

        /// <summary>
        /// Per exchanger.
        /// Calculated number per exchanger on the evaluation period.  It may not be user adjusted
        /// </summary>
        public int EventCount { get; set; }

        /// <summary>
        /// Channel is one exchanger count.  Bundle is one exchanger count.  Shell is on per exchanger count.
        /// </summary>
        public int PartTotalCount { get; private set; }

        internal override void Calculate(HeatExchanger heatExchanger)
        {
            // A zero or negative period adds a warning; a repeating event with such a period is
            // then counted once.
            if (EventPeriod <= 0) heatExchanger.Messages.Warning.Add($"Period of {EventPeriod} is invalid.  Revise the period for {Name}.");

            // Years the event can occur in; a start delay at or past the evaluation period gives 0
            // rather than a negative span.
            DurationYears = Math.Max(heatExchanger.EvaluationPeriodYears - StartDelay, 0);

            // Example: a 20-year evaluation period, StartDelay 2 and EventPeriod 5 give
            // DurationYears 18 and Truncate(1 + 3.6) = 4 events.
            EventCount = Convert.ToInt16(RepeatEvent && EventPeriod > 0 ? Math.Truncate(1 + DurationYears / EventPeriod) : 1);
            // Only a start strictly later than the evaluation period gives zero events; a delay
            // equal to the period still counts one event.
            if (heatExchanger.EvaluationPeriodYears < StartDelay) EventCount = 0;

            // For any other exchanger type, only EventCount and DurationYears are set.
            if (heatExchanger is ShellTube shellTube)
            {
                if (PartName == "Channel")
                {
                    // Scopes that build only other components leave no channel to replace;
                    // returning here skips every total below.
                    if (shellTube.Scope == Enums.ShellTubeFabricationScope.NewShell || shellTube.Scope == Enums.ShellTubeFabricationScope.NewBundle || shellTube.Scope == Enums.ShellTubeFabricationScope.NewBundleAndShell)
                    {
                        AddWarningMessage();
                        return;
                    }
                    TotalEmissions = shellTube.ChannelAssembly.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Total);
                    double? cost = shellTube.ChannelAssembly.MaterialPricePerUnitInEstimate;
                    double? marginCost = shellTube.ChannelAssembly.LaborPricePerExch == null ? null : shellTube.ChannelAssembly.LaborPricePerExch * shellTube.ExchCount;
                    // A null material or labor price makes the sum null, so the calculated price
                    // falls back to 0. Example: material 1000 and labor 200 per exchanger on 3
                    // exchangers give 1000 + 600 = 1600.
                    PartPurchasePriceCalc = (cost + marginCost) ?? 0;
                    PartEmissionsWeight = shellTube.ChannelAssembly.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Factor_Quantity);
                }
                if (PartName == "Bundle")
                {
                    if (shellTube.Scope == Enums.ShellTubeFabricationScope.NewShell || shellTube.Scope == Enums.ShellTubeFabricationScope.NewChannel || shellTube.Scope == Enums.ShellTubeFabricationScope.NewShellAndChannel)
                    {
                        AddWarningMessage();
                        return;
                    }
                    TotalEmissions = shellTube.Bundle.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Total);
                    double? cost = shellTube.Bundle.MaterialPricePerUnitInEstimate;
                    double? marginCost = shellTube.Bundle.LaborPricePerExch == null ? null : shellTube.Bundle.LaborPricePerExch * shellTube.ExchCount;
                    PartPurchasePriceCalc = (cost + marginCost) ?? 0;
                    PartEmissionsWeight = shellTube.Bundle.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Factor_Quantity);
                }
                if (PartName == "Shell")
                {
                    if (shellTube.Scope == Enums.ShellTubeFabricationScope.NewBundle || shellTube.Scope == Enums.ShellTubeFabricationScope.NewChannel || shellTube.Scope == Enums.ShellTubeFabricationScope.NewBundleAndChannel)
                    {
                        AddWarningMessage();
                        return;
                    }
                    TotalEmissions = shellTube.ShellAssembly.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Total);
                    double? cost = shellTube.ShellAssembly.MaterialPricePerUnitInEstimate;
                    double? marginCost = shellTube.ShellAssembly.LaborPricePerExch == null ? null : shellTube.ShellAssembly.LaborPricePerExch * shellTube.ExchCount;
                    PartPurchasePriceCalc = (cost + marginCost) ?? 0;
                    PartEmissionsWeight = shellTube.ShellAssembly.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Factor_Quantity);
                }

                var cost3 = PartPurchasePriceCalc;
                var materialCost = shellTube.PrimaryAssembly.MaterialPricePerUnitInEstimate;
                var laborCost = shellTube.PrimaryAssembly.LaborPricePerExch == null ? null : shellTube.PrimaryAssembly.LaborPricePerExch * shellTube.ExchCount;
                double marginCost3 = (materialCost + laborCost) ?? 0;
                // The primary assembly is added on top of the part's assembly. If no branch above
                // ran, PartPurchasePriceCalc keeps its earlier value, which starts as null, and
                // null plus this stays null.
                PartPurchasePriceCalc = cost3 + marginCost3;

                var oldEmissions = TotalEmissions;
                var newEmissions = shellTube.PrimaryAssembly.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Total);
                TotalEmissions = oldEmissions + newEmissions;

                var oldEmissions2 = PartEmissionsWeight;
                var newEmissions2 = shellTube.PrimaryAssembly.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.Emissions_Factor_Quantity);
                PartEmissionsWeight = oldEmissions2 + newEmissions2;

                // Uses PartPurchasePrice, so a user input price replaces the whole calculated sum,
                // primary assembly included. Example: price 1600, installation 400 and 3 events
                // give 6000.
                TotalCost = (PartPurchasePrice.GetValueOrDefault() + InstallationCost) * EventCount;

                TotalEmissions *= EventCount;
                TotalWeight = PartEmissionsWeight * EventCount;

                // Example: 2 exchangers and 3 events give 6 parts.
                PartTotalCount = heatExchanger.ExchCount * EventCount;
            }

           // Only reached inside the ShellTube branch, where the captured shellTube is assigned.
           void AddWarningMessage()
            {
                heatExchanger.Messages.Warning.Add(("The specified fabrication scope of " + shellTube.Scope.Description() + " does not include the " + PartName.ToLower() + ".  Revise the estimate scope to include the " + PartName.ToLower() + " in order to estimate the part replacement cost."));
            }
        }
    }
}
