/*
 * Copies a calculated shell-and-tube exchanger into its view model, then hands off to other
 * mappers. Labor prices and hours are given per exchanger and are multiplied by the exchanger
 * count; material prices are copied unchanged. It fills chart entries and a fabrication cost table
 * that ends in a Total row. It also sets baffle spacings, design data, shell-pass text and
 * linings. Part view models are then collected from four assemblies plus user-defined entries and
 * passed to UpdateParts, followed by quote items, activity output and code-calc output and report.
 * Several later steps read view-model values set earlier in the same method, so the order of
 * assignments matters.
 */
using AutoMapper;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.ViewModels;
using NLog;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        internal void MapShellTubeOutput(ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        { 
            Logger.Info($"Set project Shell and tube output data");
            // Exchanger count is series times parallel. For example, 2 in series and 3 in parallel
            // give 6, so a bundle labor price of 1,000 per exchanger becomes 6,000. Material
            // prices below are not scaled this way.
            var numberofExchangers = shellTube.ExchInSeries * shellTube.ExchInParallel; 
            shellTubeViewModel.BundleLaborPrice = shellTube.Bundle.LaborPricePerExch * numberofExchangers;
            shellTubeViewModel.ChannelLaborPrice = shellTube.ChannelAssembly.LaborPricePerExch * numberofExchangers;
            shellTubeViewModel.ShellLaborPrice = shellTube.ShellAssembly.LaborPricePerExch * numberofExchangers;
            shellTubeViewModel.BundleMaterialPrice = shellTube.Bundle.MaterialPricePerUnitInEstimate;
            shellTubeViewModel.ChannelMaterialPrice = shellTube.ChannelAssembly.MaterialPricePerUnitInEstimate;
            shellTubeViewModel.ShellMaterialPrice = shellTube.ShellAssembly.MaterialPricePerUnitInEstimate;
            shellTubeViewModel.StackingHeightActual = shellTube.ShellStackingCount;
            // MiscPrice adds primary-assembly material to its scaled labor. The next two lines
            // expose the same two parts separately.
            shellTubeViewModel.MiscPrice = shellTube.PrimaryAssembly.MaterialPricePerUnitInEstimate +
                (shellTube.PrimaryAssembly.LaborPricePerExch * numberofExchangers);
            shellTubeViewModel.MiscLaborPrice = shellTube.PrimaryAssembly.LaborPricePerExch * numberofExchangers;
            shellTubeViewModel.MiscMaterialPrice = shellTube.PrimaryAssembly.MaterialPricePerUnitInEstimate;
            shellTubeViewModel.BaffleOutletSpacingOutput = shellTube.Bundle.TransverseBaffles.OutletSpacing;
            // A null or zero inlet spacing falls back to the combined inlet-and-outlet spacing.
            // Outlet spacing above is copied with no such fallback.
            shellTubeViewModel.BaffleInletSpacingOutput = (shellTube.Bundle.TransverseBaffles.InletSpacing == null || shellTube.Bundle.TransverseBaffles.InletSpacing == 0)
                ? shellTube.Bundle.TransverseBaffles.InletAndOutletSpacing 
                : shellTube.Bundle.TransverseBaffles.InletSpacing;
            shellTubeViewModel.BaffleTurnaroundSpacingOutput = shellTube.Bundle.TransverseBaffles.TurnaroundSpacing;
            shellTubeViewModel.BaffleCentralSpacingOutput = shellTube.Bundle.TransverseBaffles.CentralSpacing;
            shellTubeViewModel.TubeLayoutViewModel.SetOutput(shellTube.Bundle.TubeLayout);
            // Chart values are the prices divided by 1000, read back from view-model properties
            // assigned above, so this block must stay after them. A null price stays null because
            // nullable division is lifted.
            shellTubeViewModel.FabricationChartCostItems = new Dictionary<string, double?>
            {
                {"Channel Materials", shellTubeViewModel.ChannelMaterialPrice / 1000},
                {"Shell Materials", shellTubeViewModel.ShellMaterialPrice / 1000},
                {"Bundle Materials", shellTubeViewModel.BundleMaterialPrice / 1000},
                {"Channel Labor", shellTubeViewModel.ChannelLaborPrice / 1000},
                {"Shell Labor", shellTubeViewModel.ShellLaborPrice / 1000},
                {"Bundle Labor", shellTubeViewModel.BundleLaborPrice / 1000},
                {"Miscellaneous", shellTubeViewModel.MiscPrice / 1000}
            };
            // The tube material total is taken out of the bundle material in the next row and
            // shown as its own row, so the Total row counts it once.
            var tubeMaterialCostTotal = shellTube.Bundle.Tubes.PriceTotalInEstimate;
            var fabricationCostItemViewModels = new List<FabricationCostItemViewModel>();
            fabricationCostItemViewModels.Add(new FabricationCostItemViewModel
            {
                Name = "Channel",
                MaterialCost = shellTube.ChannelAssembly.MaterialPricePerUnitInEstimate,
                LaborCost = shellTube.ChannelAssembly.LaborPricePerExch * numberofExchangers,
                LaborHours = shellTube.ChannelAssembly.LaborHoursPerExch * numberofExchangers,
            });

            fabricationCostItemViewModels.Add(new FabricationCostItemViewModel
            {
                Name = "Bundle (except tubes)",
                MaterialCost = shellTube.Bundle.MaterialPricePerUnitInEstimate - tubeMaterialCostTotal,
                LaborCost = shellTube.Bundle.LaborPricePerExch * numberofExchangers,
                LaborHours = shellTube.Bundle.LaborHoursPerExch * numberofExchangers,
            });

            // Tubes carry material cost only. Their labor is whatever the bundle's per-exchanger
            // labor includes.
            fabricationCostItemViewModels.Add(new FabricationCostItemViewModel
            {
                Name = "Tubes",
                MaterialCost = tubeMaterialCostTotal,
                LaborCost = 0.0,
                LaborHours = 0.0,
            });

            fabricationCostItemViewModels.Add(new FabricationCostItemViewModel
            {
                Name = "Shell",
                MaterialCost = shellTube.ShellAssembly.MaterialPricePerUnitInEstimate,
                LaborCost = shellTube.ShellAssembly.LaborPricePerExch * numberofExchangers,
                LaborHours = shellTube.ShellAssembly.LaborHoursPerExch * numberofExchangers,
            });

            fabricationCostItemViewModels.Add(new FabricationCostItemViewModel
            {
                Name = "Miscellaneous",
                MaterialCost = shellTube.PrimaryAssembly.MaterialPricePerUnitInEstimate,
                LaborCost = shellTube.PrimaryAssembly.LaborPricePerExch * numberofExchangers,
                LaborHours = shellTube.PrimaryAssembly.LaborHoursPerExch * numberofExchangers,
            });

            // The Sum calls run before this row is added, so Total covers exactly the five rows
            // above it.
            fabricationCostItemViewModels.Add(new FabricationCostItemViewModel
            {
                Name = "Total",
                MaterialCost = fabricationCostItemViewModels.Sum(x => x.MaterialCost),
                LaborCost = fabricationCostItemViewModels.Sum(x => x.LaborCost),
                LaborHours = fabricationCostItemViewModels.Sum(x => x.LaborHours),
            });
            // The new rows go into the existing collection through ReplaceList rather than
            // replacing the property.
            shellTubeViewModel.FabricationCostItemViewModels.ReplaceList(fabricationCostItemViewModels);
            shellTubeViewModel.ChanHeatTreatmentOutput = shellTube.ChannelAssembly.HeatTreatment.Description();
            shellTubeViewModel.ShellHeatTreatmentOutput = shellTube.ShellAssembly.HeatTreatment.Description();
            shellTubeViewModel.ExpansionJointRequirementOutput = shellTube.ShellAssembly.ShellExpansionJointType.Description();
            shellTubeViewModel.TemaClassOutput = shellTube.TemaClass.Description();
            // Null-conditional access here means a missing saddle or lug support yields null
            // distances and count instead of throwing.
            shellTubeViewModel.SettingPlanDesignDataViewModel.FrontSaddleDistanceCalc = shellTube.ShellAssembly?.FrontSaddle?.RefDistanceCalc;
            shellTubeViewModel.SettingPlanDesignDataViewModel.RearSaddleDistanceCalc = shellTube.ShellAssembly?.RearSaddle?.RefDistanceCalc;
            shellTubeViewModel.SettingPlanDesignDataViewModel.LugOffsetCalc = shellTube.ShellAssembly?.LugSupports?.RefDistanceCalc;
            shellTubeViewModel.SettingPlanDesignDataViewModel.LugCountInput = shellTube.ShellAssembly?.LugSupports?.LugCountInput;
            // Built from the TEMA letters held on the view model, not on the model, with a leading
            // space before the three letters.
            shellTubeViewModel.TemaTypeOutput = $" {shellTubeViewModel.TemaFront}{shellTubeViewModel.TemaShell}{shellTubeViewModel.TemaRear}";
            shellTubeViewModel.ChanDesignPressureOutput = shellTube.ChannelAssembly.DesignPressure;
            shellTubeViewModel.ShellDesignPressureOutput = shellTube.ShellAssembly.DesignPressure;
            shellTubeViewModel.ChanDesignTempOutput = shellTube.ChannelAssembly.DesignTemp;
            shellTubeViewModel.ShellDesignTempOutput = shellTube.ShellAssembly.DesignTemp;
            shellTubeViewModel.ChanInsulationThicknessOutput = shellTube.ChannelAssembly.InsulationThickness;
            shellTubeViewModel.ShellInsulationThicknessOutput = shellTube.ShellAssembly.InsulationThickness;
            shellTubeViewModel.ChanCorAllowOutput = shellTube.ChannelAssembly.CorrosionAllowance;
            shellTubeViewModel.ShellCorAllowOutput = shellTube.ShellAssembly.CorrosionAllowance;
            shellTubeViewModel.TubepassesOutput = shellTube.Bundle.Tubepasses;
            // Each check is independent. G and H both read "split flow", and a shell type matched
            // by none of these leaves ShellpassesOutput at its previous value.
            if (shellTube.TemaShell == TemaShellType.K) shellTubeViewModel.ShellpassesOutput = "kettle";
            if (shellTube.TemaShell == TemaShellType.E) shellTubeViewModel.ShellpassesOutput = "1";
            if (shellTube.TemaShell == TemaShellType.F) shellTubeViewModel.ShellpassesOutput = "2";
            if (shellTube.TemaShell == TemaShellType.DividedFlow) shellTubeViewModel.ShellpassesOutput = "divided flow";
            if (shellTube.TemaShell == TemaShellType.DoubleDividedFlow) shellTubeViewModel.ShellpassesOutput = "double divided";
            if (shellTube.TemaShell == TemaShellType.G || shellTube.TemaShell == TemaShellType.H) shellTubeViewModel.ShellpassesOutput = "split flow";
            if (shellTube.TemaShell == TemaShellType.X) shellTubeViewModel.ShellpassesOutput = "crossflow";

            // Shell, channel and front tubesheet linings are reached directly. The floating-head
            // lining goes through null-conditionals, so a bundle without a floating head or dish
            // passes null to MapLiningOutput.
            MapLiningOutput(shellTube.ShellAssembly.Cylinder.Lining, shellTubeViewModel.ShellLiningViewModel);
            MapLiningOutput(shellTube.ChannelAssembly.FrontCylinder.Lining, shellTubeViewModel.ChannelLiningViewModel);
            MapLiningOutput(shellTube.Bundle.FrontTubesheet.LiningTubeside, shellTubeViewModel.TubesheetTubesideLiningViewModel);
            MapLiningOutput(shellTube.Bundle.FrontTubesheet.LiningShellside, shellTubeViewModel.TubesheetShellsideLiningViewModel);
            MapLiningOutput(shellTube.Bundle?.FloatingHead?.Dish?.Lining, shellTubeViewModel.FloatingHeadLiningViewModel);

            // Part view models come through PartMapper.UpdateOrCreateNewViewModel for the primary,
            // bundle, shell and channel assemblies in that order. The combined list is passed to
            // UpdateParts without filtering.
            var partViewModelsDupes = shellTube.PrimaryAssembly.Parts.Select(hxPart => PartMapper.UpdateOrCreateNewViewModel(hxPart, shellTubeViewModel)).ToList();
            partViewModelsDupes.AddRange(shellTube.Bundle.Parts.Select(hxPart => PartMapper.UpdateOrCreateNewViewModel(hxPart, shellTubeViewModel)));
            partViewModelsDupes.AddRange(shellTube.ShellAssembly.Parts.Select(hxPart => PartMapper.UpdateOrCreateNewViewModel(hxPart, shellTubeViewModel)));
            partViewModelsDupes.AddRange(shellTube.ChannelAssembly.Parts.Select(hxPart => PartMapper.UpdateOrCreateNewViewModel(hxPart, shellTubeViewModel)));
            // User-defined entries from PartsInput are appended as they are, not rebuilt from
            // model parts.
            partViewModelsDupes.AddRange(shellTubeViewModel.PartsInput.Where(x => x.IsUserDefined));

            UpdateParts(partViewModelsDupes, shellTube, shellTubeViewModel);

            // Quote items depend on the model and on the view model's fixed-tubesheet flag.
            shellTubeViewModel.QuoteItems = GetQuoteItems(shellTube, shellTubeViewModel.IsFixedTubesheet);

            // Activity output uses the shell-and-tube configuration of the exchanger's shop site.
            UpdateActivityOutput(shellTubeViewModel, shellTube, shellTube.ShopSite.ShellTubeShopConfiguration);

            // Tubesheet code-calc output is mapped first, then the code-calc report, both from the
            // same model and view model.
            CodeCalcMapper.MapTubesheetCodeCalcOutput(shellTube, shellTubeViewModel);
            CodeCalcMapper.MapTubesheetCodeCalcReport(shellTube, shellTubeViewModel);
        }
    }
}
