/*
 * Builds a cost estimate for a heat exchanger from its inputs: sites, code context, parts,
 * activities, welds, installation scope and operating events. RunCalculations makes one pass
 * through RunCalcs, which validates input and links child objects back to this exchanger. It then
 * prices purchase, installation and operating cost in turn unless the calc is cancelled, computes
 * emissions, validates output and gathers messages from materials and parts. SetupCalcOutput then
 * totals the costs and raises CalcFinished, even when a step threw. Weight and price properties
 * are recomputed on each read, and per-exchanger values divide the totals by ExchCount.
 */
using Aladdin.HASP.EnvelopeRuntime;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Installation;
using ValmeDor.LicenseMonitor;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Subclasses supply the actual purchase pricing by overriding CalcPurchasePrice; the base
    /// class keeps the shared pipeline, totals and message gathering.
    /// </summary>
    public abstract class HeatExchanger
    {
        protected HeatExchanger()
        {
            // The handler is attached to a process-wide singleton event, so it is detached again
            // at the end of RunCalcs.
            EnvelopeRuntimeEvent.Instance.Notification += OnLicenseFailed;
            this.Installation = new InstallationScope(this);
        }

        /// <summary>
        /// The warning is added only while IsLicenseValid is still true, so repeated failures add
        /// one message and the flag stays false afterwards.
        /// </summary>
        private EnvelopeRuntimeStatus OnLicenseFailed(int haspStatus)
        {
            if (IsLicenseValid)
                this.Messages.Warning.Add("License check failed.");
            this.IsLicenseValid = false;
            return EnvelopeRuntimeStatus.EnvelopeRequired;
        }

        public string Id { get; set; }
        public string ItemNo { get; set; }
        public WeightMarkupFactors WeightMarkupFactors { get; } = new WeightMarkupFactors();
        public double PurchasePriceEscalationFactor { get; set; } = 1;

        public GHG_Emissions GHG_Emissions { get; } = new GHG_Emissions();

        /// <summary>
        /// Divisor for every per-exchanger property; it is read as a double, so those divisions are
        /// floating-point.
        /// </summary>
        internal int ExchCount { get; set; } = 1;
        public int ExchInSeries { get; set; } = 1;
        public int ExchInParallel { get; set; } = 1;

        public PlantSite PlantSite { get; } = new PlantSite();
        public ExternalLoads ExternalLoads { get; } = new ExternalLoads();
        public ShopSite ShopSite { get; } = new ShopSite();
        public CodeContext CodeContext { get; } = new CodeContext();
        public double EvaluationPeriodYears { get; set; }
        public double? OperatingCost { get; set; }
        public InstallationScope Installation { get; }

        public bool IsLicenseValid { get; internal set; } = true;

        public double? TotalCost { get; internal set; }

        public bool IncludeHeatExchangerPrice { get; set; } = true;
        public bool IncludeOperatingCost { get; set; }
        public bool IncludeInstallationCost { get; set; } = true;
        public List<JoiningWeldBase> Welds { get; set; } = new List<JoiningWeldBase>();
        public List<WeldOverlay> WeldOverlays { get; set; } = new List<WeldOverlay>();

        public double MinimumComponentThickness { get; set; } = 0.25;
        public bool UseSingleThread { get; set; } = true;

        public double? EmptyWeightPerExch
        {
            get
            {
                double? empty = EmptyWeightTotal;
                double exch = ExchCount;
                return empty / exch;
            }
        }

        public double? EmptyWeightTotal
        {
            get
            {
                // LINQ Sum over nullable values skips nulls and yields 0 for an empty list, so
                // parts without weights add nothing rather than making the total null.
                double? parts = this.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightFinishedTotalMinusNozzleHoles);
                // User-defined parts use their finished weight and fall back to the rough weight
                // when no finished weight is given.
                double? userDefinedParts = this.UserDefinedParts.Sum(x => x.FinishedWeightPerUnit ?? x.RoughWeightPerUnit);
                double? empty = parts + userDefinedParts;
                double marginEmpty = this.WeightMarkupFactors.Empty;

                // Example: parts 9000 plus user-defined parts 1000 with an Empty factor of 1.1
                // give 11000.
                return empty * marginEmpty;
            }
        }

        public double? RoughWeightTotal
        {
            get
            {
                double? parts = this.Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightRoughTotal);
                // For rough weight the larger of finished and rough weight is taken for each
                // user-defined part.
                double userDefinedParts = this.UserDefinedParts.Sum(x => OptimizerMath.Max(x.FinishedWeightPerUnit, x.RoughWeightPerUnit));

                return parts + userDefinedParts;
            }
        }

        public double? HydrotestWeightPerExch
        {
            get
            {
                double? hydrotest = this.HydrotestWeightTotal;
                double exch = ExchCount;
                return hydrotest / exch;
            }
        }

        public double? HydrotestWeightTotal
        {
            get
            {
                double? empty = this.EmptyWeightTotal;
                double? hydrotestVolume = HydrotestVolumeTotal;
                // Water density in pounds per cubic inch, about 0.0361, so 1000 cubic inches of
                // test water add about 36.13 pounds.
                double waterDensity = 36.127292000084 / 1000;    // pounds/cubic inch
                // If HydrotestVolumeTotal is null, the product is null and so is the whole
                // hydrotest weight.
                double? hydrotestMaxWeight = hydrotestVolume * waterDensity;
                double? hydrotestTotal = empty + hydrotestMaxWeight;
                double marginHydrotest = this.WeightMarkupFactors.Hydrotest;
                return hydrotestTotal * marginHydrotest;
            }
        }

        public double? HydrotestVolumeTotal { get; set; }

        public double? BundleWeightPerExch
        {
            get
            {
                double? bundle = BundleWeightTotal;
                double exch = ExchCount;
                return bundle / exch;
            }
        }

        public virtual double? BundleWeightTotal { get; set; }

        /// <summary>
        /// The kind of exchanger in a few words, used to label summary lines such as freight.
        /// </summary>
        public virtual string ToShortString()
        {
            return "Heat Exchanger";
        }

        public double? PurchasePriceTotal
        {
            get
            {
                // Returns null when the price is excluded; PurchasePricePerExch then also returns
                // null, and TotalCost counts it as 0.
                if (!this.IncludeHeatExchangerPrice)
                    return null;

                double? price = this.PurchasePriceTotalLessMarkups;
                double adjust = this.PurchasePriceEscalationFactor;
                // Example: 100000 before markups times an escalation factor of 1.05 gives 105000.
                return price * adjust;
            }
        }

         public double? PurchasePriceTotalLessMarkups { get; internal set; }

        public double? PurchasePricePerExch
        {
            get
            {
                double? price = this.PurchasePriceTotal;
                double exch = ExchCount;
                return price / exch;
            }
        }

        public List<OperatingEvent> OperatingEvents { get; } = new List<OperatingEvent>();
        public Schedule Schedule { get; } = new Schedule();
        public List<Activity> Activities { get; } = new List<Activity>();
        public List<Activity> CustomizedActivities { get; } = new List<Activity>();
        public List<UserDefinedActivity> UserDefinedActivities { get; } = new List<UserDefinedActivity>();
        public List<Part> Parts { get; } = new List<Part>();
        public List<Part> CustomizedParts { get; set; } = new List<Part>();
        public List<UserDefinedPart> UserDefinedParts { get; } = new List<UserDefinedPart>();

        public Messages Messages { get; } = new Messages();

        public bool DesignSmallNozzlesAsLWN { get; set; } = true;

        /// <summary>
        /// A shop site with no labor rate is priced at a rate of 0.
        /// </summary>
        internal double LaborRate => this.ShopSite.LaborRate ?? 0;

        public event EventHandler CalcFinished;
        public SpreadsheetCalcWorkbook SpreadsheetCalcWorkbook { get; set; } = null;
        protected HashSet<Material> ExchMaterials { get; set; } = null;

        public static LicenseManager LicenseManager { get; set; } = new LicenseManager();

        public double? LaborPricePerExch { get; set; }
        public double? MaterialPricePerExch { get; set; }

        /// <summary>
        /// Re-enables warnings on pipeline and exchanger materials, then scales each exchanger
        /// material's prices by its shop factor; ExchMaterials must be set before this runs, since
        /// it is iterated directly.
        /// </summary>
        internal void SetupMaterials()
        {
            foreach (var pipeline in this.Installation.Piping.Pipelines)
            {
                if (pipeline.Material != null)
                    pipeline.Material.SuppressWarnings = false;
            }

            foreach (Material mat in ExchMaterials)
            {
                if (mat != null)
                    mat.SuppressWarnings = false;
            }

            foreach (Material mat in ExchMaterials)
            {
                if (mat != null)
                {
                    double factor = mat.GetShopScalingFactor(this.ShopSite);
                    mat.ScalePrices(factor);
                }
            }
        }

        /// <summary>
        /// The base implementation prices nothing; PurchasePriceTotalLessMarkups keeps whatever
        /// value it already has.
        /// </summary>
        internal virtual void CalcPurchasePrice()
        {
        }

        /// <summary>
        /// Each event is calculated against this exchanger before the sum, so the sum reads freshly
        /// computed TotalCost values.
        /// </summary>
        internal void CalcOperatingCost()
        {
            foreach (var opEvent in this.OperatingEvents)
            {
                opEvent.Calculate(this);
            }

            this.OperatingCost = this.OperatingEvents.Sum(x => x.TotalCost);
        }

        internal virtual void CalcInstallationCost()
        {
            // The flag is checked here as well as in RunCalcs, so an override that calls the base
            // still honours it.
            if (this.IncludeInstallationCost)
                this.Installation.CalculatePrices();
        }

        /// <summary>
        /// Back-references are set before any pricing, because pipelines and user-defined parts are
        /// later calculated with this exchanger as context.
        /// </summary>
        internal virtual void Initialize()
        {
            foreach (var pipeline in this.Installation.Piping.Pipelines)
            {
                pipeline.HeatExch = this;
            }

            foreach (UserDefinedPart part in this.UserDefinedParts)
            {
                part.HeatExch = this;
            }
        }

        private void RunCalcs()
        {
            // A missing license only adds a warning; the calculation continues.
            if (!HeatExchanger.LicenseManager.IsLicenseAvailableFast())
                this.Messages.Warning.Add("License for ValmeDor is missing.  Reconnect the HASP device if it has been disconnected..");

            Validator.ValidateInput(this);

            this.Initialize();

            // Each pricing step is skipped once the messages report a cancellation, so later steps
            // never run on an input the earlier ones rejected.
            if (!this.Messages.IsCalcCancelled)
                this.CalcPurchasePrice();

            if (!this.Messages.IsCalcCancelled && this.IncludeInstallationCost)
                this.CalcInstallationCost();

            if (!this.Messages.IsCalcCancelled && this.IncludeOperatingCost)
                this.CalcOperatingCost();

            // Emissions and output validation run whether or not the calc was cancelled.
            this.GHG_Emissions.CalculateEmissions(this);

            Validator.ValidateOutput(this);

            // UnionWith merges material messages into the exchanger's sets, so a message repeated
            // by several materials appears once.
            foreach (var pipeline in this.Installation.Piping.Pipelines)
            {
                if (pipeline.Material != null)
                {
                    this.Messages.Informative.UnionWith(pipeline.Material.InformativeMsgs);
                    this.Messages.Warning.UnionWith(pipeline.Material.WarningMsgs);
                }
            }

            foreach (Material mat in ExchMaterials)
            {
                if (mat != null)
                {
                    this.Messages.Informative.UnionWith(mat.InformativeMsgs);
                    this.Messages.Warning.UnionWith(mat.WarningMsgs);
                }
            }

            foreach (var part in this.Parts)
            {
                // Deficiency checks run first so that the messages they raise are included in the
                // copy below.
                part.CheckForDeficiencies();
                this.Messages.Design.UnionWith(part.Messages.Design);
                this.Messages.Informative.UnionWith(part.Messages.Informative);
                this.Messages.Warning.UnionWith(part.Messages.Warning);
                this.Messages.InvalidInput.UnionWith(part.Messages.InvalidInput);
                this.Messages.Code.UnionWith(part.Messages.Code);
            }

            // Detaches the license handler subscribed in the constructor once the calc has
            // finished.
            EnvelopeRuntimeEvent.Instance.Notification -= OnLicenseFailed;
        }

        private void SetupCalcOutput()
        {
            // Missing cost components count as 0; example: purchase 50000, no operating cost and
            // installation 20000 give 70000.
            this.TotalCost = (this.PurchasePriceTotal ?? 0) +
                        (this.OperatingCost ?? 0) +
                        (this.Installation.TotalInstallationCost ?? 0);

            // A cancelled calc reports no prices at all, overriding the total just computed.
            if (this.Messages.IsCalcCancelled)
            {
                this.PurchasePriceTotalLessMarkups = null;
                this.OperatingCost = null;
                this.TotalCost = null;
            }

            OnCalcFinished();
        }

        public virtual void RunCalculations()
        {
            // The exception filter adds a warning and rethrows only when no debugger is attached;
            // with one attached the exception passes straight through. In both cases the finally
            // block still totals the costs and raises CalcFinished.
            try
            {
                RunCalcs();
            }
            catch (Exception ex) when (!Debugger.IsAttached)
            {
                this.Messages.Warning.Add("An unexpected calculation error has occured. " + ex.Message);
                throw;
            }
            finally
            {
                SetupCalcOutput();
            }
        }

        protected virtual void OnCalcFinished()
        {
            // Subscribers receive null event arguments, not EventArgs.Empty.
            CalcFinished?.Invoke(this, null);
        }
    }
}
