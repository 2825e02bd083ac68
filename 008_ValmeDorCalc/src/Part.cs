/*
 * Models one component of a heat exchanger and derives its weights, costs, prices, delivery time
 * and CO2e emissions from per-part values, counts and the owning exchanger. Most derived values
 * are nullable, and a result is null whenever any value it combines is null. Quantities are scaled
 * by PartCountPerExch and by PartCountTotal, which adds AdditionalPartCount to the per-exchanger
 * count times the exchanger count. Throughout, a Hold, Input or quoted value takes precedence over
 * the calculated one. CalcAll first copies overrides from the exchanger's matching customized
 * part, then calls the overridable CalcWeight and CalcCost hooks, which are empty here.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Data;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class Part
    {
        /// <summary>
        /// Backing field for HeatExch; its setter also refreshes the ShellTube, AirCooler and
        /// Vessel views, so assign through the property rather than this field.
        /// </summary>
        private HeatExchanger _heatExch;

        /// <summary>
        /// Nozzles cut into this part; their ParentCutoutWeightTotal values are subtracted in the
        /// MinusNozzleHoles weights, and being a HashSet, adding an equal nozzle twice has no
        /// effect.
        /// </summary>
        public HashSet<Nozzle> Nozzles { get; } = new HashSet<Nozzle>();

        public Part PartFrom { get; internal set; } = null;

        public Part PartTo { get; internal set; } = null;

        public double DatumStart { get; internal set; }

        public double DatumEnd { get; internal set; }

        /// <summary>
        /// Midpoint of the two datum values, e.g. DatumStart 100 and DatumEnd 300 give 200; it is
        /// virtual, so a derived part can supply its own value.
        /// </summary>
        public virtual double CenterOfGravityFromDatumStart
        {
            get { return (this.DatumEnd + this.DatumStart) / 2d; }
        }

        public double CenterlineOffset { get; internal set; }

        public double x_Start { get; internal set; }

        public double x_End { get; internal set; }

        public double y_Start { get; internal set; }

        public double y_End { get; internal set; }

        public virtual string Name { get; set; } = string.Empty;

        public ValmeDor.Calc.Messages Messages { get; } = new Messages();

        /// <summary>
        /// Defaults to 1; a null count makes every per-exchanger result null, while PartCountTotal
        /// treats it as zero exchanger parts.
        /// </summary>
        public virtual int? PartCountPerExch { get; set; } = 1;

        /// <summary>
        /// Defaults to 0; unlike PartCountPerExch, a null here makes PartCountTotal, and every
        /// total derived from it, null.
        /// </summary>
        public int? AdditionalPartCount { get; set; } = 0;

        /// <summary>
        /// Finished single weight times the per-exchanger count, e.g. 12.5 × 4 = 50; the
        /// non-short-circuit &amp; checks both values and returns null if either is missing.
        /// </summary>
        public virtual double? WeightFinishedPerExch
        {
            get
            {
                double? weightFinishedSingle = this.WeightFinishedSingle;
                double? convertedCount;
                int? partCountPerExch = this.PartCountPerExch;
                if (!partCountPerExch.HasValue)
                {
                    convertedCount = new double?();
                }
                else
                {
                    convertedCount = new double?((double)partCountPerExch.GetValueOrDefault());
                }
                double? partCountPerExchValue = convertedCount;
                if (!(weightFinishedSingle.HasValue & partCountPerExchValue.HasValue))
                    return new double?();
                return new double?(weightFinishedSingle.GetValueOrDefault() * partCountPerExchValue.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Same as WeightFinishedPerExch but from the rough single weight, e.g. 15 × 4 = 60.
        /// </summary>
        public virtual double? WeightRoughPerExch
        {
            get
            {
                double? weightRoughSingle = this.WeightRoughSingle;
                double? convertedCount;
                int? partCountPerExch = this.PartCountPerExch;
                if (!partCountPerExch.HasValue)
                {
                    convertedCount = new double?();
                }
                else
                {
                    convertedCount = new double?((double)partCountPerExch.GetValueOrDefault());
                }
                double? partCountPerExchValue = convertedCount;
                if (!(weightRoughSingle.HasValue & partCountPerExchValue.HasValue))
                    return new double?();
                return new double?(weightRoughSingle.GetValueOrDefault() * partCountPerExchValue.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Finished single weight times PartCountTotal, so it includes every exchanger plus
        /// additional parts, e.g. 12.5 × 9 = 112.5.
        /// </summary>
        public virtual double? WeightFinishedTotal
        {
            get
            {
                double? weightFinishedSingle = this.WeightFinishedSingle;
                double? convertedCount;
                int? partCountTotal = this.PartCountTotal;
                if (!partCountTotal.HasValue)
                {
                    convertedCount = new double?();
                }
                else
                {
                    convertedCount = new double?((double)partCountTotal.GetValueOrDefault());
                }
                double? partCountTotalValue = convertedCount;
                if (!(weightFinishedSingle.HasValue & partCountTotalValue.HasValue))
                    return new double?();
                return new double?(weightFinishedSingle.GetValueOrDefault() * partCountTotalValue.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Rough single weight times PartCountTotal; null if either is missing.
        /// </summary>
        public virtual double? WeightRoughTotal
        {
            get
            {
                double? weightRoughSingle = this.WeightRoughSingle;
                double? convertedCount;
                int? partCountTotal = this.PartCountTotal;
                if (!partCountTotal.HasValue)
                {
                    convertedCount = new double?();
                }
                else
                {
                    convertedCount = new double?((double)partCountTotal.GetValueOrDefault());
                }
                double? partCountTotalValue = convertedCount;
                if (!(weightRoughSingle.HasValue & partCountTotalValue.HasValue))
                    return new double?();
                return new double?(weightRoughSingle.GetValueOrDefault() * partCountTotalValue.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Subtracts all nozzle cutout weight from the finished total, e.g. 500 − (20 + 10) = 470.
        /// Sum over double? skips null entries and returns 0 for an empty set, so only a null
        /// finished total makes this null.
        /// </summary>
        public double? WeightFinishedTotalMinusNozzleHoles
        {
            get
            {
                double? weightFinishedTotal = this.WeightFinishedTotal;
                double? nozzleCutoutWeight = this.Nozzles.Sum(
                    x => x.ParentCutoutWeightTotal);
                if (!(weightFinishedTotal.HasValue & nozzleCutoutWeight.HasValue))
                    return new double?();
                return new double?(weightFinishedTotal.GetValueOrDefault() - nozzleCutoutWeight.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Gives the per-exchanger finished weight a share of the nozzle cutout weight in
        /// proportion to per-exchanger count over total count. Example: 4 parts per exchanger, 2
        /// exchangers, no additional parts gives total 8; cutouts 40 scale to 40 × 4 / 8 = 20, and
        /// a per-exchanger weight of 200 becomes 180. A total count of zero makes the double
        /// division yield infinity or NaN rather than null.
        /// </summary>
        public double? WeightFinishedPerExchMinusNozzleHoles
        {
            get
            {
                double? weightFinishedPerExch = this.WeightFinishedPerExch;
                double? nozzleCutoutWeight = this.Nozzles.Sum(
                    x => x.ParentCutoutWeightTotal);
                double? nullable2, nullable3;
                int? partCountPerExch = PartCountPerExch;
                double? partCountPerExchValue;
                if (!partCountPerExch.HasValue)
                {
                    nullable2 = new double?();
                    partCountPerExchValue = nullable2;
                }
                else
                {
                    partCountPerExchValue = new double?((double)partCountPerExch.GetValueOrDefault());
                }
                nullable3 = partCountPerExchValue;
                double? scaledCutoutWeight;
                if (!(nozzleCutoutWeight.HasValue & nullable3.HasValue))
                {
                    nullable2 = new double?();
                    scaledCutoutWeight = nullable2;
                }
                else
                    scaledCutoutWeight = new double?(nozzleCutoutWeight.GetValueOrDefault() * nullable3.GetValueOrDefault());

                nozzleCutoutWeight = scaledCutoutWeight;
                
                // The partCountPerExch variable is reused here to hold PartCountTotal, which is
                // the divisor below.
                partCountPerExch = PartCountTotal;
                double? partCountTotalValue;
                int? partCountTotal;
                if (!partCountPerExch.HasValue)
                {
                    nullable3 = new double?();
                    partCountTotalValue = nullable3;
                }
                else
                {
                    partCountTotal = partCountPerExch;
                    double partCountTotalAsDouble = (double)partCountTotal.GetValueOrDefault();
                    partCountTotalValue = new double?(partCountTotalAsDouble);
                }
                nullable2 = partCountTotalValue;
                double? cutoutWeightShare;
                if (!(nozzleCutoutWeight.HasValue & nullable2.HasValue))
                {
                    nullable3 = new double?();
                    cutoutWeightShare = nullable3;
                }
                else
                    cutoutWeightShare = new double?(nozzleCutoutWeight.GetValueOrDefault() / nullable2.GetValueOrDefault());
                nullable2 = cutoutWeightShare;
                if (!(weightFinishedPerExch.HasValue & nullable2.HasValue))
                {
                    return new double?();
                }
                return new double?(weightFinishedPerExch.GetValueOrDefault() - nullable2.GetValueOrDefault());
            }
        }

        public virtual PartAssembly PartAssembly { get; set; }

        /// <summary>
        /// Setting the exchanger also caches it as ShellTube, AirCooler and Vessel; each as-cast is
        /// null when the exchanger is not of that type, so assigning null clears all three.
        /// </summary>
        public HeatExchanger HeatExch
        {
            get
            {
                return this._heatExch;
            }
            set
            {
                this._heatExch = value;
                this.ShellTube = this._heatExch as ShellTube;
                this.AirCooler = this._heatExch as AirCooler;
                this.Vessel = this._heatExch as Vessel;
            }
        }

        /// <summary>
        /// These typed views are written only by the HeatExch setter and stay in step with it.
        /// </summary>
        internal ShellTube ShellTube { get; private set; }

        internal AirCooler AirCooler { get; private set; }

        internal Vessel Vessel { get; private set; }

        /// <summary>
        /// The user's ProductFormInput wins unless it is Unspecified, in which case the calculated
        /// form is used.
        /// </summary>
        public virtual ProductForm ProductForm
        {
            get
            {
                return this.ProductFormInput != ProductForm.Unspecified ? this.ProductFormInput : this.ProductFormCalc;
            }
        }

        public ProductForm ProductFormInput { get; set; }

        public virtual ProductForm ProductFormCalc { get; internal set; }

        public Nozzle ParentNozzle { get; internal set; }

        public bool SuppressWarnings { get; set; }

        public bool IsAllowedToHaveChildNozzles { get; set; }

        public virtual Material Material { get; set; }

        /// <summary>
        /// IsWeightSpreadsheetCalcEnabled switches both rough and finished single weights between
        /// the calculated and spreadsheet values; there is no fallback when the chosen one is null.
        /// </summary>
        public double? WeightRoughSingle
        {
            get
            {
                return !this.IsWeightSpreadsheetCalcEnabled ? this.WeightRoughSingleCalc : this.WeightRoughSingleSpreadsheetCalc;
            }
        }

        /// <summary>
        /// The Calc and SpreadsheetCalc weights are written inside the assembly and selected by the
        /// WeightRoughSingle and WeightFinishedSingle properties.
        /// </summary>
        public virtual double? WeightRoughSingleCalc { get; internal set; }

        public double? WeightRoughSingleSpreadsheetCalc { get; internal set; }

        public double? WeightFinishedSingle
        {
            get
            {
                return !this.IsWeightSpreadsheetCalcEnabled ? this.WeightFinishedSingleCalc : this.WeightFinishedSingleSpreadsheetCalc;
            }
        }

        public virtual double? WeightFinishedSingleCalc { get; internal set; }

        public double? WeightFinishedSingleSpreadsheetCalc { get; internal set; }

        public double? CostCalcSingle { get; internal set; }

        public double? CostCalcPerExch { get; internal set; }

        /// <summary>
        /// Prefers CostCalcSingle times PartCountTotal; only when that is null does it rebuild a
        /// single cost from CostCalcPerExch divided by PartCountPerExch. Example: single cost null,
        /// per-exchanger cost 300, 3 per exchanger and total 6 gives 100 × 6 = 600. A per-exchanger
        /// count of zero makes that division yield infinity or NaN.
        /// </summary>
        public double? CostCalcTotal
        {
            get
            {
                double? costCalcSingle = CostCalcSingle;
                int? partCountTotal = PartCountTotal;
                double? partCountTotalValue = !partCountTotal.HasValue ? new double?() : new double?((double)partCountTotal.GetValueOrDefault());
                double? costFromSingle = costCalcSingle.HasValue & partCountTotalValue.HasValue
                    ? new double?(costCalcSingle.GetValueOrDefault() * partCountTotalValue.GetValueOrDefault())
                    : new double?();
                if (costFromSingle.HasValue)
                    return costFromSingle;

                double? costCalcPerExch = CostCalcPerExch;
                int? partCountPerExch = PartCountPerExch;
                double? partCountPerExchValue = !partCountPerExch.HasValue ? new double?() : new double?((double)partCountPerExch.GetValueOrDefault());
                double? costPerPart = costCalcPerExch.HasValue & partCountPerExchValue.HasValue
                    ? new double?(costCalcPerExch.GetValueOrDefault() / partCountPerExchValue.GetValueOrDefault())
                    : new double?();

                partCountTotal = PartCountTotal;
                partCountTotalValue = !partCountTotal.HasValue ? new double?() : new double?((double)partCountTotal.GetValueOrDefault());
                if (!(costPerPart.HasValue & partCountTotalValue.HasValue))
                    return new double?();
                return new double?(costPerPart.GetValueOrDefault() * partCountTotalValue.GetValueOrDefault());
            }
        }

        public double? CostSingleSpreasdheetCalc { get; internal set; }

        public double? CostQuotedTotal { get; set; }

        public bool IsCostSpreadsheetCalcEnabled { get; set; }

        /// <summary>
        /// A quoted total always wins. Without one, the spreadsheet flag picks either CostCalcTotal
        /// or the spreadsheet single cost times PartCountTotal, and spreadsheet mode returns null
        /// rather than falling back to the calculated cost.
        /// </summary>
        public double? CostTotal
        {
            get
            {
                double? costQuotedTotal = CostQuotedTotal;
                if (!costQuotedTotal.HasValue)
                {
                    if (!IsCostSpreadsheetCalcEnabled)
                    {
                        return CostCalcTotal;
                    }
                    double? costSingleSpreasdheetCalc = CostSingleSpreasdheetCalc;
                    double? partCountTotalValue;
                    int? partCountTotal = PartCountTotal;
                    double? convertedCount;
                    if (!partCountTotal.HasValue)
                    {
                        partCountTotalValue = new double?();
                        convertedCount = partCountTotalValue;
                    }
                    else
                    {
                        convertedCount = new double?((double)partCountTotal.GetValueOrDefault());
                    }
                    partCountTotalValue = convertedCount;
                    if (!(costSingleSpreasdheetCalc.HasValue & partCountTotalValue.HasValue))
                        return new double?();
                    return new double?(costSingleSpreasdheetCalc.GetValueOrDefault() * partCountTotalValue.GetValueOrDefault());
                }
                return costQuotedTotal;
            }
        }

        /// <summary>
        /// Reads the markup from the exchanger's shop site; a missing exchanger, shop site or
        /// factor yields 1, meaning no markup.
        /// </summary>
        public double CostMarkupFactorCalc
        {
            get
            {
                double? materialCostMarkupFactor = HeatExch?.ShopSite?.MaterialCostMarkupFactor;
                return materialCostMarkupFactor.GetValueOrDefault(1d);
            }
        }

        public double? CostMarkupFactorHold { get; set; }

        /// <summary>
        /// A held markup factor overrides the shop-site value, including a held value of 0.
        /// </summary>
        public double CostMarkUpFactor
        {
            get
            {
                double? costMarkupFactorHold = CostMarkupFactorHold;
                if (!costMarkupFactorHold.HasValue)
                {
                    return CostMarkupFactorCalc;
                }
                return costMarkupFactorHold.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Markup times total cost, e.g. 1.2 × 1000 = 1200; null only when CostTotal is null, since
        /// the markup always has a value.
        /// </summary>
        public double? PriceTotal
        {
            get
            {
                double markUpFactor = CostMarkUpFactor;
                double? costTotal = CostTotal;
                if (!costTotal.HasValue)
                {
                    return new double?();
                }
                return new double?(markUpFactor * costTotal.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Divides the marked-up total back over PartCountTotal, e.g. 1200 / 8 = 150; a zero count
        /// gives infinity or NaN under double division.
        /// </summary>
        public double? PriceSingle
        {
            get
            {
                double? priceTotal = PriceTotal;
                double? partCountTotalValue;
                int? partCountTotal = PartCountTotal;
                double? convertedCount;
                if (!partCountTotal.HasValue)
                {
                    partCountTotalValue = new double?();
                    convertedCount = partCountTotalValue;
                }
                else
                {
                    convertedCount = new double?((double)partCountTotal.GetValueOrDefault());
                }
                partCountTotalValue = convertedCount;
                if (!(priceTotal.HasValue & partCountTotalValue.HasValue))
                    return new double?();
                return new double?(priceTotal.GetValueOrDefault() / partCountTotalValue.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Single price times the per-exchanger count, e.g. 150 × 4 = 600, so it depends on both
        /// counts through PriceSingle.
        /// </summary>
        public double? PricePerExch
        {
            get
            {
                double? priceSingle = PriceSingle;
                double? partCountPerExchValue;
                int? partCountPerExch = PartCountPerExch;
                double? convertedCount;
                if (!partCountPerExch.HasValue)
                {
                    partCountPerExchValue = new double?();
                    convertedCount = partCountPerExchValue;
                }
                else
                {
                    convertedCount = new double?((double)partCountPerExch.GetValueOrDefault());
                }
                partCountPerExchValue = convertedCount;
                if (!(priceSingle.HasValue & partCountPerExchValue.HasValue))
                    return new double?();
                return new double?(priceSingle.GetValueOrDefault() * partCountPerExchValue.GetValueOrDefault());
            }
        }

        /// <summary>
        /// A held true or false overrides IncludeInEstimateCalc, which defaults to true.
        /// </summary>
        public virtual bool IncludeInEstimate
        {
            get
            {
                bool? includeInEstimateHold = IncludeInEstimateHold;
                if (!includeInEstimateHold.HasValue)
                    return IncludeInEstimateCalc;
                return includeInEstimateHold.GetValueOrDefault();
            }
        }

        public bool? IncludeInEstimateHold { get; set; }

        public bool IncludeInEstimateCalc { get; internal set; } = true;

        /// <summary>
        /// Contributes 0 when the part is excluded or when PriceTotal is null, so estimate sums
        /// never see a null.
        /// </summary>
        public double PriceTotalInEstimate
        {
            get
            {
                return !IncludeInEstimate ? 0 : this.PriceTotal.GetValueOrDefault();
            }
        }

        /// <summary>
        /// The unit flag picks US or metric finished dimensions; a null Name, spec or notes
        /// concatenates as an empty string.
        /// </summary>
        public virtual string GetProcurementDescription(bool usUnits)
        {
            if (usUnits)
                return Name?.ToUpper() + ": " + this.MaterialSpec + " " + this.MaterialSpecNotes + ", " + UsFinishedDimensions;
            
            return Name?.ToUpper() + ": " + this.MaterialSpec + " " + this.MaterialSpecNotes + ", " + MetricFinishedDimensions;
        }

        /// <summary>
        /// Set by SetUserDefinedProperties to the exchanger's customized part with the same Id, or
        /// null.
        /// </summary>
        internal Part UserCustomizedPart { get; set; }

        /// <summary>
        /// Overridable hooks; CalcAll calls CalcWeight and CalcCost in that order, and they do
        /// nothing here.
        /// </summary>
        internal virtual void CalcWeight()
        {
        }

        internal virtual void CalcCost()
        {
        }

        internal virtual void CheckForDeficiencies()
        {
        }

        /// <summary>
        /// Null when the exchanger or its shop site is missing.
        /// </summary>
        public ShellTubeShopConfiguration ShopConfiguration
        {
            get { return HeatExch?.ShopSite?.ShellTubeShopConfiguration; }
        }

        /// <summary>
        /// PartCountPerExch times the exchanger count, with a null product (no exchanger or null
        /// count) treated as 0, plus AdditionalPartCount, e.g. 4 × 2 + 1 = 9. The result is null
        /// only when AdditionalPartCount is null.
        /// </summary>
        public int? PartCountTotal
        {
            get
            {
                int exchangerPartCount = ((PartCountPerExch * _heatExch?.ExchCount).GetValueOrDefault());
                int? additionalPartCount = AdditionalPartCount;
                return !additionalPartCount.HasValue ? new int?() : new int?(exchangerPartCount + additionalPartCount.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Calculated delivery defaults to 2 weeks; DeliveryWeeksInput, when set, replaces it in
        /// DeliveryWeeks.
        /// </summary>
        public virtual double? DeliveryWeeksCalc { get; internal set; } = 2;

        public double? DeliveryWeeksInput { get; set; }

        public double? DeliveryWeeks
        {
            get
            {
                double? deliveryWeeksInput = DeliveryWeeksInput;
                if (!deliveryWeeksInput.HasValue)
                {
                    return DeliveryWeeksCalc;
                }
                return deliveryWeeksInput;
            }
        }

        public string MaterialSpecNotes { get; set; }

        /// <summary>
        /// The material's name, or null when no material is set.
        /// </summary>
        public virtual string MaterialSpec
        {
            get { return this.Material?.Name; }
        }

        /// <summary>
        /// Appends the notes after a space only when they are non-empty; otherwise it returns
        /// MaterialSpec alone, which may be null.
        /// </summary>
        public string MaterialSpecAndNotes
        {
            get
            {
                return !string.IsNullOrEmpty(this.MaterialSpecNotes) ? this.MaterialSpec + " " + this.MaterialSpecNotes : this.MaterialSpec;
            }
        }

        public virtual string Id { get; set; }

        public virtual string UsFinishedDimensions { get; set; }

        public virtual string MetricFinishedDimensions { get; set; }

        public EmissionsFactorType EmissionsFactorType { get; internal set; }

        internal double? Emissions_Factor_Input { get; set; }

        internal double? Emissions_Factor_Quantity_Input { get; set; }

        /// <summary>
        /// Uses the input quantity if set, else OptimizerMath.Max of the finished and rough totals;
        /// wrapping in new double?(...) means the property itself always has a value.
        /// </summary>
        public double? Emissions_Factor_Quantity
        {
            get
            {
                double? emissionsFactorQuantityInput = Emissions_Factor_Quantity_Input;
                return new double?(!emissionsFactorQuantityInput.HasValue ? OptimizerMath.Max(this.WeightFinishedTotal, this.WeightRoughTotal) : emissionsFactorQuantityInput.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Input factor first, then the material's CO2e factor, then 1.45 when neither exists; the
        /// result always has a value.
        /// </summary>
        public double? Emissions_Factor
        {
            get
            {
                double? emissionsFactorInput = Emissions_Factor_Input;
                double emissionsFactor;
                if (!emissionsFactorInput.HasValue)
                {
                    double? co2EFactor = this.Material?.CO2e_Factor;
                    emissionsFactor = co2EFactor.GetValueOrDefault(1.45);
                }
                else
                {
                    emissionsFactor = emissionsFactorInput.GetValueOrDefault();
                }
                return new double?(emissionsFactor);
            }
        }

        /// <summary>
        /// Factor times quantity, e.g. 1.45 × 1000 = 1450; both inputs always have values, so the
        /// null branch is not reached with this class's getters.
        /// </summary>
        public double? Emissions_Total
        {
            get
            {
                double? emissionsFactor = Emissions_Factor;
                double? emissionsFactorQuantity = Emissions_Factor_Quantity;
                double?  emissionsTotal;
                double? noEmissionsTotal;
                if (!(emissionsFactor.HasValue & emissionsFactorQuantity.HasValue))
                {
                    noEmissionsTotal = new double?();
                    emissionsTotal = noEmissionsTotal;
                }
                else
                    emissionsTotal = new double?(emissionsFactor.GetValueOrDefault() * emissionsFactorQuantity.GetValueOrDefault());

                return emissionsTotal;
            }
        }

        public bool IsWeightSpreadsheetCalcEnabled { get; set; }

        /// <summary>
        /// Overrides are copied first so the weight and cost hooks see them, and weight is computed
        /// before cost.
        /// </summary>
        public void CalcAll()
        {
            this.SetUserDefinedProperties();
            this.CalcWeight();
            this.CalcCost();
        }

        public virtual PartProcurementForm ProcurementForm { get; }

        public CenterlineDirection CenterlineDirection { get; set; }

        /// <summary>
        /// Copies the quoted cost, estimate inclusion, delivery weeks and markup overrides from the
        /// customized part; with no exchanger or no match, existing values are left unchanged
        /// rather than cleared.
        /// </summary>
        internal virtual void SetUserDefinedProperties()
        {
            if (HeatExch == null)
                return;
            // FirstOrDefault takes the first match when several customized parts share this Id,
            // and a null Id matches a customized part whose Id is also null.
            this.UserCustomizedPart = HeatExch.CustomizedParts.FirstOrDefault(x => x.Id == Id);
            if (this.UserCustomizedPart == null)
                return;
            this.CostQuotedTotal = this.UserCustomizedPart.CostQuotedTotal;
            this.IncludeInEstimateHold = this.UserCustomizedPart.IncludeInEstimateHold;
            this.DeliveryWeeksInput = this.UserCustomizedPart.DeliveryWeeksInput;
            this.CostMarkupFactorHold = this.UserCustomizedPart.CostMarkupFactorHold;
        }

    }
}
