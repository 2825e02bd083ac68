/*
 * Flattens a ShellTubeViewModel into one row of display-ready values for shell-and-tube exchanger
 * output. Each property carries a DisplayName column caption, and many also carry a Uom group.
 * MapToShellTubeRow does all the work: it calls the inherited MapToExch, then copies, rounds or
 * concatenates fields from the source view model and its XsProperties, and finally calls
 * MapXsExchProperties and the three private event builders. Many numbers stay nullable doubles,
 * while composite values (design conditions, nozzles, min/avg/max results, operating events)
 * become preformatted strings. TemaType and Remarks are appended to rather than assigned, so their
 * text builds on whatever the instance already holds.
 */
using System;
using System.Linq;
using System.ComponentModel;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// This view model is a flat row data for ShellTubeViewModel
    /// </summary>
    public class ShellTubeOutputViewModel : ExchOutputViewModel
    {
        /// <summary>
        /// Filled from the user-entered bare area when one exists, otherwise from the calculated
        /// area, passed through OptimizerMath.Sf3.
        /// </summary>
        [DisplayName("Bare Area Per Shell, Gross")]
        [Uom(UomGroup.Area)]
        public double? BareGrossAreaPerExchanger { get; set; }
        [DisplayName("Tubepasses")]
        public int? Tubepasses { get; set; }
        [DisplayName("Tube Layout")]
        public string TubeLayout { get; set; }
        [DisplayName("TEMA Type")]
        public string TemaType { get; set; }
        [DisplayName("Helium Leak Test")]
        public string HeliumLeakTest { get; set; }
        /// <summary>
        /// Holds text such as "2 parallel x 3 series" built from the parallel and series counts,
        /// not a numeric value.
        /// </summary>
        [DisplayName("Connected")]
        public string SeriesParallel { get; set; }
        /// <summary>
        /// A string, not a number, because a kettle (TEMA shell "K") row shows two diameters joined
        /// by " / ".
        /// </summary>
        [DisplayName("Shell Diameter")]
        [Uom(UomGroup.ExchangerLength)]
        public string ShellAndKettleDiam { get; set; }
        [DisplayName("Shellside")]
        public string ShellDesignConditions { get; set; }
        [DisplayName("Tubeside")]
        public string ChanDesignConditions { get; set; }
        /// <summary>
        /// Each material column is the base material, plus " + " and the cladding when the cladding
        /// is not the text "None".
        /// </summary>
        [DisplayName("Shell")]
        public string MatShellWithClad { get; set; }
        [DisplayName("Channel")]
        public string MatChanWithClad { get; set; }
        [DisplayName("Tubesheet")]
        public string MatTubeshtWithClad { get; set; }
        [DisplayName("Floating Head Cover")]
        public string MatFloatingHeadCoverWithClad { get; set; }
        [DisplayName("Baffles")]
        public string MatBaffles { get; set; }
        /// <summary>
        /// Combines the baffle type with the per-shellpass crosspass input; Crosspasses below reads
        /// a different source, the XsProperties copy of that input.
        /// </summary>
        [DisplayName("Baffle Type / Crosspasses")]
        public string BaffleTypeAndQty { get; set; }
        [DisplayName("Baffle Spacing, Central")]
        [Uom(UomGroup.ExchangerLength)]
        public double? BaffleCentralSpacing{ get; set; }
        [DisplayName("First Baffle Spacing")]
        [Uom(UomGroup.ExchangerLength)]
        public string FirstBaffleSpacing{ get; set; }
        [DisplayName("Baffle Cut")]
        public string BaffleCutDescription { get; set; }
        /// <summary>
        /// Taken from XsProperties.CrosspassesPerShellpassInput, so it can differ from the number
        /// shown in BaffleTypeAndQty, which reads the top-level input.
        /// </summary>
        [DisplayName("Crosspasses")]
        public int? Crosspasses { get; set; }
        [DisplayName("Height Under Nozzles")]
        [Uom(UomGroup.ExchangerLength)]
        public string HeightUnderNozzles { get; set; }
        [DisplayName("Floating Head Support Plate")]
        public string FloatingHeadSupportPlate { get; set; }
        [DisplayName("Impingement Protection")]
        public string ImpingementProtectionDescription { get; set; }
        [DisplayName("Shellside Tube Skin Temperature")]
        [Uom(UomGroup.Temperature)]
        public string ShellsideSkinTemperature { get; set; }
        [DisplayName("Shellside Tube Wall Metal Temperature")]
        [Uom(UomGroup.Temperature)]
        public string ShellsideWallMetalTemperature { get; set; }
        [DisplayName("Shellside Crossflow Shear Stress")]
        [Uom(UomGroup.ShearStress)]
        public string ShellsideCrossflowShearStress { get; set; }
        [DisplayName("Shellside Longitudinal Shear Stress")]
        [Uom(UomGroup.ShearStress)]
        public string ShellsideLongitudinalShearStress { get; set; }
        [DisplayName("Corrosion Allowance")]
        [Uom(UomGroup.ExchangerLength)]
        public string ChanShellCorAllow { get; set; }
        [DisplayName("Shell Inlet")]
        public string ShellInletNozzles { get; set; }
        [DisplayName("Shell Outlet")]
        public string ShellOutletNozzles { get; set; }
        [DisplayName("Shell Auxiliary")]
        public string ShellAuxNozzles { get; set; }
        [DisplayName("Channel Inlet")]
        public string ChanInletNozzles { get; set; }
        [DisplayName("Channel Outlet")]
        public string ChanOutletNozzles { get; set; }
        [DisplayName("Channel Auxiliary")]
        public string ChanAuxNozzles { get; set; }
        [DisplayName("Shell Inlet Line")]
        public string ShellInletLine { get; set; }
        [DisplayName("Shell Outlet Line")]
        public string ShellOutletLine { get; set; }
        [DisplayName("Channel Inlet Line")]
        public string ChanInletLine { get; set; }
        [DisplayName("Channel Outlet Line")]
        public string ChanOutletLine { get; set; }
        [DisplayName("Height Above Grade")]
        [Uom(UomGroup.SupportHeight)]
        public double? PierHeightAboveGrade { get; set; }
        /// <summary>
        /// Stays null when the actual stacking height is below 1 or null; 1 becomes "None" and
        /// larger values become "N shells".
        /// </summary>
        [DisplayName("Shell Stacking")]
        public string ActualStackingCount { get; set; }
        /// <summary>
        /// Only filled when more than one shell is in series; otherwise it is set to null.
        /// </summary>
        [DisplayName("Flow Arrangement")]
        public string UnitFlowConfiguration { get; set; }
        [DisplayName("Channel Labor")]
        [Uom(UomGroup.Price)]
        public double? ChannelLaborPrice { get; set; }
        [DisplayName("Channel Material")]
        [Uom(UomGroup.Price)]
        public double? ChannelMaterialPrice { get; set; }
        /// <summary>
        /// Each Total column is the labor plus material sum, computed from the unrounded source
        /// prices and then rounded, and null if either half is missing.
        /// </summary>
        [DisplayName("Channel Total")]
        [Uom(UomGroup.Price)]
        public double? ChannelPrice { get; set; }
        [DisplayName("Bundle Labor")]
        [Uom(UomGroup.Price)]
        public double? BundleLaborPrice { get; set; }
        [DisplayName("Bundle Material")]
        [Uom(UomGroup.Price)]
        public double? BundleMaterialPrice { get; set; }
        [DisplayName("Bundle Total")]
        [Uom(UomGroup.Price)]
        public double? BundlePrice { get; set; }
        [DisplayName("Shell Labor")]
        [Uom(UomGroup.Price)]
        public double? ShellLaborPrice { get; set; }
        [DisplayName("Shell Material")]
        [Uom(UomGroup.Price)]
        public double? ShellMaterialPrice { get; set; }
        [DisplayName("Shell Total")]
        [Uom(UomGroup.Price)]
        public double? ShellPrice { get; set; }
        [DisplayName("Misc. Labor")]
        [Uom(UomGroup.Price)]
        public double? MiscLaborPrice { get; set; }
        [DisplayName("Misc. Material")]
        [Uom(UomGroup.Price)]
        public double? MiscMaterialPrice { get; set; }
        [DisplayName("Misc. Total")]
        [Uom(UomGroup.Price)]
        public double? MiscPrice { get; set; }
        [DisplayName("Size")]
        [Uom(UomGroup.ExchangerLength)]
        public string Size { get; set; }
        /// <summary>
        /// Derived as the inherited PricePerExch minus TubePricePerExch, without rounding.
        /// </summary>
        [DisplayName("Shell Wrap-up Price")]
        [Uom(UomGroup.Price)]
        public double? ShellWrapupPrice { get; set; }
        /// <summary>
        /// Derived as the inherited PricePurchTotal minus TubePricePerUnit, without rounding.
        /// </summary>
        [DisplayName("Unit Wrap-up Price")]
        [Uom(UomGroup.Price)]
        public double? UnitWrapupPrice { get; set; }
        [DisplayName("Heat treatment")]
        public string HeatTreatment { get; set; }
        [DisplayName("API 660")]
        public string Api660{ get;set; }
        [DisplayName("Expansion Joint")]
        public string ExpansionJoint { get; set; }
        [DisplayName("TEMA Class")]
        public string TemaClass { get; set; }
        [DisplayName("Tubeside Velocity")]
        [Uom(UomGroup.VelocityMinMax)]
        public string TubesideVelocityMinMax { get; set; }
        [DisplayName("Tubeside Tube Skin Temperature")]
        [Uom(UomGroup.Temperature)]
        public string TubesideSkinTemperature { get; set; }
        [DisplayName("Tubeside Tube Wall Metal Temperature")]
        [Uom(UomGroup.Temperature)]
        public string TubesideWallMetalTemperature { get; set; }
        [DisplayName("Tubeside Shear Stress")]
        [Uom(UomGroup.ShearStress)]
        public string TubesideShearStress { get; set; }
        [DisplayName("Shellside Flow Rate")]
        [Uom(UomGroup.DensityFlowRate)]
        public double? ShellsideFlowRate { get; set; }
        [DisplayName("Shellside Temperature")]
        [Uom(UomGroup.Temperature)]
        public string ShellsideProcessTemperatures { get; set; }
        [DisplayName("Shellside Pressure Drop")]
        [Uom(UomGroup.Pressure)]
        public double? ShellsidePressDrop { get; set; }
        [DisplayName("Shellside Friction Factor Multiplier")]
        public double? ShellsideFrictionFactorMultiplier { get; set; }
        [DisplayName("Shellside Fouling Factor")]
        [Uom(UomGroup.ThermalResistance)]
        public double? ShellsideFoulingFactHtri { get; set; }
        [DisplayName("Shellside Midpoint Velocity")]
        [Uom(UomGroup.VelocityMinMax)]
        public double? ShellsideVelocityMidpoint { get; set; }
        [DisplayName("Shellside Flow Fractions")]
        public string ShellsideFlowFractions { get; set; }
        [DisplayName("Crossflow Velocity")]
        [Uom(UomGroup.VelocityMinMax)]
        public string CrossflowVelocityMinMax { get; set; }
        [DisplayName("Window Velocity")]
        [Uom(UomGroup.VelocityMinMax)]
        public string WindowVelocityMinMax { get; set; }
        /// <summary>
        /// Total purchase price divided by total empty weight, rounded to 1 place.
        /// </summary>
        [DisplayName("Price Per Empty Weight")]
        [Uom(UomGroup.PricePerMass)]
        public double? PricePerEmptyWeight { get; set; }
        /// <summary>
        /// The weight columns use a rounding digit count that depends on the RoundReportedWeights
        /// application setting.
        /// </summary>
        [DisplayName("Empty Weight Per Shell")]
        [Uom(UomGroup.ExchangerMass)]
        public double? EmptyWtPerShell { get; set; }
        [DisplayName("Empty Weight Total")]
        [Uom(UomGroup.ExchangerMass)]
        public double? EmptyWtTotal { get; set; }
        [DisplayName("Hydrotest Weight Per Shell")]
        [Uom(UomGroup.ExchangerMass)]
        public double? HydrotestWtPerShell { get; set; }
        [DisplayName("Hydrotest Weight Total")]
        [Uom(UomGroup.ExchangerMass)]
        public double? HydrotestWtTotal { get; set; }
        [DisplayName("Bundle Weight")]
        [Uom(UomGroup.ExchangerMass)]
        public double? BundleWeight { get; set; }
        /// <summary>
        /// The three event columns hold multi-line text blocks, one per operating event of the
        /// matching type, or null when there are none.
        /// </summary>
        [DisplayName("Heat Recovery")]
        public string HeatRecoveryEvents { get; set; }
        [DisplayName("Replace Part")]
        public string ReplacePartEvents { get; set; }
        [DisplayName("Utility Consumption")]
        public string UtilityEvents { get; set; }

        /// <summary>
        /// Builds a fully mapped row in one step by delegating to MapToShellTubeRow.
        /// </summary>
        public ShellTubeOutputViewModel(ShellTubeViewModel shellTubeViewModel) =>
            MapToShellTubeRow(shellTubeViewModel);

        /// <summary>
        /// Leaves the properties declared here at their defaults, so a row can be filled later
        /// through MapToShellTubeRow or the setters.
        /// </summary>
        public ShellTubeOutputViewModel()
        {
        }

        public void MapToShellTubeRow(ShellTubeViewModel shellTubeViewModel)
        {
            // ks and ps are scratch pairs reused for every two-operand price and weight
            // computation below; which one holds which operand swaps between blocks, which is
            // harmless for the sums.
            double? length, ks, ps;
            // The ?? falls back to the calculated area only when BareAreaPerExchanger is null, so
            // an entered value of 0 is kept.
            BareGrossAreaPerExchanger = OptimizerMath.Sf3(shellTubeViewModel.BareAreaPerExchanger ?? shellTubeViewModel.BareAreaPerExchangerCalculated);
            Tubepasses = shellTubeViewModel.Tubepasses;
            TubeLayout = shellTubeViewModel.Tubes.TubeLayoutAngle.Description();
            // Inherited columns are mapped here; PricePerExch, TubePricePerExch, PricePurchTotal
            // and TubePricePerUnit are read further down, after this call, and any Remarks text
            // present by then is kept and extended.
            MapToExch(shellTubeViewModel);
            length = shellTubeViewModel.Tubes.Length;
            if (shellTubeViewModel.ShellDiamUom.UnitOfMeasure.DisplayText == "in") length *= 12;
            if (shellTubeViewModel.ShellDiamUom.UnitOfMeasure.DisplayText == "m") length *= 1000;
            Size = shellTubeViewModel.TemaSize;
            // Appends front, shell and rear letters, skipping nulls; with Front "A", Shell "E" and
            // Rear "S" the result is "AES", added after any text TemaType already holds.
            if (shellTubeViewModel.TemaFront != null) TemaType += shellTubeViewModel.TemaFront;
            if (shellTubeViewModel.TemaShell != null) TemaType += shellTubeViewModel.TemaShell;
            if (shellTubeViewModel.TemaRear != null) TemaType += shellTubeViewModel.TemaRear;
            // ToUpper makes the weir flag match "Yes", "yes" or "YES"; only a "K" shell gets the "
            // with weir" suffix, e.g. "AKT with weir".
            if (shellTubeViewModel.TemaShell == "K" && shellTubeViewModel.IncludeKettleWier.ToUpper() == "YES")
                TemaType += " with weir";
            HeliumLeakTest = shellTubeViewModel.Tubes.HeliumLeakTestJoint;
            // Formatted with Dformat to 3 places; a K shell gets " / " and the kettle diameter
            // appended to the shell diameter.
            ShellAndKettleDiam = Dformat(shellTubeViewModel.ShellDiam, 3);
            if (shellTubeViewModel.TemaShell == "K") ShellAndKettleDiam = ShellAndKettleDiam + " / " + Dformat(shellTubeViewModel.KettleDiam, 3);
            // Produces "<pressure> <uom>" and then the temperature step appends " @ <temp> <uom>";
            // with a null pressure the string starts directly with " @ ", because concatenating a
            // null string adds nothing.
            if (shellTubeViewModel.ShellDesignPressure != null)
                ShellDesignConditions = Dformat(shellTubeViewModel.ShellDesignPressure, 1) + " " +
                                          shellTubeViewModel.DesignPressureUom;
            if (shellTubeViewModel.ShellDesignTemp != null)
                ShellDesignConditions = ShellDesignConditions + " @ " + Dformat(shellTubeViewModel.ShellDesignTemp, 1) + " " +
                                          shellTubeViewModel.DesignTemperatureUom;
            // Channel conditions follow the same pressure-then-temperature pattern as the shell
            // side, sharing the same pressure and temperature units.
            if (shellTubeViewModel.ChanDesignPressure != null)
                ChanDesignConditions = Dformat(shellTubeViewModel.ChanDesignPressure, 1) + " " +
                                      shellTubeViewModel.DesignPressureUom;
            if (shellTubeViewModel.ChanDesignTemp != null)
                ChanDesignConditions = ChanDesignConditions + " @ " + Dformat(shellTubeViewModel.ChanDesignTemp, 1) + " " +
                                      shellTubeViewModel.DesignTemperatureUom;
            // Only a non-null tubesheet differential pressure adds a remark line.
            if (shellTubeViewModel.TubesheetDifferentialDesignPressure != null)
            {
                // A newline separates this line from any existing Remarks text; when Remarks is
                // null, += starts a new string without a leading newline.
                if (Remarks != null) Remarks += "\n";
                Remarks += string.Format("Tubesheet differential pressure: {0} {1}",
                        shellTubeViewModel.TubesheetDifferentialDesignPressure, 
                        shellTubeViewModel.TubesheetDiffPressureUom);
            }
            // For 2 shells in parallel and 3 in series this yields "2 parallel x 3 series".
            SeriesParallel = (Convert.ToString(shellTubeViewModel.InParallelCount) + " parallel x "
                                        + Convert.ToString(shellTubeViewModel.InSeriesCount) + " series");
            // "None" marks an unclad part; a base of "CS" with clad "SS" becomes "CS + SS".
            MatShellWithClad = shellTubeViewModel.MatShellBase;
            if (shellTubeViewModel.MatShellClad != "None")
                MatShellWithClad = MatShellWithClad + " + " + shellTubeViewModel.MatShellClad;
            MatChanWithClad = shellTubeViewModel.MatChanBase;
            if (shellTubeViewModel.MatChanClad != "None")
                MatChanWithClad = MatChanWithClad + " + " + shellTubeViewModel.MatChanClad;
            MatTubeshtWithClad = shellTubeViewModel.MatTubeshtBase;
            if (shellTubeViewModel.MatTubeshtCladTubeside != "None")
                MatTubeshtWithClad = MatTubeshtWithClad + " + " + shellTubeViewModel.MatTubeshtCladTubeside;
            // Only TEMA rear heads "S" and "T" have a floating head cover to report; every other
            // rear type shows "-".
            if (shellTubeViewModel.TemaRear == "S" || shellTubeViewModel.TemaRear == "T")
            {
                MatFloatingHeadCoverWithClad = shellTubeViewModel.MatFloatingHeadCoverBase;
                if (shellTubeViewModel.MatFloatingHeadCoverClad != "None")
                    MatFloatingHeadCoverWithClad = MatFloatingHeadCoverWithClad + " + " +
                                                    shellTubeViewModel.MatFloatingHeadCoverClad;
            }
            else
                MatFloatingHeadCoverWithClad = "-";
            MatBaffles = shellTubeViewModel.MatBaffles;
            // A null crosspass input shows the baffle type alone; otherwise "<type> / <count>".
            BaffleTypeAndQty = (shellTubeViewModel.CrosspassesPerShellpassInput == null
                ? shellTubeViewModel.BaffleType
                : shellTubeViewModel.BaffleType + " / " + Convert.ToString(shellTubeViewModel.CrosspassesPerShellpassInput));
            BaffleCentralSpacing = shellTubeViewModel.BaffleCentralSpacingInput;
            // Interpolation turns the rounded spacing into a string, so a null spacing yields an
            // empty string rather than null.
            FirstBaffleSpacing = $"{OptimizerMath.Rnd(shellTubeViewModel.FirstBaffleSpacingInput, 2)}";
            // BaffleType is stored as display text, so it is compared with each enum's
            // Description(); double segmental reports overlap in tube rows to 2 places, single
            // segmental and no-tubes-in-window report cut percentage to 1 place, and any other
            // type shows "-".
            if (shellTubeViewModel.BaffleType == BaffleType.DoubleSegmental.Description())
                BaffleCutDescription = $"{OptimizerMath.Rnd(shellTubeViewModel.DoubleSegmentalBaffleOverlapTubeRows, 2)} Rows";
            else if (shellTubeViewModel.BaffleType == BaffleType.SingleSegmental.Description() || shellTubeViewModel.BaffleType == BaffleType.NoTubesInWindow.Description())
                BaffleCutDescription = $"{OptimizerMath.Rnd(shellTubeViewModel.BaffleCutPercentage, 1)} %";
            else
                BaffleCutDescription = $"-";
            Crosspasses = shellTubeViewModel.XsProperties.CrosspassesPerShellpassInput;
            ImpingementProtectionDescription = shellTubeViewModel.ImpingementType.Description();
            // Both nozzle heights go in one cell as "Inlet: x, Outlet: y", rounded to 2 places.
            HeightUnderNozzles = $"Inlet: {OptimizerMath.Rnd(shellTubeViewModel.HeightUnderInletNozzle, 2)}, " +
                                 $"Outlet: {OptimizerMath.Rnd(shellTubeViewModel.HeightUnderOutletNozzle, 2)}";
            // Shell and channel allowances share one cell, split by a newline, both labelled with
            // the same CorrosionAllowanceUom.
            ChanShellCorAllow = $"Shell: {OptimizerMath.Rnd(shellTubeViewModel.ShellCorAllowInput, 3)} {shellTubeViewModel.CorrosionAllowanceUom} " +
                                $"\nChannel: {OptimizerMath.Rnd(shellTubeViewModel.ChanCorAllowInput, 3)} {shellTubeViewModel.CorrosionAllowanceUom}";
            // The labels passed here are the same ones later passed to PipelineString for the
            // inlet and outlet lines.
            ChanInletNozzles = NozzleString(shellTubeViewModel, "Channel Inlet");
            ChanOutletNozzles = NozzleString(shellTubeViewModel, "Channel Outlet");
            ChanAuxNozzles = NozzleString(shellTubeViewModel, "Channel Auxiliary");
            ShellInletNozzles = NozzleString(shellTubeViewModel, "Shell Inlet");
            ShellOutletNozzles = NozzleString(shellTubeViewModel, "Shell Outlet");
            ShellAuxNozzles = NozzleString(shellTubeViewModel, "Shell Auxiliary");
            // Pier height is rounded to 0 places.
            PierHeightAboveGrade = OptimizerMath.Round(shellTubeViewModel.PierHeightAboveGrade, 0);
            // Exactly 1 means no stacking; 3 becomes "3 shells".
            if (shellTubeViewModel.StackingHeightActual == 1) ActualStackingCount = "None";
            if (shellTubeViewModel.StackingHeightActual > 1) ActualStackingCount = shellTubeViewModel.StackingHeightActual.ToString() + " shells";
            // With a single shell in series there is no flow arrangement between shells, so the
            // column is cleared to null.
            UnitFlowConfiguration = (shellTubeViewModel.InSeriesCount > 1
                ? shellTubeViewModel.UnitFlowConfiguration
                : null);
            ShellInletLine = PipelineString(shellTubeViewModel, "Shell Inlet");
            ShellOutletLine = PipelineString(shellTubeViewModel, "Shell Outlet");
            ChanInletLine = PipelineString(shellTubeViewModel, "Channel Inlet");
            ChanOutletLine = PipelineString(shellTubeViewModel, "Channel Outlet");
            // The labor and material columns are rounded copies; the total below sums the raw
            // values instead, so the shown total need not equal the sum of the shown parts.
            ShellLaborPrice = OptimizerMath.Round(shellTubeViewModel.ShellLaborPrice, 0);
            ShellMaterialPrice = OptimizerMath.Round(shellTubeViewModel.ShellMaterialPrice, 0);
            ks = shellTubeViewModel.ShellLaborPrice;
            ps = shellTubeViewModel.ShellMaterialPrice;
            // Labor 1200 plus material 800 gives 2000 before rounding; if either is null the total
            // is null.
            ShellPrice = OptimizerMath.Round((ks.HasValue && ps.HasValue ? ks.Value + ps.Value : (double?)null), 0);
            BundleLaborPrice = OptimizerMath.Round(shellTubeViewModel.BundleLaborPrice, 0);
            BundleMaterialPrice = OptimizerMath.Round(shellTubeViewModel.BundleMaterialPrice, 0);
            ps = shellTubeViewModel.BundleLaborPrice;
            ks = shellTubeViewModel.BundleMaterialPrice;
            BundlePrice = OptimizerMath.Round((ps.HasValue && ks.HasValue ? ps.Value + ks.Value : (double?)null), 0);
            ChannelLaborPrice = OptimizerMath.Round(shellTubeViewModel.ChannelLaborPrice, 0);
            ChannelMaterialPrice = OptimizerMath.Round(shellTubeViewModel.ChannelMaterialPrice, 0);
            ks = shellTubeViewModel.ChannelLaborPrice;
            ps = shellTubeViewModel.ChannelMaterialPrice;
            ChannelPrice = OptimizerMath.Round((ks.HasValue && ps.HasValue ? ks.Value + ps.Value : (double?)null), 0);
            MiscLaborPrice = OptimizerMath.Round(shellTubeViewModel.MiscLaborPrice, 0);
            MiscMaterialPrice = OptimizerMath.Round(shellTubeViewModel.MiscMaterialPrice, 0);
            ps = shellTubeViewModel.MiscLaborPrice;
            ks = shellTubeViewModel.MiscMaterialPrice;
            MiscPrice = OptimizerMath.Round((ps.HasValue && ks.HasValue ? ps.Value + ks.Value : (double?)null), 0);
            HeatTreatment = "Shell: " + shellTubeViewModel.ShellHeatTreatmentOutput + " \nChannel: " + shellTubeViewModel.ChanHeatTreatmentOutput;
            TemaClass = shellTubeViewModel.TemaClass;
            Api660 = shellTubeViewModel.Api660Requirement;
            ExpansionJoint = shellTubeViewModel.ExpansionJointRequirementOutput;
            // Worked case: PricePerExch 50000 minus TubePricePerExch 12000 gives 38000; either
            // null gives null.
            ks = PricePerExch;
            ps = TubePricePerExch;
            ShellWrapupPrice = (ks.HasValue && ps.HasValue ? ks.Value - ps.Value : (double?)null);

            // Same rule at unit level: PricePurchTotal minus TubePricePerUnit, null if either is
            // missing.
            ps = PricePurchTotal;
            ks = TubePricePerUnit;
            UnitWrapupPrice = (ps.HasValue && ks.HasValue ? ps.Value - ks.Value : (double?)null);

            // Channel-side outputs
            var xs = shellTubeViewModel.XsProperties;
            // Velocities are reported only as min and max, each rounded to 1 place; null values
            // print as blanks inside the text.
            TubesideVelocityMinMax = $"Min: {OptimizerMath.Rnd(xs.TubesideVelocityMin, 1)}, Max: {OptimizerMath.Rnd(xs.TubesideVelocityMax, 1)}";
            // Shear stress and temperatures pass each of min, avg and max through Sf3 before
            // FormatMinAvgMax, which shows "-" only when all three are null.
            TubesideShearStress = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.TubesideShearStressMin),
                OptimizerMath.Sf3(xs.TubesideShearStressAvg),
                OptimizerMath.Sf3(xs.TubesideShearStressMax));
            TubesideSkinTemperature = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.TubesideSkinTemperatureMin),
                OptimizerMath.Sf3(xs.TubesideSkinTemperatureAvg),
                OptimizerMath.Sf3(xs.TubesideSkinTemperatureMax));
            TubesideWallMetalTemperature = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.TubesideWallMetalTemperatureMin),
                OptimizerMath.Sf3(xs.TubesideWallMetalTemperatureAvg),
                OptimizerMath.Sf3(xs.TubesideWallMetalTemperatureMax));

            // Shell-side outputs
            ShellsidePressDrop = OptimizerMath.Rnd(shellTubeViewModel.XsProperties.ShellsidePressDrop, 1);
            // The fouling factor keeps 5 decimal places, unlike the 1-place velocity and
            // pressure-drop values.
            ShellsideFoulingFactHtri = OptimizerMath.Round(shellTubeViewModel.XsProperties.ShellsideFoulingFact, 5);
            ShellsideVelocityMidpoint = OptimizerMath.Round(shellTubeViewModel.XsProperties.ShellsideMidpointVelocity, 1);
            ShellsideProcessTemperatures = $"In: {OptimizerMath.Rnd(xs.OutsideInletTemperature, 1)}, Out: {OptimizerMath.Rnd(xs.OutsideOutletTemperature, 1)}";
            // The friction factor multiplier is copied without any rounding.
            ShellsideFrictionFactorMultiplier = xs.ShellsideFrictionFactorMultiplier;
            ShellsideFlowRate = OptimizerMath.Rnd(xs.OutsideFlowRate, 1);
            ShellsideCrossflowShearStress = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.OutsideCrossflowShearStressMin),
                OptimizerMath.Sf3(xs.OutsideCrossflowShearStressAvg),
                OptimizerMath.Sf3(xs.OutsideCrossflowShearStressMax));
            ShellsideLongitudinalShearStress = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.OutsideLongitudinalShearStressMin),
                OptimizerMath.Sf3(xs.OutsideLongitudinalShearStressAvg),
                OptimizerMath.Sf3(xs.OutsideLongitudinalShearStressMax));
            ShellsideSkinTemperature = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.OutsideSkinTemperatureMin),
                OptimizerMath.Sf3(xs.OutsideSkinTemperatureAvg),
                OptimizerMath.Sf3(xs.OutsideSkinTemperatureMax));
            ShellsideWallMetalTemperature = FormatMinAvgMax(
                OptimizerMath.Sf3(xs.OutsideWallMetalTemperatureMin),
                OptimizerMath.Sf3(xs.OutsideWallMetalTemperatureAvg),
                OptimizerMath.Sf3(xs.OutsideWallMetalTemperatureMax));
            CrossflowVelocityMinMax = $"Min: {OptimizerMath.Rnd(xs.CrossflowVelocityMin, 1)}, Max: {OptimizerMath.Rnd(xs.CrossflowVelocityMax, 1)}";
            WindowVelocityMinMax = $"Min: {OptimizerMath.Rnd(xs.WindowVelocityMin, 1)}, Max: {OptimizerMath.Rnd(xs.WindowVelocityMax, 1)}";
            // The five stream fractions share one cell, each rounded to 3 places, e.g. "A:0.1,
            // B:0.6, C:0.1, E:0.1, F:0.1".
            ShellsideFlowFractions = $"A:{OptimizerMath.Rnd(xs.StreamFractionA, 3)}, B:{OptimizerMath.Rnd(xs.StreamFractionB, 3)}, C:{OptimizerMath.Rnd(xs.StreamFractionC, 3)}, " +
                                     $"E:{OptimizerMath.Rnd(xs.StreamFractionE, 3)}, F:{OptimizerMath.Rnd(xs.StreamFractionF, 3)}";
            // Price 120000 over empty weight 8000 gives 15.0; a zero weight does not throw, since
            // double division gives infinity (or NaN for 0/0) instead of null.
            ks = shellTubeViewModel.TotalPurchasePrice;
            ps = shellTubeViewModel.EmptyWeightTotal;
            PricePerEmptyWeight = OptimizerMath.Round((ks.HasValue && ps.HasValue ? ks.Value / ps.Value : (double?)null), 1);
            // The inherited XsProperties mapping runs after all the shell-side values above have
            // been set.
            MapXsExchProperties(shellTubeViewModel.XsProperties);
            // RoundReportedWeights picks a digit count of -2 instead of 0, applied to all five
            // weight columns below.
            var decimalPusher = IocContainer.AppSettings.RoundReportedWeights ? -2 : 0;
            EmptyWtPerShell = OptimizerMath.Rnd(shellTubeViewModel.EmptyWeightPerExch, decimalPusher);
            EmptyWtTotal = OptimizerMath.Rnd(shellTubeViewModel.EmptyWeightTotal, decimalPusher);
            HydrotestWtPerShell = OptimizerMath.Rnd(shellTubeViewModel.HydrotestWeightPerExch, decimalPusher);
            HydrotestWtTotal = OptimizerMath.Rnd(shellTubeViewModel.HydrotestWeightTotal, decimalPusher);
            BundleWeight = OptimizerMath.Rnd(shellTubeViewModel.BundleWeightPerExch, decimalPusher);
            // Each event type is filtered from the same OperatingEventsOutput list, so an event
            // appears in at most one of the three columns.
            HeatRecoveryEvents = GetHeatRecoveryEvents(shellTubeViewModel);
            ReplacePartEvents = GetReplacePartEvents(shellTubeViewModel);
            UtilityEvents = GetUtilityEvents(shellTubeViewModel);
        }

        /// <summary>
        /// Interpolating a null double prints nothing, so partial data gives e.g. "Min: , Avg: 2.5,
        /// Max: 3"; only all three null collapses to "-".
        /// </summary>
        private string FormatMinAvgMax(double? min, double? avg, double? max)
        {
            if (min == null && avg == null && max == null) return "-";
            return $"Min: {min}, Avg: {avg}, Max: {max}";
        }

        /// <summary>
        /// Builds one text block per heat recovery event and returns null, not an empty string,
        /// when none exist.
        /// </summary>
        private string GetHeatRecoveryEvents (ShellTubeViewModel shellTubeViewModel)
        {
            string eventsContainer = null;
            // OfType both filters by type and drops null entries from the events list.
            foreach (HeatRecoveryEventViewModel item in shellTubeViewModel.OperatingEventsOutput.OfType<HeatRecoveryEventViewModel>())
            {
                // A blank line (two newlines) goes before every block except the first, which
                // starts from the null container.
                if (eventsContainer != null) eventsContainer += "\n\n";
                eventsContainer +=
                    $"Description: {item.Name}" +
                    $"\nAverage duty: {Dformat(item.YearlyAvgHeatRecoveryCalc, 3)} {item.YearlyAvgHeatRecoveryUom}" +
                    $"\nHeat unit value: {Dformat(item.HeatValuePerEnergyOutput, 3)} {item.HeatValuePerEnergyUom}" +
                    $"\nDuration: {Dformat(item.Duration, 3)} years" +
                    $"\nEvaluation period cost: {Dformat(item.TotalCost, 0)} {shellTubeViewModel.CurrencyUom}";
            }
            return eventsContainer;
        }

        /// <summary>
        /// Same block layout as the heat recovery text, with part and cost lines and optional
        /// repeat details.
        /// </summary>
        private string GetReplacePartEvents(ShellTubeViewModel shellTubeViewModel)
        {
            string eventsContainer = null;
            foreach (ReplaceShellTubePartEventViewModel item in shellTubeViewModel.OperatingEventsOutput.OfType<ReplaceShellTubePartEventViewModel>())
            {
                if (eventsContainer != null) eventsContainer += "\n\n";
                eventsContainer +=
                    $"Description: {item.Name}" +
                    $"\nPart: {item.PartName}" +
                    $"\nPurchase price: {Dformat(item.PartPurchasePriceOutput, 0)} {shellTubeViewModel.CurrencyUom}" +
                    $"\nInstallation cost: {Dformat(item.InstallationCost, 0)} {shellTubeViewModel.CurrencyUom}";
                // Repeat period and event count lines appear only for repeating events, before the
                // evaluation period cost line.
                if (item.RepeatEvent) eventsContainer += $"\nRepeating at {OptimizerMath.Round(item.EventPeriod, 0).ToString()} years" +
                    $"\nCount: {item.EventQuantity.ToString()} events";
                eventsContainer += $"\nEvaluation period cost: {Dformat(item.TotalCost, 0)} {shellTubeViewModel.CurrencyUom}";
            }
            return eventsContainer;
        }

        /// <summary>
        /// Utility blocks list duty, unit cost, cost per year, duration and evaluation period
        /// value, separated by blank lines, and the method returns null when there are no utility
        /// events.
        /// </summary>
        private string GetUtilityEvents(ShellTubeViewModel shellTubeViewModel)
        {
            string eventsContainer = null;
            foreach (UtilityStreamEventViewModel item in shellTubeViewModel.OperatingEventsOutput.OfType<UtilityStreamEventViewModel>())
            {
                if (eventsContainer != null) eventsContainer += "\n\n";
                eventsContainer +=
                    $"Description: {item.Name}" +
                    $"\nAverage duty: {Dformat(item.AverageDuty, 3)} {item.AverageDutyUom}" +
                    $"\nUtility cost: {Dformat(item.RecurringCostPerEnergyOutput, 3)} {item.RecurringCostPerEnergyUom}" +
                    $"\nValue per year: {Dformat(item.CostPerYear, 0)} {shellTubeViewModel.CurrencyUom}/year" +
                    $"\nDuration: {Dformat(item.Duration, 3)} years" +
                    $"\nEvaluation period value: {Dformat(item.TotalCost, 0)} {shellTubeViewModel.CurrencyUom}";
            }
            return eventsContainer;
        }
    }
}
