using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using Xunit;

namespace ValmeDor.Calc.Tests
{
    /// <summary>
    /// Each kind's estimate, run behind the licence check: the totals are positive and add up
    /// from their parts.
    /// </summary>
    public class EstimateTests
    {
        private static void AssertAddsUp(HeatExchanger exchanger)
        {
            Assert.False(exchanger.Messages.IsCalcCancelled, string.Join(" | ", exchanger.Messages.Warning.Concat(exchanger.Messages.InvalidInput)));
            Assert.True(exchanger.PurchasePriceTotal > 0);
            Assert.True(exchanger.Installation.TotalInstallationCost > 0);
            Assert.True(exchanger.EmptyWeightTotal > 0);

            // Purchase price is shop labour plus material for each exchanger, escalated.
            double expectedPurchase = (exchanger.LaborPricePerExch.Value + exchanger.MaterialPricePerExch.Value) * exchanger.ExchCount * exchanger.PurchasePriceEscalationFactor;
            Assert.Equal(expectedPurchase, exchanger.PurchasePriceTotal.Value, 6);

            // Installation is the sum of its summary lines, and each line of its parts, labour and
            // indirect costs.
            Assert.Equal(exchanger.Installation.InstallationSummaryItems.Sum(x => x.TotalCost).Value, exchanger.Installation.TotalInstallationCost.Value, 6);
            foreach (var item in exchanger.Installation.InstallationSummaryItems.Where(x => x.IsEnabled))
                Assert.Equal((item.MaterialCost ?? 0) + (item.LaborCost ?? 0) + (item.IndirectCost ?? 0), item.TotalCost.Value, 6);

            // Empty weight is the finished weight of the estimated parts.
            double partsWeight = exchanger.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightFinishedTotalMinusNozzleHoles) ?? 0;
            Assert.Equal(partsWeight * exchanger.WeightMarkupFactors.Empty, exchanger.EmptyWeightTotal.Value, 6);
        }

        [Fact]
        public void ShellTubeEstimateAddsUp()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            BehindLicenceCheck.Run(shellTube);
            AssertAddsUp(shellTube);
            Assert.Contains(shellTube.Parts, x => x is TubeSheet && x.WeightFinishedTotal > 0 && x.CostTotal > 0);
            // The default scope is the whole unit: shell and channel weigh in besides the bundle.
            Assert.True(shellTube.EmptyWeightTotal > shellTube.BundleWeightTotal);
        }

        [Fact]
        public void NozzleScopesTakeTheirOwnParts()
        {
            var lessNozzle = ReadmeExample.BuildShellTube();
            lessNozzle.Scope = ShellTubeFabricationScope.FullFabricationLessNozzle;
            BehindLicenceCheck.Run(lessNozzle);
            var estimated = lessNozzle.Parts.Where(x => x.IncludeInEstimate).ToList();
            Assert.DoesNotContain(estimated, x => x.ParentNozzle != null);
            Assert.Contains(estimated, x => x is Cylinder);

            var tubesheetTubeAndNozzle = ReadmeExample.BuildShellTube();
            tubesheetTubeAndNozzle.Scope = ShellTubeFabricationScope.TubesheetTubeAndNozzle;
            BehindLicenceCheck.Run(tubesheetTubeAndNozzle);
            estimated = tubesheetTubeAndNozzle.Parts.Where(x => x.IncludeInEstimate).Except(tubesheetTubeAndNozzle.PrimaryAssembly.Parts).ToList();
            Assert.Contains(estimated, x => x is TubeSheet);
            Assert.Contains(estimated, x => x is Tubes);
            Assert.Contains(estimated, x => x.ParentNozzle != null);
            Assert.All(estimated, x => Assert.True(x is TubeSheet || x is Tubes || x.ParentNozzle != null, x.GetType().Name));
        }

        [Theory]
        [InlineData(TemaFrontType.B, TemaRearType.M)]   // fixed tubesheet
        [InlineData(TemaFrontType.A, TemaRearType.U)]   // U-tube bundle
        public void FixedTubesheetAndUTubeAreEstimated(TemaFrontType front, TemaRearType rear)
        {
            // The tubesheet calc's default procedure (Program) reaches the UHX rule of each design.
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.TemaFront = front;
            shellTube.TemaRear = rear;
            BehindLicenceCheck.Run(shellTube);
            Assert.True(shellTube.PurchasePriceTotal > 0, string.Join(" | ", shellTube.Messages.InvalidInput.Concat(shellTube.Messages.Design)));
        }

        [Fact]
        public void AirCoolerEstimateAddsUp()
        {
            var airCooler = ReadmeExample.BuildAirCooler();
            BehindLicenceCheck.Run(airCooler);
            AssertAddsUp(airCooler);
        }

        [Fact]
        public void VesselEstimateAddsUp()
        {
            var vessel = ReadmeExample.BuildVessel();
            BehindLicenceCheck.Run(vessel);
            AssertAddsUp(vessel);
        }

        [Fact]
        public void MissingTubeCountGivesTheValidatorsMessage()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.Bundle.Tubes.TubesheetHoleCount = null;
            BehindLicenceCheck.Run(shellTube);

            Assert.Contains("Surface area or tube count is required", shellTube.Messages.InvalidInput);
            Assert.True(shellTube.Messages.IsCalcCancelled);
            Assert.Null(shellTube.PurchasePriceTotal);
        }

        [Fact]
        public void ThickerShellWeighsMore()
        {
            var thin = ReadmeExample.BuildVessel();
            var thick = ReadmeExample.BuildVessel();
            thick.Assembly.DesignPressure = 600;
            BehindLicenceCheck.Run(thin);
            BehindLicenceCheck.Run(thick);

            var thinShell = thin.Parts.OfType<Cylinder>().First();
            var thickShell = thick.Parts.OfType<Cylinder>().First();
            Assert.True(thickShell.Thickness > thinShell.Thickness);
            Assert.True(thickShell.WeightFinishedTotal > thinShell.WeightFinishedTotal);
            Assert.True(thick.EmptyWeightTotal > thin.EmptyWeightTotal);
        }

        [Fact]
        public void HeaderPaintingEmissionsCountEachExchangerOnce()
        {
            // Painted headers (surface treatment 3) on two air coolers in parallel: the painted
            // area is the header area of each bundle, times bundles per bay, times two exchangers.
            var airCooler = ReadmeExample.BuildAirCooler();
            airCooler.ExchInParallel = 2;
            airCooler.Bundle.HeaderBoxSurfaceTeatmentProcessNumber = 3;
            BehindLicenceCheck.Run(airCooler);
            airCooler.GHG_Emissions.CalculateEmissions(airCooler);

            var painting = airCooler.GHG_Emissions.FabricationEmissionsItems.Single(x => x.UsDescription == "PAINTING: HEADERS");
            double area = airCooler.Bundle.GetBundleHeaderBoxSurfaceArea().Value * airCooler.Bundle.BundlesPerBay / 144;
            Assert.Equal(2, airCooler.ExchCount);
            Assert.Equal(area * 2, painting.Emissions_Factor_Quantity.Value, 6);
        }

        [Fact]
        public void AirCoolerPartsKeepTheirWeightsThroughTheSpreadsheets()
        {
            // The default part spreadsheets return each part's own weight in lb, the unit weights
            // are kept in, so evaluating them leaves the weight as it was.
            var airCooler = ReadmeExample.BuildAirCooler();
            BehindLicenceCheck.Run(airCooler);
            var tubes = airCooler.Bundle.Tubes;
            Assert.True(tubes.IsWeightSpreadsheetCalcEnabled);
            Assert.InRange(tubes.WeightFinishedSingle.Value / tubes.WeightFinishedSingleCalc.Value, 0.999, 1.001);
        }

        [Fact]
        public void ConstructionOverheadIsAShareOfEveryDirectCost()
        {
            var airCooler = ReadmeExample.BuildAirCooler();
            BehindLicenceCheck.Run(airCooler);
            var installation = airCooler.Installation;
            Assert.True(installation.Electrical.TotalCost > 0);

            double direct = new Installation.InstallationSummaryItem[] { installation.Piping, installation.InsulationAndPaint, installation.FoundationAndStructure,
                installation.Instrumentation, installation.Electrical, installation.EquipmentSetting, installation.EngineeringAndProcurement }
                .Sum(x => x.TotalCost) ?? 0;
            Assert.Equal(direct * installation.ConstructionOverheadFraction, installation.ConstructionOverhead.TotalCost.Value, 6);
        }

        [Fact]
        public void FreightBetweenSitesOfOneNameGoesByTruck()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.PlantSite.Name = "Houston";
            shellTube.ShopSite.Name = "Houston";
            BehindLicenceCheck.Run(shellTube);

            Assert.Equal(FreightType.Truck, shellTube.Installation.Freight.FreightType);
            Assert.DoesNotContain(shellTube.Installation.Freight.InstallationAssembly.Parts, x => x.Name == "Marine Vessel Freight");
        }

        [Fact]
        public void FloatingHeadRingsWeighTheirShapes()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            BehindLicenceCheck.Run(shellTube);
            const double quarterPi = Math.PI / 4;

            // The floating head flange is its ring less the face recess and the bolt holes.
            var flange = shellTube.Parts.OfType<FloatingHeadFlange>().Single();
            double ring = (flange.OutsideDiameter.Value * flange.OutsideDiameter.Value - flange.InsideDiameter.Value * flange.InsideDiameter.Value) * quarterPi * flange.MaximumThickness.Value;
            double recess = (flange.RecessDiameter.Value * flange.RecessDiameter.Value - flange.InsideDiameter.Value * flange.InsideDiameter.Value) * quarterPi * flange.RecessDepth.Value;
            double holes = flange.Bolting.HoleDiameter * flange.Bolting.HoleDiameter * quarterPi * flange.Bolting.PartCountPerExch.Value * flange.BoltHoleLength.Value;
            Assert.True(recess > 0);
            Assert.Equal((ring - recess - holes) * flange.Material.Density, flange.WeightFinishedSingle.Value, 6);

            // The backing ring's rough weight is the ring it is bought as.
            var backingRing = shellTube.Parts.OfType<FloatingHeadBackingRing>().Single();
            var purchased = backingRing.PurchasedRing;
            double purchasedVolume = (purchased.OutsideDiameter.Value * purchased.OutsideDiameter.Value - purchased.InsideDiameter.Value * purchased.InsideDiameter.Value) * quarterPi * purchased.Thickness.Value;
            Assert.Equal(purchasedVolume * backingRing.Material.Density, backingRing.WeightRoughSingle.Value, 6);
        }

        [Fact]
        public void ShellPlateIsRolledToItsMeanDiameter()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            BehindLicenceCheck.Run(shellTube);

            // The order width is the mean circumference plus the shop's wrap adder, rounded up to
            // an eighth.
            var shell = shellTube.Parts.OfType<Cylinder>().Single(x => x.Name == "Shell cylinder");
            Assert.Equal(ProductForm.Plate, shell.ProductForm);
            double meanCircumference = Math.PI * (shell.InsideDiameter.Value + shell.Thickness.Value);
            Assert.InRange(shell.PlateOrderWrapLength.Value - meanCircumference - shell.ShopConfiguration.PlateWrapAdder, 0, 0.125);
        }

        [Fact]
        public void SupportBafflesAreCountedOnce()
        {
            // Vibration supports under both nozzles and a floating head support, each counted once
            // beside the baffles, though the tubesheet calc lays the baffles out too.
            var shellTube = ReadmeExample.BuildShellTube();
            var baffles = shellTube.Bundle.TransverseBaffles;
            baffles.IncludeInletVibrationSupport = true;
            baffles.IncludeOutletVibrationSupport = true;
            baffles.IncludeFloatingHeadSupport = true;
            BehindLicenceCheck.Run(shellTube);

            Assert.True(baffles.InletSpanCount > 0);
            Assert.Equal(baffles.BaffleLocations.Count + baffles.InletSpanCount + baffles.OutletSpanCount + 1 + baffles.NTIWSupportBaffleCount, baffles.PartCountPerExch);
        }

        [Fact]
        public void StrengthWeldedOnlyTubesTakeTheWeldOffTheTubeLimit()
        {
            var expanded = ReadmeExample.BuildShellTube();
            var weldedAndExpanded = ReadmeExample.BuildShellTube();
            weldedAndExpanded.Bundle.Tubes.JointType = TubeJointType.StrengthWeldAndExpand;
            var weldedOnly = ReadmeExample.BuildShellTube();
            weldedOnly.Bundle.Tubes.JointType = TubeJointType.StrengthWeldOnly;
            BehindLicenceCheck.Run(expanded);
            BehindLicenceCheck.Run(weldedAndExpanded);
            BehindLicenceCheck.Run(weldedOnly);

            Assert.True(weldedOnly.Bundle.TubeLayout.OuterTubeLimitMax < expanded.Bundle.TubeLayout.OuterTubeLimitMax);
            Assert.Equal(weldedAndExpanded.Bundle.TubeLayout.OuterTubeLimitMax, weldedOnly.Bundle.TubeLayout.OuterTubeLimitMax);
        }

        [Fact]
        public void ShortTubesOnAPipeRackNeedMountingBeams()
        {
            // 30 ft tubes on 30 ft pipe rack centers, below the 1.25 times that lines the columns up
            // with the rack.
            var airCooler = ReadmeExample.BuildAirCooler();
            airCooler.LadderAndWalkwayAssembly.MountingType = MountingType.PipeRack;
            airCooler.LadderAndWalkwayAssembly.PipeRackCentersFeet = 30;
            BehindLicenceCheck.Run(airCooler);

            Assert.Equal(HorizontalMountingBeamRequirement.ProvidedByOthers, airCooler.LadderAndWalkwayAssembly.MountingBeamRequirement);
            Assert.Contains(airCooler.Messages.Design, x => x.StartsWith("Consider using the tube length greater than"));
        }

        /// <summary>
        /// A repeating event whose period is left at zero is reported and counted once; the
        /// operating cost is still worked out.
        /// </summary>
        [Fact]
        public void RepeatingEventsWithoutPeriodAreCountedOnce()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.IncludeOperatingCost = true;
            shellTube.EvaluationPeriodYears = 20;
            var loss = new LossEvent { Name = "Cleaning outage", IsRepeating = true, OfflineDays = 2, CostPerDay = 5000 };
            var userEvent = new UserDefinedEvent { Name = "Inspection", RepeatEvent = true, EventCost = 3000 };
            shellTube.OperatingEvents.Add(loss);
            shellTube.OperatingEvents.Add(userEvent);
            BehindLicenceCheck.Run(shellTube);

            Assert.Contains("Period of 0 is invalid.  Revise the period for Cleaning outage.", shellTube.Messages.InvalidInput);
            Assert.Contains("Period of 0 is invalid.  Revise the period for Inspection.", shellTube.Messages.InvalidInput);
            Assert.Equal(1, loss.EventCount);
            Assert.Equal(1, userEvent.EventCount);
            Assert.Equal(2 * 5000 + 3000, shellTube.OperatingCost.Value, 6);
        }

        /// <summary>
        /// The piers are sized from the finished unit: its overall length, and a thickness of at
        /// least a tenth of the pier height, here 20 ft above grade plus the 3 ft footing depth.
        /// </summary>
        [Fact]
        public void FoundationsAreSizedFromTheFinishedUnit()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.HeightAboveGrade = 20 * 12;
            BehindLicenceCheck.Run(shellTube);
            var pier = Assert.IsType<HorizontalVesselFoundation>(shellTube.Foundation);
            Assert.Equal(shellTube.OverallLength.Value, pier.OverallLength, 6);
            Assert.True(pier.PierThickness >= 0.1 * (20 + 3), pier.PierThickness.ToString());

            var vessel = ReadmeExample.BuildVessel();
            BehindLicenceCheck.Run(vessel);
            var vesselPier = Assert.IsType<HorizontalVesselFoundation>(vessel.Foundation);
            Assert.Equal(vessel.OverallLength.Value, vesselPier.OverallLength, 6);
        }

        /// <summary>
        /// A shop's own labour formulas read each part's values by name: a machined flange's
        /// finished weight, a lug's height along the shell and a stiffening ring's thickness.
        /// </summary>
        [Fact]
        public void AShopFormulaReadsAMachinedFlangesFinishedWeight()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.ShopSite.ShellTubeShopConfiguration.Operations = new List<Operation>
            {
                new Operation { Id = "flange_finished_weight", Category = "Machining", LaborFormula = "weight_finished", Entity = new FlangeEntity { Types = FlangeEntityTypes.CustomRingFlange | FlangeEntityTypes.CustomWeldNeckFlange } }
            };
            BehindLicenceCheck.Run(shellTube);

            Assert.NotEmpty(shellTube.Activities);
            foreach (var activity in shellTube.Activities)
            {
                var flange = Assert.IsType<Flange>(activity.Parts.Single());
                Assert.True(flange.WeightFinishedSingle < flange.WeightRoughSingle);
                Assert.Equal(flange.WeightFinishedSingle.Value, activity.OperationResult.FormulaResult.Value.Value, 6);
            }
        }

        [Fact]
        public void AShopFormulaReadsALugsHeightAlongTheShell()
        {
            var vessel = ReadmeExample.BuildVessel();
            vessel.IsOrientationHorizontal = false;
            vessel.Assembly.SupportType = VesselSupportType.Lugs;
            vessel.ShopSite.ShellTubeShopConfiguration.Operations = new List<Operation>
            {
                new Operation { Id = "lug_height", Category = "Fitup", LaborFormula = "lug_height", Entity = new LugSupportsEntity() }
            };
            BehindLicenceCheck.Run(vessel);

            var lug = vessel.Parts.OfType<LugSupport>().Single();
            Assert.NotEqual(lug.ll_LengthBeyondVessel, lug.hl_longitudinal_length);
            Assert.Equal(lug.hl_longitudinal_length.Value, vessel.Activities.Single().OperationResult.FormulaResult.Value.Value, 6);
        }

        [Fact]
        public void AShopFormulaReadsAStiffeningRingsThickness()
        {
            // A long, wide drum under full vacuum takes stiffening rings.
            var vessel = ReadmeExample.BuildVessel();
            vessel.Sections.Clear();
            vessel.Sections.Add(new VesselShellSection { ID = "shell_1", Name = "Shell", IsDiameterInside = true, DiameterInput = 144, LengthInput = 960 });
            vessel.Assembly.DesignPressure = 15;
            vessel.Assembly.VacuumPressure = 15;
            vessel.Assembly.VacuumTemp = 300;
            vessel.ShopSite.ShellTubeShopConfiguration.Operations = new List<Operation>
            {
                new Operation { Id = "ring_thickness", Category = "Rolling", LaborFormula = "thickness", Entity = new StiffeningRingEntity() }
            };
            BehindLicenceCheck.Run(vessel);

            var rings = vessel.Parts.OfType<StiffeningRingGroup>().Single();
            Assert.NotEqual(rings.RingDepth, rings.RingThickness);
            Assert.Equal(rings.Locations.Count, vessel.Activities.Count);
            Assert.All(vessel.Activities, x => Assert.Equal(rings.RingThickness.Value, x.OperationResult.FormulaResult.Value.Value, 6));
        }

        /// <summary>
        /// The nozzle hole is cut in the vessel wall, so its hours take the cutting factor of the
        /// wall's material: 0.35 × OD × MAX(wall, 0.3) × cutting factor + 0.0055 × OD² + 0.5.
        /// </summary>
        [Fact]
        public void TheNozzleHoleCutoutTakesTheVesselsCuttingFactor()
        {
            var shellTube = ReadmeExample.BuildShellTube();
            shellTube.ShopSite.ShellTubeShopConfiguration.PFactorGroups = new List<PFactorGroup>
            {
                new PFactorGroup { PNumberList = { DefaultPFactors.DefaultGroupName }, CuttingFactor = 2, WeldingFactor = 1.5 }
            };
            BehindLicenceCheck.Run(shellTube);

            var cutouts = shellTube.Activities.Where(x => x.OperationResult.Id == "nozzle_hole_cutout").ToList();
            Assert.NotEmpty(cutouts);
            foreach (var cutout in cutouts)
            {
                var values = cutout.OperationResult.Entity.GenerateFormulaParameters();
                double neck = Convert.ToDouble(values["neck_outside_diameter"]), wall = Convert.ToDouble(values["vessel_thickness"]);
                Assert.Equal(0.35 * neck * Math.Max(wall, 0.3) * 2 + 0.0055 * neck * neck + 0.5, cutout.OperationResult.FormulaResult.Value.Value, 6);
            }
        }

        /// <summary>
        /// Hot insulation at the ends of the table: a 48 in pipe at 900 °F takes the size-48 row
        /// (5 in), and a 6 in pipe at 1200 °F takes the highest band (4 in).
        /// </summary>
        [Fact]
        public void HotInsulationCoversTheEndsOfTheTable()
        {
            Assert.Equal(5, InsulationSpecification.GetInsulationThickness(48, 900));
            Assert.Equal(4, InsulationSpecification.GetInsulationThickness(6, 1200));
        }
    }
}
