using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Represents a material and its pricing data.
    /// </summary>
    public class Material
    {
        /// <summary>
        /// The steel density in lb/cuIn.
        /// </summary>
        public const double SteelDensity = 0.284;

        /// <summary>
        /// Backing for the ForgingCost property.
        /// </summary>
        private double? _forgingCost;

        /// <summary>
        /// Backing for the WeldMaterialCost property.
        /// </summary>
        private double? _weldMaterialCost;

        /// <summary>
        /// The name of the material.
        /// </summary>
        [Display(Name="Name", Description="The name of the material")]
        public string Name { get; set; }

        /// <summary>
        /// The linear cost of a welded tube, US$/lin.m.
        /// </summary>
        [Display(Name = "Welded tube cost", Description = "The linear cost of the a welded tube at the reference tube thickness")]
        public double? WeldedTubeCost { get; set; }

        /// <summary>
        /// The linear cost of a seamless tube, US$ / lin.m.
        /// </summary>
        [Display(Name = "Seamless tube cost", Description = "The linear cost of the a seamless tube at the reference tube thickness")]
        public double? SeamlessTubeCost { get; set; }

        /// <summary>
        /// The tube thickness at which the tube material pricing was determined, inch.
        /// </summary>
        public double? TubeThickness { get; set; }

        /// <summary>
        /// The plate price sheet.
        /// </summary>
        public PriceSheet PlatePriceSheet { get; set; } = new PriceSheet();

        /// <summary>
        /// The cost of forging this material (US$ / lb)
        /// </summary>
        public double? ForgingCost
        {
            // Returns null while SuppressWarnings is true and no value is set, so ScalePrices
            // never scales a fallback value into _forgingCost. Each unsuppressed read with no
            // stored value adds one message to InformativeMsgs or WarningMsgs.
            get
            {
                // return the forging cost if it's already defined, or suppress warnings
                if (SuppressWarnings || _forgingCost.HasValue) return _forgingCost;

                // It is a warning condition if need to use plate cost
                if (PlatePriceSheet.BasePricePerLb.HasValue)
                {
                    // The fallback is derived again on every read and is not stored. For example,
                    // a plate base price of 0.7 US$/lb gives 1.05 US$/lb.
                    InformativeMsgs.Add("Forging cost for " + Name + " is undefined in the material set.  Forging cost set to 1.5 times the plate cost.");

                    // Nullable arithmetic: this stays non-null because BasePricePerLb.HasValue was
                    // checked just above.
                    return 1.5 * PlatePriceSheet.BasePricePerLb;
                }
                else
                {
                    // Zero is returned, not null, so the flange fallbacks that multiply by
                    // ForgingCost price the flange at zero instead of returning null.
                    WarningMsgs.Add("Forging cost for " + Name + " is undefined.");
                    return 0.0;
                }
            }
            set { _forgingCost = value; }
        }

        /// <summary>
        /// the filler metal cost for this material (US$ / lbm)
        /// </summary>
        public double? WeldMaterialCost
        {
            get
            {
                // Suppression returns the stored value, even when it is null, so callers must
                // handle null while SuppressWarnings is true.
                if (SuppressWarnings || _weldMaterialCost.HasValue)
                {
                    return _weldMaterialCost;
                }
                else
                {
                    // The fallback builds a new carbon-steel instance on each call, so it has the
                    // unscaled default price and ignores this material's ScaledFactor.
                    InformativeMsgs.Add("Weld filler metal cost for " + Name + " is undefined in the material set.  Carbon steel is used for the estimate.");
                    // The new instance has SuppressWarnings true and a stored value, so this
                    // cannot recurse or add a second message.
                    return GetDefaultCarbonSteel().WeldMaterialCost;
                }
            }
            set { _weldMaterialCost = value; }
        }

        /// <summary>
        /// The cost add (in $/in/lin.m) for low fin tubing. 
        /// </summary>
        public double? LowFinCostAdder { get; set; }

        /// <summary>
        /// True in the material is a clad, false otherwise.
        /// </summary>
        public bool CladMaterial { get; set; }

        /// <summary>
        /// The relative density of this piping material versus carbon steel (SA-106B/C).
        /// </summary>
        public double RelativeDensity { get; set; }

        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public int? WeldedTubeId { get; set; }
        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public int? SeamlessTubeId { get; set; }
        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public int? PlateId { get; set; }
        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public int? ForgingId { get; set; }
        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public int? PipingId { get; set; }
        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public int? NozzleForgingId { get; set; }
        /// <inheritdoc cref="RefData.CodeMaterials"/>
        public string FlangeMaterialGroup { get; set; }

        /// <inheritdoc cref="RefData.ThermalExpansionAlloy"/>
        public long? ThermalExpansionAlloyId { get; set; }

        /// <inheritdoc cref="RefData.MaterialModulusOfElasticity"/>
        public int? ModulusMatId { get; set; }

        /// <summary>
        /// The integer display rank.  Materials with lower numbers appear higher in the list.
        /// </summary>
        public int DisplayRank { get; set; }

        /// <summary>
        /// The WPD (or SWPD or NXWPD) price sheet for flanged nozzles. 
        /// </summary>
        public FlangedPriceSheet WeldNeckFlangePriceSheet { get; set; } = new FlangedPriceSheet();

        /// <summary>
        /// The WPE (or NXWPE or SWPE) price sheet for welded nozzles.
        /// </summary>
        public FlangedPriceSheet SlipOnFlangePriceSheet { get; set; } = new FlangedPriceSheet();

        /// <summary>
        /// The WPB (or NXWPB or SWPB) price sheet for welded nozzles.
        /// </summary>
        public FlangedPriceSheet LongWeldNeckPriceSheet { get; set; } = new FlangedPriceSheet();

        /// <summary>
        /// The VBB (or 4000 VBB's, SWPF, 5000 VBB) price sheet for welded nozzles.
        /// </summary>
        public FlangedPriceSheet HeavyBarrelPriceSheet { get; set; } = new FlangedPriceSheet();

        /// <summary>
        /// The VBE (or WFP, NXWFP) price sheet for welded nozzles.
        /// </summary>
        public FlangedPriceSheet EqualBarrelFlangePriceSheet { get; set; } = new FlangedPriceSheet();

        /// <summary>
        /// The blind flange price sheet.
        /// </summary>
        public FlangedPriceSheet BlindFlangePriceSheet { get; set; } = new FlangedPriceSheet();

        /// <summary>
        /// The cost of small-diameter piping per US$/lin.m.  This is a FALLBACK price for small pipe at nominal schedule, if tables on file are not available.
        /// </summary>
        public double? SmallPipeCost { get; set; }

        /// <summary>
        /// The cost of large-diameter piping per US$/lin.m.  This is a FALLBACK price for large pipe at nominal schedule, if tables on file are not available.
        /// </summary>
        [Obsolete]
        public double? LargePipeCost { get; set; }

        /// <summary>
        /// The cost of small diameter 90* elbows in US$.  This is a FALLBACK price for small pipe at nominal schedule, if tables on file are not available.
        /// </summary>
        public double? SmallElbowCost { get; set; }

        /// <summary>
        /// The cost of large diameter 90* elbows in US$.  This is a FALLBACK price for large pipe at nominal schedule, if tables on file are not available.
        /// </summary>
        [Obsolete]
        public double? LargeElbowCost { get; set; }

        /// <summary>
        /// The cost of small diameter equal pipe tees in US$.  This is a FALLBACK price for small diameter pipe at nominal schedule, if tables on file are not available.
        /// </summary>
        public double? SmallTeeCost { get; set; }

        /// <summary>
        /// The cost of large diameter equal pipe tees in US$.  This is a FALLBACK price for large diameter pipe at nominal schedule, if tables on file are not available.
        /// </summary>
        [Obsolete]
        public double? LargeTeeCost { get; set; }

        /// <summary>
        /// True to suppress warnings in ForgingCost and WeldMaterialCost.
        /// </summary>
        internal bool SuppressWarnings = true;

        /// <summary>
        /// A value indicating whether this material is user-defined.
        /// </summary>
        public bool IsUserDefined { get; set; }

        /// <summary>
        /// True if the material is a special alloy metal which reacts with water to form hydrogen gas.
        /// </summary>
        internal bool IsReactiveMetal
        {
            get
            {
                // Only these five P-numbers count as reactive. A null Pnumber, when no code
                // material was resolved, gives false.
                return Pnumber == "51" || Pnumber == "52" || Pnumber == "53" || Pnumber == "61" || Pnumber == "62";
            }
        }

        /// <inheritdoc cref="ValmeDor.Data.CodeMaterial.P_No"/>
        internal string Pnumber
        {
            get
            {
                // Caches the lookup after the first non-null result. A null result is not cached,
                // so the lookup runs again and can add its warning more than once.
                return _pNumber ?? (_pNumber = GetPnumber());
            }
        }

        /// <summary>
        /// Gets this instance's P-Number.
        /// </summary>
        private string GetPnumber()
        {
            // use the available P-numbers, if available
            int? id = PipingId ?? ForgingId ?? PlateId ?? SeamlessTubeId ?? WeldedTubeId ?? NozzleForgingId;
            // Only the first non-null ID in the order piping, forging, plate, seamless, welded,
            // nozzle forging is looked up. No fallback to the later IDs is tried if that ID is
            // missing from CodeMaterials.
            if (!id.HasValue) return null;

            // try to get the code material value
            if (RefData.CodeMaterials.TryGetValue(id.Value, out CodeMaterial codeMaterial))
            {
                // The P-number comes back as the raw table string, such as "5A", and is compared
                // as text elsewhere.
                return codeMaterial.P_No;
            }
            else
            {
                // An ID that is missing from the table gives null, so the material is treated as
                // high alloy in GetShopScalingFactor.
                WarningMsgs.Add($"Unable to find material ID {id} in ASME Sec. II, Part D.");
            }

            // no P-number found
            return null;
        }

        /// <summary>
        /// The density of this material, based on its relative density versus SA-106B/C steel (with a density of ~0.284 lb/cuIn).
        /// </summary>
        public double Density
        {
            get
            {
                // With RelativeDensity left at its default of 0 the density is 0. Carbon steel
                // (1.0) gives 0.284 lb/cuIn.
                return RelativeDensity * SteelDensity;        // [lb/cuIn]
            }
        }

        /// <summary>
        /// The amount of CO2-equivalent emmissions resulting from producing a unit mass of this material.
        /// </summary>
        public double? CO2e_Factor { get; set; }

        /// <summary>
        /// Gets the total cost for flanges, including the additional forging cost.
        /// </summary>
        /// <param name="nozzleTypes">The NozzleType by which to create the flange.</param>
        /// <param name="weight">The flange weight.</param>
        /// <param name="nominalSize">The nominal size of the flange.</param>
        /// <param name="flangeDesigns">The flange design.</param>
        /// <returns>The total purchase cost of the flange, in US$.</returns>
        internal double? GetFlangePricing(NozzleType nozzleTypes, double? weight, double? nominalSize, FlangeDesign flangeDesigns)
        {
            // see if we can get a material cost from the ASME-provided tables
            double? matCost = null;
            // Every NozzleType not listed, blind included, uses the equal-barrel sheet. Blind
            // flanges have their own method.
            if (nozzleTypes == NozzleType.SlipOn)
                matCost = SlipOnFlangePriceSheet?.GetPrice(weight, flangeDesigns, nominalSize);

            else if (nozzleTypes == NozzleType.WeldNeck)
                matCost = WeldNeckFlangePriceSheet?.GetPrice(weight, flangeDesigns, nominalSize);

            else if (nozzleTypes == NozzleType.LongWeldNeck)
                matCost = LongWeldNeckPriceSheet?.GetPrice(weight, flangeDesigns, nominalSize);

            else if (nozzleTypes == NozzleType.HeavyBarrel)
                matCost = HeavyBarrelPriceSheet?.GetPrice(weight, flangeDesigns, nominalSize);

            else
                matCost = EqualBarrelFlangePriceSheet?.GetPrice(weight, flangeDesigns, nominalSize);

            // return the preferred value or fall back on (weight * 2 * forgingCost)
            return matCost ?? 2 * ForgingCost * weight;
        }

        /// <summary>
        /// Gets the total cost for blind flanges, including the additional forging cost.
        /// </summary>
        /// <param name="weight">The flange weight.</param>
        /// <param name="nominalSize">The nominal size of the flange.</param>
        /// <param name="flangeDesigns">The flange design.</param>
        /// <returns>The total purchase cost of the flange, in US$.</returns>
        internal double? GetBlindFlangePricing(double? weight, double? nominalSize, FlangeDesign flangeDesigns)
        {
            // see if we can get a material cost from the ASME-provided tables
            var matCost = BlindFlangePriceSheet?.GetPrice(weight, flangeDesigns, nominalSize);

            // return the preferred value or fall back on (weight * 2 * forgingCost)
            return matCost ?? 2 * ForgingCost * weight;
        }

        /// <summary>
        /// The pipe, tee, and elbow cost can either be specified on the material or calculated by the weight multipled by the price per lb.  This method is a function that can be called from 
        /// the various cost calculations to determine the small pipe cost.
        /// </summary>
        /// <returns>The small pipe material cost, $ / lin. m.</returns>
        protected internal double GetPipingMatCost(double nomSize)
        {
            if (SmallPipeCost.HasValue) return SmallPipeCost.Value;

            InformativeMsgs.Add("Piping material cost for " + Name + " is not found in the materials database.  Piping material estimate is based on carbon steel.");

            return GetDefaultCarbonSteel().GetPipingMatCost(nomSize);
        }

        /// <summary>
        /// True if the steel is low-carbon or low-alloy
        /// </summary>
        /// <param name="pNumber"></param>
        /// <returns></returns>
        internal static bool IsLowAlloy(string pNumber)
        {
            // A null P-number matches nothing here and returns false.
            return pNumber == "1" ||
                pNumber == "3" ||
                pNumber == "4" ||
                pNumber == "5A" ||
                pNumber == "5B" ||
                pNumber == "5C" ||
                pNumber == "9A" ||
                pNumber == "9B" ||
                pNumber == "9C" ||
                pNumber == "10A" ||
                pNumber == "10B" ||
                pNumber == "10C" ||
                pNumber == "10F" ||
                pNumber == "9B" ||
                pNumber == "11A" ||
                pNumber == "11B";
        }

        /// <summary>
        /// True if the steel is low-carbon or low-alloy
        /// </summary>
        /// <returns></returns>
        internal bool IsLowAlloy()
        {
            // Resolving Pnumber may add a warning to WarningMsgs as a side effect.
            return IsLowAlloy(Pnumber);
        }

        /// <summary>
        /// Determines the scaling factor for box labor based on the shop and material classification.
        /// </summary>
        /// <param name="shopSite">The shop site to use for cost factors.</param>
        /// <returns>The factor by which to scale the labor rate.</returns>
        internal double GetShopScalingFactor(ShopSite shopSite)
        {
            // P-No. 1 is checked first, even though IsLowAlloy would also accept it, so carbon
            // steel gets its own factor.
            if (Pnumber == "1") return shopSite.CarbonSteelMaterialFactor;
            else if (IsLowAlloy(Pnumber)) return shopSite.LowAlloyMaterialFactor;
            else return shopSite.HighAlloyMaterialFactor;
        }

        /// <summary>
        /// Scales the prices in this material by the designated factor.
        /// </summary>
        /// <param name="factor">The scaling factor to apply.</param>
        internal void ScalePrices(double factor)
        {
            // Suppression must be on before the reads below. Otherwise ForgingCost and
            // WeldMaterialCost would return fallbacks, and those fallbacks would be written back
            // into the backing fields as if they were set prices.
            SuppressWarnings = true;

            // Each call overwrites ScaledFactor and does not multiply into it, so two calls in a
            // row lose track of the combined scaling. ScalePricesToDefault only undoes the most
            // recent call.
            ScaledFactor = factor;

            // Null prices stay null, because nullable multiplication gives null. Missing values
            // therefore still reach their fallbacks after scaling.
            WeldedTubeCost = ScaledFactor * WeldedTubeCost;
            SeamlessTubeCost = ScaledFactor * SeamlessTubeCost;
            ForgingCost = ScaledFactor * ForgingCost;
            WeldMaterialCost = ScaledFactor * WeldMaterialCost;
            LowFinCostAdder = ScaledFactor * LowFinCostAdder;
            SmallPipeCost = ScaledFactor * SmallPipeCost;
            SmallElbowCost = ScaledFactor * SmallElbowCost;

            // All flange and plate price sheets are scaled by this method.
            SlipOnFlangePriceSheet?.ScalePrices(ScaledFactor);
            WeldNeckFlangePriceSheet?.ScalePrices(ScaledFactor);
            LongWeldNeckPriceSheet?.ScalePrices(ScaledFactor);
            HeavyBarrelPriceSheet?.ScalePrices(ScaledFactor);
            EqualBarrelFlangePriceSheet?.ScalePrices(ScaledFactor);
            BlindFlangePriceSheet?.ScalePrices(ScaledFactor);
            PlatePriceSheet?.ScalePrices(ScaledFactor);

            SmallTeeCost = ScaledFactor * SmallTeeCost;

            // Warnings are left enabled after any scaling, even if they were suppressed before. A
            // newly constructed material starts suppressed.
            SuppressWarnings = false;
        }

        /// <summary>
        /// Convenience function to scale the current materials prices back to their defaults.
        /// </summary>
        internal void ScalePricesToDefault()
        {
            // With ScaledFactor at 0 this divides by zero, and every price becomes infinity or
            // NaN.
            ScalePrices(1.0 / ScaledFactor);
            ScaledFactor = 1.0;
        }

        /// <summary>
        /// Gets the messages generated by the cost agent while the user material's costs were calculated.
        /// </summary>
        internal ConcurrentBag<string> WarningMsgs { get; } = new ConcurrentBag<string>();

        /// <summary>
        /// Gets the informative messages generated by the cost agent while the user material's costs were calculated.
        /// </summary>
        internal ConcurrentBag<string> InformativeMsgs { get; } = new ConcurrentBag<string>();

        /// <summary>
        /// The scaling factor currently applied to the prices in this Material.
        /// </summary>
        internal double ScaledFactor = 1.0;

        /// <summary>
        /// Backing variable for Pnumber.
        /// </summary>
        private string _pNumber;

        /// <summary>
        /// Gets CarbonSteel as a default-provided material.
        /// </summary>
        /// <returns></returns>
        public static Material GetDefaultCarbonSteel()
        {
            // Each call returns a new, independent instance, so scaling or changing it never
            // affects other callers.
            Material carbonSteel = new Material
            {
                Name = "Carbon Steel",
                WeldedTubeCost = 0.46,
                SeamlessTubeCost = 0.56,
                PlatePriceSheet = { BasePricePerLb = 0.7 },
                ForgingCost = 1.3,
                WeldMaterialCost = 3.1,
                LowFinCostAdder = 0.5,
                CladMaterial = false,
                RelativeDensity = 1.0,

                // defaulted ID's for the code materials
                WeldedTubeId = 8283,
                SeamlessTubeId = 8280,
                PlateId = 8407,
                ForgingId = 8397,
                PipingId = 8355,

                SmallPipeCost = 1.31,
                SmallElbowCost = 2.25,

                LongWeldNeckPriceSheet = { BasePricePerLb = 3 },
                SlipOnFlangePriceSheet = { BasePricePerLb = 3 },
                WeldNeckFlangePriceSheet = { BasePricePerLb = 3 },
                HeavyBarrelPriceSheet = { BasePricePerLb = 3 },

                SmallTeeCost = 2.58,
                
                FlangeMaterialGroup = "1.1",
                ModulusMatId = 0,
                DisplayRank = 0,
                ThermalExpansionAlloyId = 1
            };
            return carbonSteel;
        }
    }
}
