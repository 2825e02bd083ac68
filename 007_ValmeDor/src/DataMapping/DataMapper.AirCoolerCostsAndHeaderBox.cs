/*
 * Turns a calculated air cooler into display rows and moves header box values between the
 * calculation model and its view models. GetFabricationCostItems builds an ordered cost breakdown.
 * In it, louver and high-fin costs are pulled out of their parent assemblies so each cost is
 * counted once before a final Total row sums them. MapHeaderBoxInput pushes user inputs from four
 * fixed header box view models into the bundle's four header boxes. MapHeaderBoxOutput copies
 * calculated results back and rebuilds the view model's header box list.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Activity = ValmeDor.Calc.Fabrication.Activity;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        /// <summary>
        /// Rows come out in a fixed order: tubes, optional high fins, rest of bundle, optional
        /// louvers, structure, optional start-up heater and recirculation system, ladders, then
        /// Total. Optional rows are left out entirely rather than shown with zeros.
        /// </summary>
        public static List<FabricationCostItemViewModel> GetFabricationCostItems(AirCooler airCooler)
        {
            // Louver and actuator material are summed before any rows are built because the same
            // value decides whether the louver row appears and is also subtracted from the
            // structure row. A missing louver or actuator counts as 0.
            double louversCost = (airCooler.Structure.Louvers?.PriceTotal ?? 0) +
                (airCooler.Structure.LouverActuator?.PriceTotal ?? 0);

            // This is a lazy query, so it is evaluated again on each Sum below. The louver row and
            // the structure row therefore work from the same set of activities. An activity
            // touching both louvers and actuator is matched once.
            var louverActivities = airCooler.Structure.Activities.Where(
                x => x.Parts.Contains(airCooler.Structure.Louvers) ||
                x.Parts.Contains(airCooler.Structure.LouverActuator));

            var fabricationCostItems = new List<FabricationCostItemViewModel>();

            // No labour is split out for tubes, so bundle labour below is reduced only by high-fin
            // activities.
            fabricationCostItems.Add(new FabricationCostItemViewModel
            {
                Name = "Tube material",
                MaterialCost = airCooler.Bundle.Tubes.PriceTotalInEstimate,
                LaborCost = 0.0,
                LaborHours = 0.0,
            });

            // Records whether the High Fins row exists, so the bundle row subtracts high-fin
            // material and labour only when that row holds them; otherwise they stay in the bundle
            // figures.
            bool highFinsRowAdded = false;
            // High fins are split out only for corrugated tubes whose HighFins part is present and
            // flagged for the estimate; a null HighFins counts as not included.
            if (airCooler.Bundle.Tubes.Type == TubeType.Corrugated)
            {
                if (airCooler.Bundle.HighFins?.IncludeInEstimate ?? false)
                {
                    highFinsRowAdded = true;
                    var highFinActivities = airCooler.Bundle.Activities
                        .Where(x => x.Parts.Contains(airCooler.Bundle.HighFins));

                    fabricationCostItems.Add(new FabricationCostItemViewModel
                    {
                        Name = "High Fins",
                        MaterialCost = airCooler.Bundle.HighFins.PriceTotalInEstimate,
                        LaborCost = highFinActivities.Sum(x => x.Price),
                        LaborHours = highFinActivities.Sum(x => x.LaborHours)
                    });
                }
            }

            // Bundle labour excludes activities that touch HighFins only when a High Fins row was
            // added. HighFins is read below only in that case.
            var bundleActivities = airCooler.Bundle.Activities.Where(
                x => highFinsRowAdded && x.Parts.Contains(airCooler.Bundle.HighFins));

            // Material is the bundle total minus tubes and listed high fins, so each cost appears once in
            // the Total. For example, 50000 − 20000 − 5000 = 25000.
            fabricationCostItems.Add(new FabricationCostItemViewModel
            {
                Name = "Bundle (except tubes)",
                MaterialCost = airCooler.Bundle.MaterialPricePerUnitInEstimate -
                    airCooler.Bundle.Tubes.PriceTotalInEstimate -
                    (highFinsRowAdded ? airCooler.Bundle.HighFins.PriceTotalInEstimate : 0),
                LaborCost = airCooler.Bundle.LaborPriceTotal - bundleActivities.Sum(x => x.Price),
                LaborHours = airCooler.Bundle.LaborHoursTotal - bundleActivities.Sum(x => x.LaborHours)
            });

            // Example: louvers at 3000 and no actuator give louversCost 3000 and the name
            // "Louvers". With both at 0, no row is added and the structure row below subtracts 0.
            if (louversCost > 0)
            {
                fabricationCostItems.Add(new FabricationCostItemViewModel
                {
                    Name = airCooler.Structure.LouverActuator?.PriceTotal > 0 ? "Louvers and actuators" : "Louvers",
                    MaterialCost = louversCost,
                    LaborCost = louverActivities.Sum(x => x.Price),
                    LaborHours = louverActivities.Sum(x => x.LaborHours)
                });
            }

            // Structure material and labour are reduced by the louver amounts just listed, so
            // louvers are not counted twice in the Total.
            fabricationCostItems.Add(new FabricationCostItemViewModel
            {
                Name = "Structure, Fans, and Motors",
                MaterialCost = airCooler.Structure.MaterialPricePerUnitInEstimate -
                    louversCost,
                LaborCost = airCooler.Structure.LaborPriceTotal - louverActivities.Sum(x => x.Price),
                LaborHours = airCooler.Structure.LaborHoursTotal - louverActivities.Sum(x => x.LaborHours)
            });

            // The two optional assemblies are listed only when they contain parts, whereas ladders
            // and platforms below are listed even when their figures are zero.
            if (airCooler.StartupHeaterAssembly.Parts.Count > 0)
            {
                fabricationCostItems.Add(new FabricationCostItemViewModel
                {
                    Name = "Start-up heater",
                    MaterialCost = airCooler.StartupHeaterAssembly.MaterialPricePerUnitInEstimate,
                    LaborCost = airCooler.StartupHeaterAssembly.LaborPriceTotal,
                    LaborHours = airCooler.StartupHeaterAssembly.LaborHoursTotal
                });
            }
            if (airCooler.ExternalHotAirRecirculationAssembly.Parts.Count > 0)
            {
                fabricationCostItems.Add(new FabricationCostItemViewModel
                {
                    Name = "Air recirculation system",
                    MaterialCost = airCooler.ExternalHotAirRecirculationAssembly.MaterialPricePerUnitInEstimate,
                    LaborCost = airCooler.ExternalHotAirRecirculationAssembly.LaborPriceTotal,
                    LaborHours = airCooler.ExternalHotAirRecirculationAssembly.LaborHoursTotal
                });
            }

            fabricationCostItems.Add(new FabricationCostItemViewModel
            {
                Name = "Ladders and platforms",
                MaterialCost = airCooler.LadderAndWalkwayAssembly.MaterialPricePerUnitInEstimate,
                LaborCost = airCooler.LadderAndWalkwayAssembly.LaborPriceTotal,
                LaborHours = airCooler.LadderAndWalkwayAssembly.LaborHoursTotal
            });

            // The sums run before this row is added, so Total covers only the rows above. Example:
            // material rows of 20000, 5000 and 25000 give a Total of 50000.
            fabricationCostItems.Add(new FabricationCostItemViewModel
            {
                Name = "Total",
                MaterialCost = fabricationCostItems.Sum(x => x.MaterialCost),
                LaborCost = fabricationCostItems.Sum(x => x.LaborCost),
                LaborHours = fabricationCostItems.Sum(x => x.LaborHours)
            });

            return fabricationCostItems;
        }

        /// <summary>
        /// Rebuilds HeaderBoxViewModelList from scratch, in the order of Bundle.Headers. Headers
        /// whose Id matches none of the four known values are skipped, and each matched header
        /// fills its fixed view model slot. A repeated Id would add the same view model to the list
        /// twice.
        /// </summary>
        internal void MapHeaderBoxOutput(AirCooler airCooler,
                                        AirCoolerViewModel airCoolerViewModel)
        {
            void MapHeaderOutput(Calc.AirCoolerParts.HeaderBox headerBox, HeaderBoxViewModel headerBoxViewModel)
            {
                airCoolerViewModel.HeaderBoxViewModelList.Add(headerBoxViewModel);
                headerBoxViewModel.Name = headerBox.Name;

                // The code-calc mapping receives the whole bundle as well as this header box's own
                // result.
                headerBoxViewModel.CodeCalcViewModel.HotCorrodedApp13HeaderBoxCodeCalcViewModel.Map(headerBox.HotCorrodedHeaderCodeCalc, airCooler.Bundle);

                headerBoxViewModel.DistanceBetweenTopBottomPlatesCalc = headerBox.DistanceBetweenTopBottomPlatesCalc;
                // The tubesheet-to-plugsheet distance shown is taken from the header box's
                // top/bottom plate short span; MapHeaderBoxInput writes the same pairing back the
                // other way.
                headerBoxViewModel.DistanceBetweenTubesheetPlugsheetCalc = headerBox.TopBottomPlateShortSpanCalc;
                headerBoxViewModel.LargestVerticalSpanCalc = headerBox.LargestVerticalSpanCalc;
                headerBoxViewModel.PartitionStayThicknessCalc = headerBox.PartitionAndStayThicknessCalc;

                // Only the tubesheet's calculated thickness is shown; the plugsheet's is not read,
                // matching the single shared input in MapHeaderBoxInput.
                headerBoxViewModel.TubesheetPlugsheetThicknessCalc = headerBox.Tubesheet.ThicknessCalc;
                headerBoxViewModel.TopBottomPlateThicknessCalc = headerBox.TopBottomPlate.ThicknessCalc;
                headerBoxViewModel.EndPlateThicknessCalc = headerBox.EndPlate.ThicknessCalc;

                headerBoxViewModel.TubeRowsCalc = headerBox.TubeRowsCalc;
                headerBoxViewModel.PassPartitionCountCalc = headerBox.PassPartitionCountCalc;
                headerBoxViewModel.PerforatedStayPlateCountCalc = headerBox.PerforatedStayPlateCountCalc;
                headerBoxViewModel.VerticalSpanCountCalc = headerBox.VerticalSpanCountCalc;

                // Copies the air cooler's item number into each mapped header's code-calc view
                // model.
                headerBoxViewModel.CodeCalcViewModel.ExchViewModelItemNo = airCoolerViewModel.ItemNo;

            }

            // Clearing first keeps repeated calls from accumulating entries.
            airCoolerViewModel.HeaderBoxViewModelList.Clear();

            foreach (var header in airCooler.Bundle.Headers)
            {
                if (header.Id == "header_box_1")
                {
                    MapHeaderOutput(header, airCoolerViewModel.HeaderBoxViewModel1);
                }
                if (header.Id == "header_box_2")
                {
                    MapHeaderOutput(header, airCoolerViewModel.HeaderBoxViewModel2);
                }

                if (header.Id == "header_box_3")
                {
                    MapHeaderOutput(header, airCoolerViewModel.HeaderBoxViewModel3);
                }
                if (header.Id == "header_box_4")
                {
                    MapHeaderOutput(header, airCoolerViewModel.HeaderBoxViewModel4);
                }
            }
        }

        /// <summary>
        /// Writes inputs to HeaderBox1 through HeaderBox4 directly rather than through
        /// Bundle.Headers, so all four boxes receive input whether or not they appear in the output
        /// list.
        /// </summary>
        internal void MapHeaderBoxInput(AirCooler airCooler,
                                        AirCoolerViewModel airCoolerViewModel)
        {
            void MapHeaderInput(Calc.AirCoolerParts.HeaderBox headerBox, HeaderBoxViewModel headerBoxViewModel)
            {
                headerBox.DistanceBetweenTopBottomPlatesInput = headerBoxViewModel.DistanceBetweenTopBottomPlatesInput;
                headerBox.TopBottomPlateShortSpanInput = headerBoxViewModel.DistanceBetweenTubesheetPlugsheetInput;
                headerBox.LargestVerticalSpanInput = headerBoxViewModel.LargestVerticalSpanInput;

                headerBox.TopBottomPlate.ThicknessInput = headerBoxViewModel.TopBottomPlateThicknessInput;
                headerBox.PartitionAndStayThicknessInput = headerBoxViewModel.PartitionStayThicknessInput;

                // One view model value sets both tubesheet and plugsheet thickness input, so the
                // two inputs stay equal.
                headerBox.Tubesheet.ThicknessInput = headerBoxViewModel.TubesheetPlugsheetThicknessInput;
                headerBox.PlugSheet.ThicknessInput = headerBoxViewModel.TubesheetPlugsheetThicknessInput;
                headerBox.EndPlate.ThicknessInput = headerBoxViewModel.EndPlateThicknessInput;

                headerBox.TubeRowsInput = headerBoxViewModel.TubeRowsInput;
                headerBox.PassPartitionCountInput = headerBoxViewModel.PassPartitionCountInput;
                headerBox.PerforatedStayPlateCountInput = headerBoxViewModel.PerforatedStayPlateCountInput;
                headerBox.VerticalSpanCountInput = headerBoxViewModel.VerticalSpanCountInput;

            }
            MapHeaderInput(airCooler.Bundle.HeaderBox1, airCoolerViewModel.HeaderBoxViewModel1);
            MapHeaderInput(airCooler.Bundle.HeaderBox2, airCoolerViewModel.HeaderBoxViewModel2);
            MapHeaderInput(airCooler.Bundle.HeaderBox3, airCoolerViewModel.HeaderBoxViewModel3);
            MapHeaderInput(airCooler.Bundle.HeaderBox4, airCoolerViewModel.HeaderBoxViewModel4);
        }
    }
}
