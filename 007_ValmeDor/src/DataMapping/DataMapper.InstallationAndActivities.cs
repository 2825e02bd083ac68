/*
 * Turns calculated heat exchanger and air cooler data into view-model rows and display text.
 * UpdateInstallationDetails walks each enabled installation assembly depth-first. It builds one
 * flat list of rows that are linked by ID and ParentID, then adds a per-unit weight in lb and kg
 * to each row. MapActivityToActivityViewModel copies an activity's figures and builds its
 * description, entity label and a multi-line formula summary. That summary relies on
 * GetWeldingProcessName, ReplaceFormulaParametersWithValues and SignificantDidgetsFormat.
 * GetQuoteItems builds the sales quote lines for an air cooler.
 */
namespace ValmeDor.DataMapping
{
    using AutoMapper;
    using ValmeDor.Calc;
    using ValmeDor.Calc.Enums;
    using ValmeDor.Calc.Fabrication;
    using ValmeDor.Calc.Installation;
    using ValmeDor.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public partial class DataMapper
    {
        /// <summary>
        /// Row IDs start at 1, and ParentID 0 marks a top-level assembly, so the output can be
        /// rebuilt as a tree from the flat list.
        /// </summary>
        internal void UpdateInstallationDetails(HeatExchanger exch, ExchViewModel exchViewModel)
        {
            var detailViewModels = new HashSet<InstallationDetailViewModel>();
            // The local function captures nextId and shares it through the recursion, so IDs stay
            // unique across all assemblies and follow creation order.
            var nextId = 1;

            // Only enabled summary items contribute rows; a disabled item's assembly, parts and
            // children are all left out.
            var tmpAssemblies =
                exch.Installation.InstallationSummaryItems.Where(x => x.IsEnabled).Select(x => x.InstallationAssembly)
                    .ToList();

            // For one assembly, this adds its own row, then its parts, indirect costs and
            // activities as its children, and then recurses into child assemblies. For example,
            // top-level A with two parts and one child assembly B gives A=1 (parent 0), parts 2
            // and 3 (parent 1), and B=4 (parent 1).
            void AddNewDetail(InstallationAssembly assembly, InstallationDetailViewModel parentDetailViewModel)
            {
                // Missing labor hours, labor cost and material cost become 0, so these rows can be
                // summed without null checks.
                var detailViewModel = new InstallationDetailViewModel
                {
                    Name = assembly.Name,
                    MetricDescription = assembly.MetricFinishedDimensions == null
                        ? assembly.Name
                        : assembly.Name + ": " + assembly.MetricFinishedDimensions,
                    UsDescription = assembly.UsFinishedDimensions == null
                        ? assembly.Name
                        : assembly.Name + ": " + assembly.UsFinishedDimensions,
                    TotalLaborHours = assembly.TotalLaborHours ?? 0,
                    TotalLaborCost = assembly.TotalLaborCost ?? 0,
                    TotalMaterialCost = assembly.TotalMaterialCost ?? 0,
                    TotalFinishedWeight = assembly.TotalFinishedWeight,
                    TotalCount = assembly.AssemblyCount,
                    ID = nextId,
                    MaterialSpec = assembly.MaterialSpec,
                    ParentID = parentDetailViewModel?.ID ?? 0
                };

                detailViewModels.Add(detailViewModel);
                nextId++;

                // A top-level assembly with zero weight gets null, so the weight pass below skips
                // it. A nested assembly with zero weight keeps 0 and still gets a weight suffix.
                if (parentDetailViewModel == null && detailViewModel.TotalFinishedWeight == 0)
                {
                    detailViewModel.TotalFinishedWeight = null;
                }

                // Part rows carry material cost and weight but never labor.
                foreach (var part in assembly.Parts)
                {
                    detailViewModels.Add(
                        new InstallationDetailViewModel
                        {
                            Name = part.Name,
                            MetricDescription = part.MetricFinishedDimensions == null ? part.Name : part.Name + ": " + part.MetricFinishedDimensions,
                            UsDescription = part.UsFinishedDimensions == null ? part.Name : part.Name + ": " + part.UsFinishedDimensions,
                            TotalMaterialCost = part.CostTotal,
                            TotalLaborCost = 0,
                            TotalLaborHours = 0,
                            MaterialSpec = part.MaterialSpec,
                            TotalCount = part.PartCountTotal,
                            TotalFinishedWeight = part.WeightFinishedTotal,
                            ID = nextId,
                            ParentID = detailViewModel.ID
                        });
                    nextId++;
                }

                // Each indirect cost item becomes one material-only row with count 1. Its weight
                // is null, so it never gets a weight suffix.
                foreach (var indirectCostItem in assembly.IndirectCostItems)
                {
                    detailViewModels.Add(
                        new InstallationDetailViewModel
                        {
                            Name = indirectCostItem.Name,
                            MetricDescription = indirectCostItem.Name,
                            UsDescription = indirectCostItem.Name,
                            TotalMaterialCost = indirectCostItem.TotalCost,
                            TotalLaborCost = 0,
                            TotalLaborHours = 0,
                            TotalCount = 1,
                            TotalFinishedWeight = null,
                            ID = nextId,
                            ParentID = detailViewModel.ID
                        });
                    nextId++;
                }

                foreach (var activity in assembly.Activities)
                {
                    // The search covers every child row of this assembly, including its parts and
                    // indirect-cost rows. An activity that shares a name with an earlier child is
                    // merged into that row instead of getting its own. For example, "Fit-up" at 2
                    // h, count 1, then "Fit-up" at 3 h, count 2, gives one row with 5 h and count
                    // 3.
                    var existingDetail = detailViewModels.Where(x => x.ParentID == detailViewModel.ID)
                        .FirstOrDefault(x => x.Name == activity.Name);
                    if (existingDetail != null)
                    {
                        // Count is added only when the existing row already has labor hours. A
                        // part row of the same name therefore keeps its part count while taking on
                        // the activity's hours and cost.
                        if (existingDetail.TotalLaborHours != 0)
                        {
                            existingDetail.TotalCount += activity.TotalCount;
                        }

                        existingDetail.TotalLaborHours = existingDetail.TotalLaborHours + activity.TotalLaborHours;
                        existingDetail.TotalLaborCost = existingDetail.TotalLaborCost + activity.TotalLaborCost;
                        continue;
                    }

                    detailViewModels.Add(
                        new InstallationDetailViewModel
                        {
                            Name = activity.Name,
                            MetricDescription = activity.MetricFinishedDimensions == null
                                ? activity.Name
                                : activity.Name + ": " + activity.MetricFinishedDimensions,
                            UsDescription = activity.UsFinishedDimensions == null ? activity.Name : activity.Name + ": " + activity.UsFinishedDimensions,
                            TotalMaterialCost = 0,
                            TotalLaborCost = activity.TotalLaborCost,
                            TotalLaborHours = activity.TotalLaborHours,
                            TotalCount = activity.TotalCount,
                            TotalFinishedWeight = null,
                            ID = nextId,
                            ParentID = detailViewModel.ID
                        });
                    nextId++;
                }

                // Recursing after the activities means a child assembly's IDs follow all of its
                // parent's own rows.
                foreach (var childAssembly in assembly.ChildAssemblies)
                {
                    AddNewDetail(childAssembly, detailViewModel);
                }
            }

            foreach (var assembly in tmpAssemblies)
            {
                AddNewDetail(assembly, null);
            }

            // The per-unit weight is total weight divided by count, rounded to whole units, and
            // 0.4535924 converts lb to kg. For example, 1000 lb with count 4 gives 250 lb and 250
            // × 0.4535924 = 113.4, shown as 113 kg.
            foreach (var i in detailViewModels)
            {
                if (i.TotalFinishedWeight != null)
                {
                    // When the description still equals the name, the row had no metric
                    // dimensions. The weight then follows a colon, as in "Name: 250 lb". Otherwise
                    // it is appended after a comma.
                    if (i.Name == i.MetricDescription)
                    {
                        i.UsDescription = $"{i.Name}: {OptimizerMath.Rnd(i.TotalFinishedWeight / i.TotalCount, 0)} lb";
                        i.MetricDescription = $"{i.Name}: {OptimizerMath.Rnd(i.TotalFinishedWeight / i.TotalCount * 0.4535924, 0)} kg";
                    }
                    else
                    {
                        i.UsDescription = $"{i.UsDescription}, {OptimizerMath.Rnd(i.TotalFinishedWeight / i.TotalCount, 0)} lb";
                        i.MetricDescription = $"{i.MetricDescription}, {OptimizerMath.Rnd(i.TotalFinishedWeight / i.TotalCount * 0.4535924, 0)} kg";
                    }
                }
            }

            // The output list's contents are replaced with the rows built on this call.
            exchViewModel.InstallationDetailsOutput.ReplaceList(detailViewModels);
        }

        /// <summary>
        /// This runs in two independent sections. When an activity has both an operation result and
        /// a spreadsheet activity, the spreadsheet values overwrite Category, Description, Code and
        /// EntityDescription.
        /// </summary>
        private void MapActivityToActivityViewModel(ActivityViewModel activityViewModel, Activity activity, ShopConfigurationBase shopConfiguration, ExchViewModel exch)
        {
            activityViewModel.Id = activity.Id;
            activityViewModel.PriceSubcontractCalculated = activity.PriceSubcontractCalculated;
            activityViewModel.LaborRateDefault = activity.LaborRateDefault;
            activityViewModel.LaborHoursCalculated = activity.LaborHoursCalculated;
            if (activity.OperationResult is object)
            {
                // Without a weld or overlay, the operation's own description is used as is.
                // Otherwise the description is composed from the welding process, the weld type
                // and the operation description.
                if (activity.Weld is null && activity.WeldOverlay is null)
                    activityViewModel.Description = activity.OperationResult.Operation.Description;
                else
                {
                    // An empty operation description becomes null, and a null adds nothing to the
                    // concatenations below, so no dangling " - " appears.
                    var sameDescription = string.IsNullOrEmpty(activity.OperationResult.Operation.Description)
                        ? null
                        : $" - {activity.OperationResult.Operation.Description}";

                    switch (activity.Weld)
                    {
                        case SeamWeld seamWeld:
                            // The process prefix is null when no configured process matches, so
                            // the text starts at the weld type. An example with a match is
                            // "<process> - <type> - <operation description>".
                            activityViewModel.Description = GetWeldingProcessName(seamWeld) + seamWeld.Type.Description() + sameDescription;
                            break;
                        case NozzleWeld nozzleWeld:
                            activityViewModel.Description = GetWeldingProcessName(nozzleWeld) + nozzleWeld.Type.Description() + sameDescription;
                            break;
                    }

                    // This runs after the weld switch, so an overlay's description replaces a
                    // weld's when both are present.
                    switch (activity.WeldOverlay)
                    {
                        case WeldOverlay weldOverlay:
                            activityViewModel.Description = $"{weldOverlay.Type.Description()}{sameDescription}";
                            break;
                    }
                }

                activityViewModel.Category = activity.OperationResult.Operation.Category;
                // FormulaWithParameters is the labor formula with each parameter name swapped by
                // text for its formatted value.
                activityViewModel.OperationResultViewModel = new OperationResultViewModel
                {
                    Formula = activity.OperationResult.Operation.LaborFormula,
                    FormulaWithParameters = ReplaceFormulaParametersWithValues(activity.OperationResult.Operation.LaborFormula, activity.OperationResult.Entity.FormulaParameters),
                    IsError = activity.OperationResult.FormulaResult.IsError,
                    OperationId = activity.OperationResult.Id
                };

                // Two linked parts are shown as "first / second" and a single part by its name.
                // With no parts, the label comes from the assembly type, falling back to the
                // operation entity's text.
                if (activity.Parts.Count == 2)
                {
                    activityViewModel.EntityDescription = activity.Parts[0].Name + " / " + activity.Parts[1].Name;
                }
                else if (activity.Parts.Count == 1)
                {
                    activityViewModel.EntityDescription = activity.Parts[0].Name ?? "";
                }
                else
                {
                    switch (activity.PartAssembly)
                    {
                        case ShellTubePrimaryAssembly _:
                            activityViewModel.EntityDescription = "Shell and Tube Heat Exchanger";
                            break;

                        case ShellTubeBundleAssembly _:
                            activityViewModel.EntityDescription = "Bundle";
                            break;

                        default:
                            activityViewModel.EntityDescription = activity.OperationResult.Entity.ToString();
                            break;
                    }
                }

                activityViewModel.Code = activity.OperationResult.Operation.Code;

                // Hours results are labelled "hours", and any other result type uses the shop's
                // formula currency name.
                var uom = activity.OperationResult.Operation.ResultType == LaborResultType.Hours
                    ? "hours"
                    : shopConfiguration.FormulaCurrencyName;
                // The summary's first line is the raw formula. It is followed either by an ERROR
                // line, or by the substituted formula and the result line.
                var sb = new StringBuilder();
                sb.AppendLine(activityViewModel.OperationResultViewModel.Formula);

                if (activity.OperationResult.FormulaResult.IsError)
                {
                    sb.AppendLine("ERROR! " + activity.OperationResult.FormulaResult.ErrorDescription);
                    activityViewModel.OperationResultViewModel.Summary = sb.ToString();
                }
                else
                {
                    sb.AppendLine("=" + activityViewModel.OperationResultViewModel.FormulaWithParameters);

                    var result = SignificantDidgetsFormat(activity.OperationResult.FormulaResult.Value) ?? "#VALUE";
                    if (activity.OperationResult.Operation.ResultType == LaborResultType.Hours)
                    {
                        // The labor rate is multiplied by the currency's conversion rate from USD.
                        // If the shop currency is missing, the product is null, so the rate prints
                        // "#VALUE" and the currency name is blank.
                        sb.AppendLine(
                            $"= {result} {uom} at {SignificantDidgetsFormat(activity.LaborRate * exch.ShopViewModelOutput?.Currency?.ConvRateFromUSD)} {exch.ShopViewModelOutput?.Currency?.ShortName}/hr");
                    }
                    else
                    {
                        sb.AppendLine($"= {result} {uom}");
                    }

                    activityViewModel.OperationResultViewModel.Summary = sb.ToString();
                }
            }

            // Spreadsheet-based activities take category, description, code and calculation from
            // the spreadsheet activity.
            if (activity.SpreadsheetActivity is object)
            {
                activityViewModel.SpreadsheetCalc = activity.SpreadsheetCalc;

                activityViewModel.Category = activity.SpreadsheetActivity.Category;
                activityViewModel.Description = activity.SpreadsheetActivity.Description;
                activityViewModel.Code = activity.SpreadsheetActivity.Code;
                // Without an assembly, the first part's name is used, or null when there are no
                // parts. Otherwise the spreadsheet entity's own description is used.
                if (activity.PartAssembly == null)
                {
                    activityViewModel.EntityDescription = activity.Parts.FirstOrDefault()?.Name;
                }
                else
                {
                    activityViewModel.EntityDescription = activity.SpreadsheetCalc.Entity.GetDescription();
                }
            }
        }

        /// <summary>
        /// The match is by process number within the shop's seam welding processes, and nozzle
        /// welds use the same list. The result is null when the shop view model, its configuration
        /// or a matching process is absent.
        /// </summary>
        private string GetWeldingProcessName(IWeld weld)
        {
            var process = ShopViewModel?.ShellTubeShopConfigurationViewModel?.SeamWeldingProcesses
                .FirstOrDefault(x => x.Number == weld.WeldingProcessNumber);
            return process == null ? null : $"{process.Name} - ";
        }

        /// <summary>
        /// Parameters are replaced in dictionary enumeration order. Each occurrence of the key text
        /// anywhere in the formula is replaced, not only whole tokens.
        /// </summary>
        private string ReplaceFormulaParametersWithValues(string formula, Dictionary<string, object> parameters)
        {
            if (parameters is null)
                return formula;

            foreach (var fp in parameters)
            {
                formula = formula.Replace(fp.Key, SignificantDidgetsFormat(fp.Value));
            }

            return formula;
        }

        /// <summary>
        /// Null gives "#VALUE", bools give "TRUE" or "FALSE", strings pass through and ints print
        /// as they are. Other values are read as double and shown with fewer decimals as magnitude
        /// grows. For example, 1234.56 gives "1235", 123.45 gives "123.5", 12.3456 gives "12.35",
        /// 1.23456 gives "1.235" and 0.123456 gives "0.1235".
        /// </summary>
        private string SignificantDidgetsFormat(object value)
        {
            if (value == null)
                return "#VALUE";

            switch (value)
            {
                case bool _:
                    return value.ToString().ToUpper();

                case string _:
                    return (string)value;

                case int _:
                    return value.ToString();
            }

            var dbl = value as double?;
            if (dbl.Value > 1000)
                return dbl.Value.ToString("0");
            if (dbl.Value > 100)
                return dbl.Value.ToString("0.#");
            if (dbl.Value > 10)
                return dbl.Value.ToString("#0.##");
            return dbl.Value > 1 ? dbl.Value.ToString("0.###") : dbl.Value.ToString("0.####");
        }

        /// <summary>
        /// The tube, fin and joint lines appear only when tubes are included in the estimate, while
        /// the header box and winterization lines are always added.
        /// </summary>
        private List<SalesQuoteItemViewModel> GetQuoteItems(AirCooler airCooler)
        {
            var quoteItems = new List<SalesQuoteItemViewModel>();

            if (airCooler.Bundle.Tubes.IncludeInEstimate)
            {
                var tubes = airCooler.Bundle.Tubes;
                // There are four description variants: inch or millimetre dimensions, each paired
                // with either the material spec or the plain material name, and all ending in
                // Seamless or Welded.
                var tubeQuoteItem = new MeasurableQuoteItemViewModel
                {
                    Name = "Tubes",
                    DescriptionInches = tubes.UsFinishedDimensions + ", " + tubes.MaterialSpec + " " +
                                        (tubes.IsSeamless ? "Seamless" : "Welded"),
                    DescriptionMillimeters = tubes.MetricFinishedDimensions + ", " + tubes.MaterialSpec + " " +
                                             (tubes.IsSeamless ? "Seamless" : "Welded"),
                    SimpleDescriptionInches = tubes.UsFinishedDimensions + ", " + tubes.Material.Name + " " +
                                              (tubes.IsSeamless ? "Seamless" : "Welded"),
                    SimpleDescriptionMillimeters = tubes.MetricFinishedDimensions + ", " + tubes.Material.Name + " " +
                                                   (tubes.IsSeamless ? "Seamless" : "Welded"),
                };
                quoteItems.Add(tubeQuoteItem);

                // The fin line appears only for high-fin tubes, and its text is the fin type's
                // description plus "Aluminum".
                if (tubes.Type == TubeType.HighFin)
                {
                    quoteItems.Add(new SalesQuoteItemViewModel
                    {
                        Name = "High Fins",
                        Description =
                            $"{airCooler.Bundle.HighFins.HighFinType.Description()} Aluminum"
                    });
                }

                // The helium leak test is noted as a suffix on the joint description, not as a
                // separate quote line.
                var tubeToTubesheetJointDesc = airCooler.Bundle.Tubes.JointType.Description();
                if (airCooler.Bundle.Tubes.HeliumLeakTestJoint)
                {
                    tubeToTubesheetJointDesc += " w/ helium leak testing";
                }
                quoteItems.Add(new SalesQuoteItemViewModel
                {
                    Name = $"Tube to Tubesheet Joint",
                    Description = tubeToTubesheetJointDesc
                });
            }

            // The header box line shows the material spec of the first header box's tubesheet.
            quoteItems.Add(new SalesQuoteItemViewModel
            {
                Name = "Header Box",
                Description = airCooler.Bundle.HeaderBox1.Tubesheet.MaterialSpec,
            });
            quoteItems.Add(new SalesQuoteItemViewModel
            {
                Name = $"Winterization",
                Description = airCooler.WinterizationType.Description() ?? ""
            });

            return quoteItems;
        }
    }
}
