/*
 * Maps one heat exchanger design into a flat row of display values and multi-line summary texts
 * for output or side-by-side comparison. Derived types call the protected MapToExch first, which
 * keeps the ExchViewModel reference, copies and rounds its values, and builds the event texts.
 * MapXsExchProperties then adds the thermal results from an XsExch. Service and Option read and
 * write through the stored ExchViewModel, so they only work after MapToExch has run. BomItems and
 * ActivityItems are filled afterwards, either for one design by AddBomAndActivityItems or for two
 * aligned designs by AddComparedBomAndActivityItems.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Units;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// Each public property carries a DisplayName label, and the numeric ones also carry a Uom unit
    /// group. Most values are copies of ExchViewModel data, rounded with OptimizerMath helpers at
    /// fixed decimal counts.
    /// </summary>
    public abstract class ExchOutputViewModel
    {
        /// <summary>
        /// Set to ItemNo by MapToExch; AddProjectInfoToItem can later append the project file name
        /// on a second line.
        /// </summary>
        [DisplayName("Item")]
        public string Item { get; set; }

        [DisplayName("Service")]
        public string Service
        {
            // The getter returns null while no ExchViewModel is stored. The setter writes into the
            // stored ExchViewModel, so it needs MapToExch to have stored one first.
            get => ExchViewModel?.Service;
            set => ExchViewModel.Service = value;
        }

        [DisplayName("Option")]
        public string Option
        {
            // Same pattern as Service: a null-tolerant read, and a write that needs the stored
            // ExchViewModel.
            get => ExchViewModel?.OptionNo;
            set => ExchViewModel.OptionNo = value;
        }

        [DisplayName("Fabrication scope")]
        public string FabricationScope { get; set; }

        [DisplayName("Material Database")]
        public string MaterialDatabaseDescription { get; set; }

        [DisplayName("Shop Location")]
        public string ShopLocation { get; set; }

        [DisplayName("Shop Configuration")]
        public string ShopConfigurationDescription { get; set; }

        [DisplayName("Shop Labor Rate")]
        public string ShopLaborRate { get; set; }

        [DisplayName("Shop Material Factors, CS/Low Alloy/High Alloy/Structural")]
        public string ShopMaterialFactors { get; set; }

        [DisplayName("Tube")]
        public string MatTubeWithForm { get; set; }

        /// <summary>
        /// The Uom attribute tags the value with the unit group it belongs to; the stored number
        /// itself is not converted here.
        /// </summary>
        [DisplayName("Tube Length")]
        [Uom(UomGroup.Length)]
        public double? TubeLength { get; set; }

        [DisplayName("Tube Outside Diameter")]
        [Uom(UomGroup.HeatExchangerSectionDimensions)]
        public double? TubeOutsideDiameter { get; set; }

        [DisplayName("Tube Type")]
        public string TubeType { get; set; }

        [DisplayName("Tube Thickness")]
        [Uom(UomGroup.HeatExchangerSectionDimensions)]
        public double? TubeThickness { get; set; }

        [DisplayName("Tube Joint")]
        public string TubeJointType { get; set; }

        [DisplayName("Tube Count")]
        public string TubeCountPerBundle { get; set; }

        [DisplayName("Tube Pitch")]
        [Uom(UomGroup.HeatExchangerSectionDimensions)]
        public double? TubePitch { get; set; }

        [DisplayName("Price Escalation (%)")]
        public double? CostAdder { get; set; }

        [DisplayName("Bare Area Per Unit, Gross")]
        [Uom(UomGroup.Area)]
        public double? BareGrossAreaPerUnit { get; set; }

        [DisplayName("Purchase Price")]
        [Uom(UomGroup.Money)]
        public double? PricePurchTotal { get; set; }

        [DisplayName("Unit Quoted Price")]
        [Uom(UomGroup.Money)]
        public double? UnitQuotedPrice { get; set; }

        [DisplayName("Unit Purchase Price Error (%)")]
        public double? UnitPurchasePriceError { get; set; }

        [DisplayName("Unit Purchase Price")]
        [Uom(UomGroup.Money)]
        public double? PricePurchTotal2 { get => PricePurchTotal; set => PricePurchTotal = value; }

        [DisplayName("Price Per Surface Area")]
        [Uom(UomGroup.HeatExchangerPricePerSurfaceArea)]
        public double? PricePerSurfaceArea { get; set; }

        /// <summary>
        /// The "{0}" in this label is a format placeholder; no method in this class fills it in.
        /// </summary>
        [DisplayName("Price Per {0}")]
        [Uom(UomGroup.Money)]
        public double? PricePerExch { get; set; }

        [DisplayName("Operating Cost")]
        [Uom(UomGroup.Money)]
        public double? OperatingCost { get; set; }

        [DisplayName("Installation Cost")]
        [Uom(UomGroup.Money)]
        public double? InstallationCost { get; set; }

        [DisplayName("Total")]
        [Uom(UomGroup.Money)]
        public double? OperatingCostTotal { get => OperatingCost; set => OperatingCost = value; }

        [DisplayName("Total")]
        [Uom(UomGroup.Money)]
        public double? InstallationCostTotal { get; set; }

        [DisplayName("Total")]
        [Uom(UomGroup.Money)]
        public double? TotalCost { get; set; }

        [DisplayName("Total CO2e")]
        [Uom(UomGroup.CO2e)]
        public double? Total_CO2e { get; set; }

        [DisplayName("Fabrication CO2e")]
        [Uom(UomGroup.CO2e)]
        public double? Fabrication_CO2e { get; set; }

        [DisplayName("Installation CO2e")]
        [Uom(UomGroup.CO2e)]
        public double? Installation_CO2e { get; set; }

        [DisplayName("Operating CO2e")]
        [Uom(UomGroup.CO2e)]
        public double? Operating_CO2e { get; set; }

        [DisplayName("Remarks")]
        public string Remarks { get; set; }

        [DisplayName("Xchanger Suite File")]
        public string XchangerSuiteFile { get; set; }

        [DisplayName("Tube Price")]
        [Uom(UomGroup.HeatExchangerPricePerLength)]
        public double? TubePricePerLength { get; set; }

        [DisplayName("Tube Quantity Per {0}")]
        [Uom(UomGroup.Length)]
        public double? TubeQuantityPerExch { get; set; }

        [DisplayName("Tube Quantity Per Unit")]
        [Uom(UomGroup.Length)]
        public double? TubeQuantityPerUnit { get; set; }

        [DisplayName("Tube Price Per {0}")]
        [Uom(UomGroup.Money)]
        public double? TubePricePerExch { get; set; }

        [DisplayName("Tube Price Per Unit")]
        [Uom(UomGroup.Money)]
        public double? TubePricePerUnit { get; set; }

        [DisplayName("Tube Insert Price Per {0}")]
        [Uom(UomGroup.Money)]
        public double? TubeInsertPricePerExch { get; set; }

        [DisplayName("Tube Insert Price Per Unit")]
        [Uom(UomGroup.Money)]
        public double? TubeInsertPricePerUnit { get; set; }

        [DisplayName("Plant Location")]
        public string PlantLocation { get; set; }

        [DisplayName("Freight")]
        [Uom(UomGroup.Money)]
        public double? PriceFreight { get; set; }

        [DisplayName("Equipment Setting")]
        [Uom(UomGroup.Money)]
        public double? PriceEquipmentSetting { get; set; }

        [DisplayName("Foundation and Structure")]
        [Uom(UomGroup.Money)]
        public double? PriceFoundAndSteel { get; set; }

        [DisplayName("Piping")]
        [Uom(UomGroup.Money)]
        public double? PricePiping { get; set; }

        [DisplayName("Instrumentation")]
        [Uom(UomGroup.Money)]
        public double? PriceInstruments { get; set; }

        [DisplayName("Insulation and Paint")]
        [Uom(UomGroup.Money)]
        public double? PriceInsulationAndPaint { get; set; }

        [DisplayName("Engineering and Procurement")]
        [Uom(UomGroup.Money)]
        public double? PriceEngineering { get; set; }

        [DisplayName("Construction Overhead")]
        [Uom(UomGroup.Money)]
        public double? PriceConstOverhead { get; set; }

        [DisplayName("Insurance and Taxes")]
        [Uom(UomGroup.Money)]
        public double? PriceInsTaxes { get; set; }

        [DisplayName("Contingency")]
        [Uom(UomGroup.Money)]
        public double? PriceContingency { get; set; }

        [DisplayName("Contractor Fee")]
        [Uom(UomGroup.Money)]
        public double? PriceContractorFee { get; set; }

        [DisplayName("Effective Mean Temperature Difference")]
        [Uom(UomGroup.TemperatureDifference)]
        public double? MtdHtri { get; set; }

        [DisplayName("Actual Heat Transfer Coefficient")]
        [Uom(UomGroup.HeatTransferCoefficient)]
        public double? U_ActualHtri { get; set; }

        [DisplayName("Required Heat Transfer Coefficient")]
        [Uom(UomGroup.HeatTransferCoefficient)]
        public double? U_RequiredHtri { get; set; }

        [DisplayName("Over Design (%)")]
        public double? OverDesignHtri { get; set; }

        [DisplayName("Tubeside Flow Rate")]
        [Uom(UomGroup.MassFlowRate)]
        public double? TubesideFlowRate { get; set; }

        [DisplayName("Tubeside Temperature")]
        [Uom(UomGroup.Temperature)]
        public string TubesideProcessTemperatures { get; set; }

        [DisplayName("Tubeside Pressure Drop")]
        [Uom(UomGroup.Pressure)]
        public double? TubesidePressDrop { get; set; }

        [DisplayName("Tubeside Friction Factor Multiplier")]
        public double? TubesideFrictionFactorMultiplier { get; set; }

        [DisplayName("Tubeside Fouling Factor")]
        [Uom(UomGroup.HeatExchangerFoulingFactor)]
        public double? TubesideFoulingFactHtri { get; set; }

        [DisplayName("Tubeside Midpoint Velocity")]
        [Uom(UomGroup.Velocity)]
        public double? TubesideVelocityMidpoint { get; set; }

        [DisplayName("Duty")]
        [Uom(UomGroup.Power)]
        public double? DutyHtri { get; set; }

        [DisplayName("User Defined")]
        public string UserEvents { get; set; }

        [DisplayName("Production Loss")]
        public string LossEvents { get; set; }

        /// <summary>
        /// These three flags are copied from the ExchViewModel in MapToExch and keep their defaults
        /// (false) until then.
        /// </summary>
        internal bool IncludeOperatingCost;
        internal bool IncludeInstallationCost;
        internal bool IncludePurchasePrice;

        /// <summary>
        /// Source design for Service, Option and the BOM and activity lists. It stays null until
        /// MapToExch receives a non-null argument.
        /// </summary>
        internal ExchViewModel ExchViewModel;
        /// <summary>
        /// No method in this class assigns this property.
        /// </summary>
        internal ExchOutputViewModel ComparisonExch { get; set; }

        /// <summary>
        /// Copies design, shop, tube, cost, CO2e and installation values from exchViewModel into
        /// this row. A null argument returns at once and leaves every property unchanged. Steps
        /// that reach into exchViewModel.Tubes, XsFile, Installation, PartsIncludedInEstimate and
        /// InstallationItemsOutput need those members to be non-null.
        /// </summary>
        protected void MapToExch(ExchViewModel exchViewModel, ExchOutputViewModel comparisonViewModel = null)
        {
            if (exchViewModel == null)
            {
                return;
            }

            // This explicit cast throws if ShopViewModelOutput holds another type. A null value
            // passes through and skips the shop block below.
            var shopViewModel = (ShopViewModel)exchViewModel.ShopViewModelOutput;
            var plantSiteViewModel = exchViewModel.PlantSiteViewModelOutput;
            // The reference is stored before any other step, so Service and Option already
            // delegate to this design while the rest of the mapping runs.
            ExchViewModel = exchViewModel;
            Item = exchViewModel.ItemNo;
            FabricationScope = exchViewModel.FabricationScope;

            IncludeOperatingCost = exchViewModel.IncludeOperatingCost;
            IncludeInstallationCost = exchViewModel.IncludeInstallationCost;
            IncludePurchasePrice = exchViewModel.IncludePurchasePrice;
            ShopConfigurationDescription = exchViewModel.ShopConfigurationDescriptionOutput;
            MaterialDatabaseDescription = exchViewModel.MaterialDatabaseDescriptionOutput;

            // Shop fields are set only when a shop is present. Without one they keep their earlier
            // values.
            if (shopViewModel != null)
            {
                ShopLocation = shopViewModel.Location;
                var equipmentRatesViewModel = shopViewModel.GetEquipmentRatesViewModel(exchViewModel);
                // string.Format prints a null argument as empty text. If
                // GetEquipmentRatesViewModel returns null, this field becomes a single space, and
                // ShopMaterialFactors below becomes " /  /  / ".
                ShopLaborRate = string.Format("{0} {1}", equipmentRatesViewModel?.LaborRate, equipmentRatesViewModel?.LaborRateUom);
                ShopMaterialFactors = string.Format("{0} / {1} / {2} / {3}", equipmentRatesViewModel?.CarbonSteelMaterialFactor, equipmentRatesViewModel?.LowAlloyMaterialFactor, equipmentRatesViewModel?.HighAlloyMaterialFactor, equipmentRatesViewModel?.StructuralSteelMaterialFactor);
            }

            MatTubeWithForm = exchViewModel.Tubes.ProductForm + " " + exchViewModel.Tubes.MaterialName;
            TubeLength = OptimizerMath.Rnd(exchViewModel.Tubes.Length, 1);
            TubeOutsideDiameter = OptimizerMath.Rnd(exchViewModel.Tubes.OutsideDiameter, 3);
            // The " with ... Inserts" suffix is added only when InsertType differs from the
            // description of TubeInsertType.None. Otherwise null is appended, which adds nothing.
            TubeType = exchViewModel.Tubes.Type + (exchViewModel.Tubes.InsertType != TubeInsertType.None.Description() ? " with " + exchViewModel.Tubes.InsertType + " Inserts" : null);
            TubeThickness = OptimizerMath.Round(exchViewModel.Tubes.Thickness, 4);
            TubeJointType = exchViewModel.Tubes.JointType;
            // An entered CountPerBundle takes priority; the estimated count is used only when it
            // is null.
            var tubeQuantity = OptimizerMath.Round(exchViewModel.Tubes.CountPerBundle ?? exchViewModel.Tubes.CountPerBundleEstimated, 0);
            // U-tube bundles are reported as pairs, for example a rounded count of 200 becomes
            // "100 U's". Straight bundles print the count as is.
            TubeCountPerBundle = exchViewModel.Tubes.IsUTubeOutput ? (Convert.ToString(tubeQuantity / 2) + " U's") : Convert.ToString(tubeQuantity);
            TubePitch = OptimizerMath.Rnd(exchViewModel.Tubes.Pitch, 4);
            CostAdder = OptimizerMath.Round(exchViewModel.PurchasePriceEstimateEscalationPercentage, 0);
            // An entered bare area takes priority over the calculated one and is then multiplied
            // by Quantity. For example, 120 per exchanger times a Quantity of 2 gives 240 before
            // OptimizerMath.Sf3. If the chosen area is null, the result is null.
            var grossAreaPerUnit = (exchViewModel.BareAreaPerExchanger ?? exchViewModel.BareAreaPerExchangerCalculated) * exchViewModel.Quantity;
            BareGrossAreaPerUnit = OptimizerMath.Sf3(grossAreaPerUnit);
            OperatingCost = OptimizerMath.Rnd(exchViewModel.OperatingCost, 0);
            InstallationCost = OptimizerMath.Rnd(exchViewModel.Installation.TotalCost, 0);

            // Cost section
            PlantLocation = plantSiteViewModel?.Name;
            // Passes the already rounded InstallationCost through OptimizerMath.Rnd again, so the
            // two installation values match.
            InstallationCostTotal = OptimizerMath.Rnd(InstallationCost, 0);
            TotalCost = OptimizerMath.Rnd(exchViewModel.TotalCost, 0);
            Total_CO2e = OptimizerMath.Rnd(exchViewModel.Total_CO2e, 0);
            Fabrication_CO2e = OptimizerMath.Rnd(exchViewModel.Fabrication_CO2e, 0);
            Installation_CO2e = OptimizerMath.Rnd(exchViewModel.Installation_CO2e, 0);
            Operating_CO2e = OptimizerMath.Rnd(exchViewModel.Operating_CO2e, 0);
            PricePurchTotal = OptimizerMath.Rnd(exchViewModel.TotalPurchasePrice, 0);
            UnitQuotedPrice = OptimizerMath.Rnd(exchViewModel.PurchasePriceTotalBid, 0);
            // The error is held as a fraction and shown as a percentage, for example 0.053 becomes
            // 5.3 before rounding to 0 decimals.
            UnitPurchasePriceError = OptimizerMath.Rnd(exchViewModel.PurchasePriceError * 100, 0);
            PricePerExch = OptimizerMath.Rnd(exchViewModel.PricePerExch, 0);
            Remarks = exchViewModel.DesignRemarks;
            XchangerSuiteFile = exchViewModel.XsFile.NameAndRunDateTime;
            TubePricePerLength = OptimizerMath.Rnd(exchViewModel.Tubes.PricePerLengthOutput, 1);
            TubePricePerExch = OptimizerMath.Rnd(exchViewModel.Tubes.CostPerExch, 0);
            // The unit price multiplies the per-exchanger tube price by the series and parallel
            // counts, for example 10,000 × 2 × 3 gives 60,000. A null TubePricePerExch makes the
            // product null.
            TubePricePerUnit = TubePricePerExch * exchViewModel.InSeriesCount * exchViewModel.InParallelCount;
            // An entered purchased tube length takes priority over the calculated one.
            TubeQuantityPerExch = OptimizerMath.Round(exchViewModel.Tubes.TotalPurchasedLengthInput ?? exchViewModel.Tubes.TotalPurchasedLengthCalculated, 1);
            TubeQuantityPerUnit = OptimizerMath.Rnd(TubeQuantityPerExch * exchViewModel.InSeriesCount * exchViewModel.InParallelCount, 1);
            // Only the first TubeInsertViewModel among the included parts is priced. With none
            // present, both insert prices become null.
            var tubeInsert = exchViewModel.PartsIncludedInEstimate.OfType<TubeInsertViewModel>().FirstOrDefault();
            TubeInsertPricePerExch = OptimizerMath.Round(tubeInsert?.MaterialPricePerExch, 0);
            TubeInsertPricePerUnit = TubeInsertPricePerExch * exchViewModel?.Quantity;
            var installationItemViewModels = exchViewModel.InstallationItemsOutput;
            // Each installation cost line is picked from InstallationItemsOutput by a fixed Id.
            // FirstOrDefault takes the first matching item, and when no item matches, ?. yields
            // null for that price.
            PriceFreight = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "5abb5915-0465-4241-8c84-72030e7ed3c3")?.TotalCost, 0);
            PriceEquipmentSetting = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "8a3393f6-7e87-4d05-9867-7d8fea37d49c")?.TotalCost, 0);
            PriceFoundAndSteel = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "c22b281b-c0fa-4979-b2f9-166517b2fc09")?.TotalCost, 0);
            PricePiping = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "3cbfc306-02e6-42a4-a2fe-59458271dcd2")?.TotalCost, 0);
            PriceInstruments = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "36d58d22-17d2-4718-a73a-aa2f0fefd7d1")?.TotalCost, 0);
            PriceInsulationAndPaint = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "37077fe9-726a-4624-babb-336ff9794177")?.TotalCost, 0);
            PriceEngineering = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "5ab3082d-9be4-488a-972c-c6a9645e61f8")?.TotalCost, 0);
            PriceConstOverhead = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "1bbb2083-3b66-428e-ae39-cc03160c8e89")?.TotalCost, 0);
            PriceInsTaxes = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "dbb79824-028c-4c7f-a937-40a0407bda01")?.TotalCost, 0);
            PriceContingency = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "f95a10c1-908e-4ab1-9277-713099514b84")?.TotalCost, 0);
            PriceContractorFee = OptimizerMath.Round(installationItemViewModels.FirstOrDefault(x => x.Id == "aa08658f-41a8-4c3a-ba57-40a03cfac7f9")?.TotalCost, 0);

            // The event texts are built last, from OperatingEventsOutput; each text is null when
            // the design has no event of that kind.
            UserEvents = GetUserEvents(exchViewModel);
            LossEvents = GetLossEvents(exchViewModel);
        }

        /// <summary>
        /// Copies thermal results from an XsExch into the rating fields. xsExch is dereferenced
        /// directly, so it must not be null. This method does not depend on MapToExch having run.
        /// </summary>
        protected void MapXsExchProperties(XsExch xsExch)
        {
            MtdHtri = OptimizerMath.Round(xsExch.MeanTempDifference, 2);
            U_ActualHtri = OptimizerMath.Round(xsExch.U_Actual, 2);
            U_RequiredHtri = OptimizerMath.Round(xsExch.U_Required, 2);
            // Over-design is the percentage by which the actual coefficient exceeds the required
            // one. For example, U_Actual 550 and U_Required 500 give (1.1 − 1) × 100 = 10.
            OverDesignHtri = OptimizerMath.Round(((xsExch.U_Actual / xsExch.U_Required) - 1) * 100, 1);
            TubesidePressDrop = OptimizerMath.Round(xsExch.TubesidePressDrop, 1);
            // Produces text such as "In: <inlet>, Out: <outlet>", with each temperature passed
            // through OptimizerMath.Rnd at 1 decimal.
            TubesideProcessTemperatures = string.Format("In: {0}, Out: {1}", OptimizerMath.Rnd(xsExch.TubesideInletTemperature, 1), OptimizerMath.Rnd(xsExch.TubesideOutletTemperature, 1));
            TubesideFrictionFactorMultiplier = xsExch.TubesideFrictionFactorMultiplier;
            TubesideFlowRate = OptimizerMath.Rnd(xsExch.TubesideFlowRate, 1);
            TubesideFoulingFactHtri = OptimizerMath.Round(xsExch.TubesideFoulingFact, 5);
            TubesideVelocityMidpoint = OptimizerMath.Rnd(xsExch.TubesideVelocityMidpoint, 2);
            // Reported duty is the XsExch duty scaled by its DutyMultiplier, for example 1,000 × 2
            // gives 2,000 before rounding.
            DutyHtri = OptimizerMath.Round(xsExch.Duty * xsExch.DutyMultiplier, 0);
        }

        /// <summary>
        /// Builds one line per nozzle whose Service equals nozzlePosition, joined by newlines. It
        /// returns null when no nozzle matches.
        /// </summary>
        protected string NozzleString(ExchViewModel exchViewModel, string nozzlePosition)
        {
            var text = (string)null;
            // Each line reads "Mark: quantity x size PipelineSizeUom - flange class". The "Mark: "
            // prefix is left out when Mark is null.
            var nozzles = exchViewModel.Nozzles.Where(x => x.Service == nozzlePosition).ToList();
            foreach (var nozzle in nozzles)
            {
                // The first line is detected by reference equality with nozzles[0]. A repeated
                // reference to that same nozzle later in the list would also get no leading
                // newline.
                text = text + ((nozzle == nozzles[0] ? null : "\n") + (nozzle.Mark == null ? null : nozzle.Mark + ": ")) + string.Format("{0} x {1} {2} - {3}", nozzle.QuantityPerExch, nozzle.NominalSize, exchViewModel.PipelineSizeUom, nozzle.OutputFlangeClass);
            }
            return text;
        }

        /// <summary>
        /// Appends one text entry per included part and one per fabrication activity to BomItems
        /// and ActivityItems. The lists are not cleared first, so a second call adds the entries
        /// again.
        /// </summary>
        public void AddBomAndActivityItems()
        {
            // Returns without changes when MapToExch has not stored a design.
            if (ExchViewModel == null) { return; }

            // A null part in the list adds a null entry, because GetPartViewModelText returns null
            // for it.
            foreach (var part in ExchViewModel.PartsIncludedInEstimate)
            {
                BomItems.Add(GetPartViewModelText(part));
            }

            foreach (var activity in ExchViewModel.FabricationActivityOutput)
            {
                ActivityItems.Add(GetActivityViewModelText(activity));
            }

        }

        /// <summary>
        /// Formats an activity as three lines: category; entity description and description; labor
        /// hours and price with currency. A null activity gives null.
        /// </summary>
        private string GetActivityViewModelText(ActivityViewModel activity)
        {
            if (activity == null) { return null; }

            // Null LaborHours prints as 0. The "#,###" price format prints 1234.6 as "1,235" and a
            // price of 0 as empty text; a null price also prints as empty.
            var result = string.Format("{0}\n{1} {2}\n{3} hours - {4} {5}",
                    activity.Category,
                    activity.EntityDescription,
                    activity.Description,
                    OptimizerMath.Rnd(activity.LaborHours.GetValueOrDefault(), 1),
                    activity.Price?.ToString("#,###"),
                    activity.CurrencyUom
                 );
            return result;
        }

        /// <summary>
        /// Formats a part as description, rough weight with weight unit, and price with currency on
        /// three lines. A null part gives null, which the comparison code uses as a blank cell.
        /// </summary>
        private string GetPartViewModelText(PartViewModel part)
        {
            if (part == null) { return null; }
            var result = string.Format("{0}\nRough Weight {1} {2}",
                    part.Description,
                    part.RoughWeightPerUnit?.ToString("#,###"),
                    part.WeightUom
                 )
                 +
                 string.Format("\nPrice {0} {1}",
                     part.MaterialPricePerUnit?.ToString("#,###"),
                     part.CurrencyUom
             );
            return result;
        }

        /// <summary>
        /// Fills the BOM and activity lists of two rows so that line n of exch1 sits beside line n
        /// of exch2. Both lists only grow, and null entries mark rows with no partner.
        /// </summary>
        public void AddComparedBomAndActivityItems(ExchOutputViewModel exch1, ExchOutputViewModel exch2)
        {
            AddComprisonBomItems(exch1, exch2);
            AddComprisonActivityItems(exch1, exch2);
        }

        /// <summary>
        /// Example: if the first design has parts A and B and the second has A and C, the rows
        /// become A|A, then B|null (unless C matches B in the fallback below), then null|C.
        /// </summary>
        private void AddComprisonBomItems(ExchOutputViewModel exch1, ExchOutputViewModel exch2)
        {
            // ToList makes local copies, so the removals below only shrink these lists and leave
            // the designs' part collections untouched. A missing design counts as having no parts.
            var firstParts = exch1.ExchViewModel?.PartsIncludedInEstimate?.ToList() ?? new List<PartViewModel>();
            var secondParts = exch2.ExchViewModel?.PartsIncludedInEstimate?.ToList() ?? new List<PartViewModel>();

            foreach (var firstPart in firstParts)
            {
                exch1.BomItems.Add(GetPartViewModelText(firstPart));
                // Parts are matched by Id first. Each matched part is removed from secondParts, so
                // one part of the second design can pair with at most one part of the first.
                var part = secondParts.FirstOrDefault(x => x.Id == firstPart.Id);
                // Nozzle-attached parts without an Id match fall back to a part of the same
                // runtime type that is also attached to a nozzle. Its price and rough weight must
                // be equal after OptimizerMath.Rnd at 1 decimal.
                if (part == null && firstPart.ParentNozzleId != null)
                {
                    part = secondParts.FirstOrDefault(x =>
                    x.ParentNozzleId != null
                    && x.GetType() == firstPart.GetType()
                    && OptimizerMath.Rnd(x.MaterialPricePerUnit, 1) == OptimizerMath.Rnd(firstPart.MaterialPricePerUnit, 1)
                    && OptimizerMath.Rnd(x.RoughWeightPerUnit, 1) == OptimizerMath.Rnd(firstPart.RoughWeightPerUnit, 1)
                    );
                }
                // Adding the text even when part is null keeps both columns the same length.
                // GetPartViewModelText(null) returns null, which leaves a blank cell opposite
                // firstPart.
                exch2.BomItems.Add(GetPartViewModelText(part));
                if (part != null)
                {
                    // Removing the matched part stops a later first-design part from pairing with
                    // it again, and leaves only the unmatched ones for the final loop.
                    secondParts.Remove(part);
                }
            }

            // Whatever remains in secondParts had no partner in the first design. It is appended
            // with a null placeholder in exch1's column so the rows stay aligned.
            foreach (var unmatchedPart in secondParts)
            {
                // A null placeholder in exch1's column keeps the two lists at equal length.
                exch1.BomItems.Add(null);
                exch2.BomItems.Add(GetPartViewModelText(unmatchedPart));
            }
        }

        /// <summary>
        /// Pairs activities the same way as parts: by Id first, then by a looser match, then
        /// appends the leftovers with null placeholders in exch1's column.
        /// </summary>
        private void AddComprisonActivityItems(ExchOutputViewModel exch1, ExchOutputViewModel exch2)
        {
            // Local copies, with an empty list when either row has no design.
            var firstActivities = exch1.ExchViewModel?.FabricationActivityOutput?.ToList() ?? new List<ActivityViewModel>();
            var secondActivities = exch2.ExchViewModel?.FabricationActivityOutput?.ToList() ?? new List<ActivityViewModel>();

            foreach (var firstActivity in firstActivities)
            {
                exch1.ActivityItems.Add(GetActivityViewModelText(firstActivity));
                var activity = secondActivities.FirstOrDefault(x => x.Id == firstActivity.Id);

                if (activity == null)
                {
                    // The fallback needs the same EntityDescription and Description and a price
                    // equal after OptimizerMath.Rnd at 1 decimal. Unlike parts, this fallback is
                    // tried for every activity without an Id match.
                    activity = secondActivities.FirstOrDefault(x => x.EntityDescription == firstActivity.EntityDescription
                    && x.Description == firstActivity.Description
                    && OptimizerMath.Rnd(x.Price, 1) == OptimizerMath.Rnd(firstActivity.Price, 1)
                    );
                }
                exch2.ActivityItems.Add(GetActivityViewModelText(activity));
                if (activity != null)
                {
                    secondActivities.Remove(activity);
                }
            }

            // Leftover second-design activities have no partner and get a null entry on the first
            // side.
            foreach (var unmatchedActivity in secondActivities)
            {
                exch1.ActivityItems.Add(null);
                exch2.ActivityItems.Add(GetActivityViewModelText(unmatchedActivity));
            }
        }

        /// <summary>
        /// Builds a text block for each pipeline whose Service equals pipePosition, with blocks
        /// separated by a newline. It returns null when none match.
        /// </summary>
        protected string PipelineString(ExchViewModel exchViewModel, string pipePosition)
        {
            var text = (string)null;
            // Each block has a "Main line:" line with the size, line class and straight length
            // parts that are present, then a Material line, then optional Weight and Cost lines.
            var pipelines = exchViewModel.Pipelines.Where(x => x.Service == pipePosition).ToList();
            foreach (var pipeline in pipelines)
            {
                // Appending to a null string treats null as empty, so the first block starts
                // directly with "Main line: ".
                text += (pipeline == pipelines[0] ? null : "\n") + "Main line: ";
                if (pipeline.MaxNominalSizeOutput.HasValue)
                {
                    // "#,##0.####" prints 1234.5 as "1,234.5" and 6 as "6".
                    text = text + pipeline.MaxNominalSizeOutput.Value.ToString("#,##0.####") + " " + exchViewModel.PipelineSizeUom;
                }
                if (pipeline.LineClassOutput != null)
                {
                    text = text + " - " + pipeline.LineClassOutput;
                }
                if (pipeline.MainLineStraightLengthOutput.HasValue)
                {
                    text = text + " x " + pipeline.MainLineStraightLengthOutput.Value.ToString("#,##0.####") + " " + exchViewModel.PipelineLengthUom;
                }
                text = text + "\nMaterial: " + pipeline.MaterialOutput;
                // The suffix depends on the flags. Both give " with paint and insulation", Paint
                // alone gives " with paint", Insulate alone gives " with insulation", and neither
                // adds nothing.
                text = pipeline.Paint && pipeline.Insulate ? text + " with paint and insulation" : (!pipeline.Paint ? (!pipeline.Insulate ? text : text + " with insulation") : text + " with paint");
                if (pipeline.FinishedWeight.HasValue)
                {
                    text = text + "\nWeight: " + Dformat(pipeline.FinishedWeight.Value, 0) + " " + exchViewModel.PipelineWeightUom;
                }
                if (pipeline.Cost.HasValue)
                {
                    text = text + "\nCost: " + Dformat(pipeline.Cost.Value, 0) + " " + exchViewModel.CurrencyUom;
                }
            }
            return text;
        }

        /// <summary>
        /// Returns null for a null value. Otherwise it rounds with Math.Round, which sends
        /// midpoints to the even neighbour, and prints with thousands separators and up to nine
        /// decimals.
        /// </summary>
        protected internal string Dformat(double? value, int decimals = 3)
        {
            // Example: Dformat(1234.5, 0) rounds to 1234 and prints "1,234"; Dformat(2.0004)
            // rounds to 2 and prints "2".
            return value.HasValue ? Math.Round(value.Value, decimals).ToString("#,##0.#########") : null;
        }

        /// <summary>
        /// Describes each user-defined operating event as a block: name and event cost, then repeat
        /// period and count when the event repeats, then the cost over the evaluation period. It
        /// returns null when there is no such event.
        /// </summary>
        private string GetUserEvents(ExchViewModel exchViewModel)
        {
            var userEventsText = (string)null;
            foreach (var e in exchViewModel.OperatingEventsOutput.OfType<UserDefinedEventViewModel>())
            {
                if (userEventsText != null)
                {
                    // Blocks after the first are preceded by a blank line.
                    userEventsText = userEventsText + "\n" + "\n";
                }
                userEventsText += string.Format("Description: {0}\nEvent cost: {1} {2}", e.Name, Dformat(e.EventCost, 0), exchViewModel.CurrencyUom);
                if (e.RepeatEvent)
                {
                    // Repeat details are printed only for repeating events, with the period passed
                    // through OptimizerMath.Round at 0 decimals.
                    userEventsText += string.Format("\nRepeating at {0} years\nCount: {1} events", OptimizerMath.Round(e.Period, 0), e.EventQuantity);
                }

                userEventsText += string.Format("\nEvaluation period cost: {0} {1}", Dformat(e.TotalCost, 0), exchViewModel.CurrencyUom);
            }
            return userEventsText;
        }

        /// <summary>
        /// Describes each production-loss event in the same block layout as GetUserEvents, with a
        /// blank line between blocks, and returns null when there is none.
        /// </summary>
        private string GetLossEvents(ExchViewModel exchViewModel)
        {
            #region Loss Events

            var text = (string)null;
            foreach (var lossEvent in exchViewModel.OperatingEventsOutput.OfType<LossEventViewModel>())
            {
                if (text != null)
                {
                    text += "\n\n";
                }

                // Offline time and lost production cost use the event's own units. The evaluation
                // period cost below uses the design's currency unit.
                text += string.Format("Description: {0}\nOffline time: {1} {2}", lossEvent.Name, Dformat(lossEvent.OfflineTime, 0), lossEvent.OfflineTimeUom)
                                                                 + string.Format("\nLost production cost: {0} {1}", Dformat(lossEvent.CostPerTime, 0), lossEvent.CostPerTimeUom);

                if (lossEvent.IsRepeating)
                {
                    text += string.Format("\nRepeating at {0} years\nCount: {1} events", OptimizerMath.Round(lossEvent.Period, 0), lossEvent.EventCount);
                }

                text += string.Format("\nEvaluation period cost: {0} {1}", Dformat(lossEvent.TotalCost, 0), exchViewModel.CurrencyUom);
            }

            return text;

            #endregion
        }

        /// <summary>
        /// Appends the project file name on a new line under Item. Each call appends again, and a
        /// null Item simply leaves the text starting with the newline.
        /// </summary>
        internal void AddProjectInfoToItem(ProjectViewModel projectViewModel)
        {
            Item = Item + "\n" + projectViewModel.FileNameNoPath;
        }

        /// <summary>
        /// The backing lists are created once and exposed without setters, so callers can add to
        /// them but never replace them. Entries may be null placeholders from the comparison
        /// methods.
        /// </summary>
        private List<string> _BomItems = new List<string>();
        public List<string> BomItems { get => _BomItems; }

        private List<string> _ActivityItems = new List<string>();
        public List<string> ActivityItems { get => _ActivityItems; }


    }

}
