/*
 * Turns an air cooler's design and cost model into a flat report row of labelled text and rounded
 * numbers, with measured columns tagged by a unit group. The mapping constructor calls
 * MapToAirCoolerRow, which runs the inherited exchanger mapping first and then fills the
 * air-cooler columns from the same source. Some steps read inherited columns such as PricePerExch,
 * TubeLength and TubeType, so the base mapping has to run before them. GetMotorEvents condenses
 * the motor electricity events into one multi-line text block for the last column.
 */
using AutoMapper;
using ValmeDor.Units;
using System;
using System.Linq;
using static ValmeDor.Calc.OptimizerMath;
using static System.Convert;
using System.ComponentModel;

namespace ValmeDor.ViewModels
{
    public class AirCoolerOutputViewModel : ExchOutputViewModel
    {
        #region Properties

        [DisplayName("Bare Area Per Bay, Gross"), Uom(UomGroup.Surface)]
        public double? BareGrossAreaPerExchanger { get; set; }
        [DisplayName("Bays")]
        public int? BayQty { get; set; }
        [DisplayName("Bay Size")]
        public string BaySize { get; set; }
        [DisplayName("Pressure"), Uom(UomGroup.Pressure)]
        public double? DesPress { get; set; }
        [DisplayName("Temperature"), Uom(UomGroup.Temperature)]
        public double? DesTemp { get; set; }
        [DisplayName("Header")]
        public string MatHeader { get; set; }
        [DisplayName("Tube Rows")]
        public int? TubeRows { get; set; }
        [DisplayName("Fans Per Bay / Diameter")]
        public string FanSummary { get; set; }
        [DisplayName("Bundles Per Bay")]
        public int? BundlesPerBay { get; set; }
        [DisplayName("Header Type")]
        public string HeaderType { get; set; }
        [DisplayName("Winterization")]
        public string WinterType { get; set; }
        [DisplayName("Walkways")]
        public string WalkwayPosition { get; set; }
        [DisplayName("Ladders")]
        public int? NumLadders { get; set; }
        [DisplayName("Inlet")]
        public string InletNozzles { get; set; }
        [DisplayName("Outlet")]
        public string OutletNozzles { get; set; }
        [DisplayName("Auxiliary")]
        public string AuxNozzles { get; set; }
        [DisplayName("Inlet Line")]
        public string InletLine { get; set; }
        [DisplayName("Outlet Line")]
        public string OutletLine { get; set; }

        [DisplayName("Hydrotest Weight Total"), Uom(UomGroup.Weight)]
        public double? HydrotestWeightTotal { get; set; }
        [DisplayName("Empty Weight Total"), Uom(UomGroup.Weight)]
        public double? EmptyWeightTotal { get; set; }
        [DisplayName("Bundle Weight Total"), Uom(UomGroup.Weight)]
        public double? WtEmptyBundleTotal { get; set; }
        [DisplayName("Structural Weight Total "), Uom(UomGroup.Weight)]
        public double? WtStructuralTotal { get; set; }
        [DisplayName("Ladder and Walkway Weight Total "), Uom(UomGroup.Weight)]
        public double? WtLaddersWalwaysTotal { get; set; }

        [DisplayName("Tube Material"), Uom(UomGroup.Cost)]
        public double? PriceTubeMat { get; set; }
        [DisplayName("Header Material"), Uom(UomGroup.Cost)]
        public double? PriceMatHeader { get; set; }
        [DisplayName("Bundle Labor"), Uom(UomGroup.Cost)]
        public double? PriceBundleLabor { get; set; }
        [DisplayName("Aluminum"), Uom(UomGroup.Cost)]
        public double? PriceAluminum { get; set; }
        [DisplayName("Structure, Fans, and Motors"), Uom(UomGroup.Cost)]
        public double? PriceStructure { get; set; }
        [DisplayName("Hot Air Recirculation"), Uom(UomGroup.Cost)]
        public double? PriceAirRecirculation { get; set; }

        [DisplayName("Louver"), Uom(UomGroup.Cost)]
        public double? PriceLouver { get; set; }
        [DisplayName("Heating Coil"), Uom(UomGroup.Cost)]
        public double? PriceHeatingCoil { get; set; }

        [DisplayName("Walkways and Ladders"), Uom(UomGroup.Cost)]
        public double? PriceWalkwaysAndLadders { get; set; }
        [DisplayName("Electrical"), Uom(UomGroup.Cost)]
        public double? PriceElectrical { get; set; }

        /// <summary>
        /// Holds one text block per motor power event, with blocks separated by a blank line; it
        /// stays null when the cooler has no events.
        /// </summary>
        [DisplayName("Motor Electricity")]
        public string MotorElectricityEvents { get; set; }

        #endregion Properties

        public AirCoolerOutputViewModel(AirCoolerViewModel airCoolerViewModel)
        {
            MapToAirCoolerRow(airCoolerViewModel);
        }

        /// <summary>
        /// Leaves every column null, for callers that fill the row themselves.
        /// </summary>
        public AirCoolerOutputViewModel()
        {
        }

        /// <summary>
        /// The source's Tubes, InstallationItemsOutput and OutputMotorPowerEvents must be non-null,
        /// since they are dereferenced without checks.
        /// </summary>
        public void MapToAirCoolerRow(AirCoolerViewModel airCoolerViewModel)
        {
            MapToExch(airCoolerViewModel, null);

            // A user-entered bare area takes priority, and the calculated area is used only when
            // that entry is null, so an entered zero is kept.
            BareGrossAreaPerExchanger = Sf3(airCoolerViewModel.BareAreaPerExchanger == null ? airCoolerViewModel.BareAreaPerExchangerCalculated : airCoolerViewModel.BareAreaPerExchanger);
            // Lifted nullable division gives a null price per area when either value is null; for
            // example, 125000 over 500 gives 250.0.
            PricePerSurfaceArea = Round(PricePerExch / BareGrossAreaPerExchanger, 1);
            // Lifted int multiplication gives a null bay count if either count is null; for
            // example, 3 in parallel times 2 in series gives 6 bays.
            BayQty = airCoolerViewModel.InParallelCount * airCoolerViewModel.InSeriesCount;
            // Produces text of the form "width uom x length uom", with the width rounded to two
            // decimals and the length taken from the inherited TubeLength column.
            BaySize = Round(airCoolerViewModel.BayWidth, 2) + " " + airCoolerViewModel.BayWidthUom + " x " + TubeLength + " " + airCoolerViewModel.Tubes.LengthUom;
            DesPress = Round(airCoolerViewModel.DesPress, 1);
            DesTemp = Round(airCoolerViewModel.DesTemp, 1);
            MatHeader = airCoolerViewModel.HeaderMaterialName;
            // The upper-case comparison makes the match case-insensitive, and a match prefixes the
            // tube's fin type to the existing tube type text.
            if (TubeType.ToUpper() == "HIGH FIN") TubeType = airCoolerViewModel.Tubes.HighFinType + " " + TubeType;
            BundlesPerBay = airCoolerViewModel.BundlesPerBay;
            HeaderType = airCoolerViewModel.HeaderType;
            WinterType = airCoolerViewModel.WinterType;
            WalkwayPosition = airCoolerViewModel.WalkwayPosition;
            NumLadders = airCoolerViewModel.NumLadders;
            TubeRows = airCoolerViewModel.TubeRows;
            // The nullable fan count goes to Convert.ToString(object), so a missing count gives an
            // empty string rather than a failure.
            FanSummary = Convert.ToString(airCoolerViewModel.FansPerBay);

            // The diameter is appended only when present, so the summary reads either "4" or "4 /
            // diameter uom".
            if(airCoolerViewModel.FanDiameter != null)
                FanSummary += $" / {Dformat(airCoolerViewModel.FanDiameter, 3)} {airCoolerViewModel.FanDiameterUom}";
            
            // The same helper is called with the nozzle role name, and pipeline text is built only
            // for the inlet and outlet roles.
            InletNozzles = NozzleString(airCoolerViewModel, "Inlet");
            OutletNozzles = NozzleString(airCoolerViewModel, "Outlet");
            AuxNozzles = NozzleString(airCoolerViewModel, "Auxiliary");

            InletLine = PipelineString(airCoolerViewModel, "Inlet");
            OutletLine = PipelineString(airCoolerViewModel, "Outlet");

            // Chooses the digit count passed to Rnd: -2 when the reporting setting is on,
            // otherwise 0.
            int r = ValmeDor.IocContainer.AppSettings.RoundReportedWeights ? -2 : 0;
            // Each weight that is null stays null, so Rnd only receives real values.
            HydrotestWeightTotal = airCoolerViewModel.HydrotestWeightTotal == null ? null : (double?)Rnd(airCoolerViewModel.HydrotestWeightTotal.Value, r);
            EmptyWeightTotal = airCoolerViewModel.EmptyWeightTotal == null ? null : (double?)Rnd(airCoolerViewModel.EmptyWeightTotal.Value, r);
            WtEmptyBundleTotal = airCoolerViewModel.BundleWeightTotal == null ? null : (double?)Rnd(airCoolerViewModel.BundleWeightTotal.Value, r);
            WtStructuralTotal = airCoolerViewModel.StructureWeightTotal == null ? null : (double?)Rnd(airCoolerViewModel.StructureWeightTotal.Value, r);
            WtLaddersWalwaysTotal = airCoolerViewModel.LadderWalkwayTotal == null ? null : (double?)Rnd(airCoolerViewModel.LadderWalkwayTotal.Value, r);

            // The tube price comes from the tube set, while the other prices come from the cooler
            // itself, and all are rounded to whole currency units.
            PriceTubeMat = Round((double)airCoolerViewModel.Tubes.PricePerExch, 0);
            PriceMatHeader = Round(airCoolerViewModel.PriceMatHeader, 0);
            PriceAluminum = Round(airCoolerViewModel.PriceAluminum, 0);
            PriceStructure = Round(airCoolerViewModel.PriceStructure, 0);
            PriceBundleLabor = Round(airCoolerViewModel.PriceBundleLabor, 0);
            PriceLouver = Round(airCoolerViewModel.PriceLouverAtTopOrBottom, 0);
            PriceHeatingCoil = Round(airCoolerViewModel.PriceHeatingCoil, 0);
            PriceAirRecirculation = Round(airCoolerViewModel.PriceAirRecirculation, 0);
            PriceWalkwaysAndLadders = Round(airCoolerViewModel.PriceWalkwaysAndLadders, 0);

            // The electrical price is the total cost of the installation item with this fixed id,
            // and the null-conditional yields a null cost when no item has that id.
            PriceElectrical = Round(airCoolerViewModel.InstallationItemsOutput.FirstOrDefault(x => x.Id == "92992234-b20f-4aa1-b5c4-49bdd6793f68")?.TotalCost, 0);            

            MapXsExchProperties(airCoolerViewModel.XsProperties);

            // This is the final step, and it fills the motor events column from the source's event
            // list.
            MotorElectricityEvents = GetMotorEvents(airCoolerViewModel);
        }

        /// <summary>
        /// Joins one six-line block per event, giving the name, the unit price per kWh, the average
        /// power, the cost per year, the duration in years and the evaluation period cost, with
        /// currency amounts formatted by Dformat.
        /// </summary>
        private string GetMotorEvents(AirCoolerViewModel airCoolerViewModel)
        {
            // Starting from null lets an empty event list return null instead of an empty string.
            string paramString = null;
            foreach (var element in airCoolerViewModel.OutputMotorPowerEvents)
            {
                // Adds the blank-line separator only before the second and later blocks; for the
                // first block, C# string concatenation treats the null start as empty, so no
                // separator leads the text.
                if (paramString != null)
                {
                    paramString += "\n\n";
                }

                paramString += "Description: " + element.Name +
                               "\nElectricity unit price: " + Dformat(element.ElectricityUnitPriceOutput, 2) + " " + airCoolerViewModel.CurrencyUom + "/kWh" +
                               "\nMotor average power: " + Round(element.MotorAvgPower, 0) + " " + element.MotorAvgPowerUom +
                               "\nCost per year: " + Dformat(element.CostPerYear, 0) + " " + airCoolerViewModel.CurrencyUom + "/year" +
                               "\nDuration: " + element.Duration + " years" +
                               $"\nEvaluation period cost: {Dformat(element.TotalCost, 0)} {airCoolerViewModel.CurrencyUom}";
            }
            return paramString;
        }
    }
}
