/*
 * Models one cylindrical shell course of a heat exchanger. It sizes the cylinder's diameter and
 * wall thickness, chooses pipe or plate construction, splits the cylinder into orderable sections,
 * and derives weight, cost, area, volume and purchase text. CalcWeight drives the sequence:
 * CalcThickness runs first and may call CalcProductForm and CalcAllowableStress, and it calls
 * itself again after forcing plate. CalcCylinderSections, the internal MAWP calc, the seam count
 * and the weights follow, and CalcCost prices from the rough weight. Diameters and thickness each
 * resolve through a priority chain of user value, calculated value, then estimate. The
 * inside-diameter input and outside-diameter hold clear each other so only one can be set.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.PipingParts;
using ValmeDor.Data;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;

namespace ValmeDor.Calc.ShellTubeParts
{
    /// <summary>
    /// Implements the paint, volume, nozzle neck, lining, axial length and wind/earthquake
    /// interfaces; the matching members are the area, volume, diameter and load properties below.
    /// </summary>
    public class Cylinder : WeldedCodePart, IPaintable, IInternalVolume, INozzleNeck, ILinable, IAxialLength, IWindAndEarthquakeLoadPart
    {

        #region Backing fields with user behavior

        /// <summary>
        /// Backing store for InsideDiameter_Input; its setter clears the outside-diameter hold.
        /// </summary>
        private double? _insideDiameterHold;
        /// <summary>
        /// Backing store for OutsideDiameterHold; its setter clears the inside-diameter input.
        /// </summary>
        private double? _outsideDiameterHold;

        #endregion


        /// <summary>
        /// ASME VIII-1 UG-27
        /// </summary>
        public double? InternalPressureThicknessWithoutTolerance => CylinderMinimumThicknessCodeCalc.InternalPressureThicknessWithoutTolerance;

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same CylinderSections,
        /// MirroredCylinders and code-calc object instances as the original.
        /// </summary>
        public Cylinder GetMemberwiseClone() => (Cylinder)MemberwiseClone();

        /// <summary>
        /// Pipe product form buys pipe; anything else is plate, bought as a rolled cylinder or as
        /// flat plate depending on the shop configuration.
        /// </summary>
        public override PartProcurementForm ProcurementForm
        {
            get
            {
                if (ProductForm == ProductForm.Pipe)
                    return PartProcurementForm.Pipe;
                
                return ShopConfiguration.CylinderProcurementForm == RolledPartProcurementForm.Rolled ? PartProcurementForm.RolledCylinder : PartProcurementForm.RectangularPlate;
            }
        }


        public double? InsideDiameterEstimated { get; set; }
        public double? InsideDiameterCalculated { get; private set; }


        /// <summary>
        /// User input wins, then the value from CalcThickness, then the constructor estimate; e.g.
        /// input null, calculated 23.25 and estimate 24 give 23.25.
        /// </summary>
        public double? InsideDiameter => InsideDiameter_Input ?? InsideDiameterCalculated ?? InsideDiameterEstimated;
        /// <summary>
        /// With no hold, OD is ID plus two walls: ID 24 and thickness 0.5 give 25. The result is
        /// null if either operand is null.
        /// </summary>
        public double? OutsideDiameter => OutsideDiameterHold ?? InsideDiameter + 2 * Thickness;
        public double? BaseOutsideDiameter => OutsideDiameter;

        public double? ThicknessInternalHold { get; set; }
        /// <summary>
        /// Order of precedence is the user thickness, then an internal hold, then the value from
        /// CalcThickness.
        /// </summary>
        public override double? Thickness => ThicknessInput ?? ThicknessInternalHold ?? ThicknessCalc;
        /// <summary>
        /// For a weld overlay lining the diameter is measured to the base metal, so ID 24 with a
        /// 0.125 overlay gives 24.25; other linings leave the ID unchanged.
        /// </summary>
        public double? InsideDiameterExcludingOverlay =>
            Lining.Material == null ? InsideDiameter :
            (Lining.IsTypeWeldOverlay ? InsideDiameter + 2 * Lining.NominalThickness : InsideDiameter);
        /// <summary>
        /// When a lining material exists, its cut-back thickness replaces the corrosion allowance
        /// in every code, weight and volume formula that uses this property.
        /// </summary>
        public double? CorrosionAllowanceForCodeCalcs => Lining?.Material == null ? CorrosionAllowance : Lining.CutBackThickness;
        public double? LiningCutBackThickness => Lining?.Material == null ? (double?)null : Lining.CutBackThickness;


        #region IAxialLength Members

        public double? AxialLength => Length;

        #endregion

        #region Backing Field Based Properties

        [Input(UIPage =InputPage.Optimization, Category = "Size", Unit = UnitType.Distance )]
        public double? InsideDiameter_Input
        {
            // The setter only clears the outside-diameter hold when a non-null value is assigned;
            // assigning null leaves the hold as it was.
            get { return _insideDiameterHold; }
            set
            {
                _insideDiameterHold = value;
                //Set other to null so they both can't be specified
                if (value != null && OutsideDiameterHold != null)
                    OutsideDiameterHold = null;
            }
        }

        [Input(UIPage =InputPage.Optimization, Category = "Size", Unit = UnitType.Distance )]
        public double? OutsideDiameterHold
        {
            get { return _outsideDiameterHold; }
            set
            {
                // Assigning a non-null hold removes the inside-diameter input, so OutsideDiameter
                // then comes from the hold and InsideDiameter falls back to its calculated or
                // estimated value.
                _outsideDiameterHold = value;
                if (value != null && InsideDiameter_Input != null)
                    InsideDiameter_Input = null;
            }
        }


        /// <summary>
        /// Order Length = Length + AdditionalLength
        /// </summary>
        public double AdditonalOrderLength { get; set; }

        #endregion


        #region Calculated Properties

        //For rolled cans, this is the X-section plate size
        public double? PlateOrderWrapLength => OptimizerMath.RoundEighthUp(Math.PI * (BaseOutsideDiameter - Thickness) + ShopConfiguration.PlateWrapAdder);
        /// <summary>
        /// Length that is actually ordered: finished length, any extra order length, plus the plate
        /// adder for plate or the pipe adder for every other form. PlateOrderWrapLength above uses
        /// the mean circumference, e.g. OD 25 and thickness 0.5 give π × 24.5 ≈ 76.97 before the
        /// wrap adder and rounding.
        /// </summary>
        public double? OrderTotalLength => Length + AdditonalOrderLength + (ProductForm == ProductForm.Plate ? ShopConfiguration.PlateLengthAdder : ShopConfiguration.PipeLengthAdder);


        public double? TEMAMinimumThickness { get; set; }
        public double? IOGPMinimumThickness { get; set; }
        /// <summary>
        /// Null when the minimum-thickness calc has not produced a value.
        /// </summary>
        public override double? InternalPressureThickness => CylinderMinimumThicknessCodeCalc?.InternalPressureThickness;




        //UG-28 and UG-37
        public double? Length
        {
            // A user length hold overrides the calculated length.
            get { return LengthHold ?? LengthCalc; }
        }
        public double? LengthCalc { get; set; }
        public double? LengthHold {get; set;}
        /// <summary>
        /// A user hold overrides the width chosen by CalcCylinderSections, and while a hold is set
        /// that method cannot change the effective width.
        /// </summary>
        public double? SectionMaximumWidth => SectionMaximumWidthHold ?? SectionMaximumWidthCalc;
        public double? SectionMaximumWidthCalc { get; private set; }                       
        public double? SectionMaximumWidthHold { get; set; }




        //The length of the cylinder minus the length of the nozzle openings.  This is to account for the reality that the OD of the can 
        //is susceptible to stress from external pressure, but the nozzles are not.  Actually, this calc was developed based on code UG-28
        //subsection (h)
        public double LengthInsideAttachedParts { get; set; }
        internal bool PurchaseTwoParts { get; set; }
        internal TemaClass TemaClass { get; set; }
        public bool IsTooLongForWeldeOverlay { get; set; }
        public bool IsThicknessOutsideB36 { get; set; }
        public bool IsWeldedToTubesheet { get; set; }
        /// <summary>
        /// Pipe keeps only PipeTolerance of its nominal wall before the allowance is removed: 0.5 ×
        /// 0.875 − 0.125 = 0.3125. Plate uses the nominal wall minus the allowance.
        /// </summary>
        public double? MinimumThicknessCorroded =>
            ProductForm == ProductForm.Pipe
            ? (Thickness * PipeTolerance) - CorrosionAllowanceForCodeCalcs
            : Thickness - CorrosionAllowanceForCodeCalcs;
        /// <summary>
        /// Outer diameter grows by insulation on both sides, then the multiplier applies: (25 + 2 ×
        /// 2) × 1.2 = 34.8.
        /// </summary>
        public double? WindDiameterIncludingMultiplier =>
            (OutsideDiameter + 2 * InsulationThickness) * WindDiameterMultiplier;
        public double? InsulationThickness { get; set; }
        /// <summary>
        /// lbs/in^3
        /// </summary>
        public double? InsulationDensity { get; set; }



        /// <summary>
        /// Annulus area of the insulation ring times length times density, giving weight in the
        /// density's units per cubic inch.
        /// </summary>
        public double? InsulationWeight =>
        Math.PI / 4
        * (((OutsideDiameter + 2 * InsulationThickness)).Square() - OutsideDiameter.Square())
        * Length * InsulationDensity;
        /// <summary>
        /// Silhouette area for wind: length times the multiplied wind diameter.
        /// </summary>
        public double? ProjectedWindArea => Length * WindDiameterIncludingMultiplier;
        /// <summary>
        /// Virtual so derived parts can supply a different efficiency; the default is the
        /// circumferential joint efficiency.
        /// </summary>
        public virtual double? TensileJointEfficiency => JointEfficiencyCircum;
        public double? MetalAreaNew { get; private set; }
        public double? MetalAreaCor { get; private set; }

        /// <summary>
        /// Copies user overrides from UserCustomizedPart when it is a Cylinder. Thickness and the
        /// two diameters only replace local values when the user value is non-null. LengthHold and
        /// SectionMaximumWidthHold are always copied, so a null user value clears them. The OD hold
        /// is applied after the ID input, so when it is non-null its setter removes the ID input.
        /// </summary>
        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();

            if (!(this.UserCustomizedPart is Cylinder part)) return;

            ThicknessInput = part.ThicknessInput ?? ThicknessInput;
            LengthHold = part.LengthHold;
            InsideDiameter_Input = part.InsideDiameter_Input ?? InsideDiameter_Input;
            OutsideDiameterHold = part.OutsideDiameterHold ?? OutsideDiameterHold;
            this.SectionMaximumWidthHold = part.SectionMaximumWidthHold;
        }

        #endregion

        #region Display Methods

        /// <summary>
        /// The pipe OD text is computed from ID plus two walls rather than from
        /// OutsideDiameterHold; values are converted to millimetres with no decimals.
        /// </summary>
        public override string MetricFinishedDimensions =>
            (ProductForm == ProductForm.Pipe
            ? (InsideDiameter + 2 * Thickness).ToMm(0) + " O.D. PIPE"
            : InsideDiameter.ToMm(0) + " I.D. R & W CYL.")
            + " x " + Thickness.ToMm(0) + " THK. x " + Length.ToMm(0) + " LG."
            + this.Lining.ShortDescription;

        /// <summary>
        /// Pipe values are rounded to three decimals with a missing ID or thickness treated as 0;
        /// rolled cylinders use ToInch formatting instead.
        /// </summary>
        public override string UsFinishedDimensions =>
            (ProductForm == ProductForm.Pipe
            ? $"{Math.Round((InsideDiameter.GetValueOrDefault(0) + (2 * Thickness.GetValueOrDefault(0))), 3)}\" O.D. PIPE"
            : InsideDiameter.ToInch() + " I.D. R & W CYL.")
            + " x " + (ProductForm == ProductForm.Pipe ? Math.Round(Thickness.GetValueOrDefault(0), 3).ToString() + "\"" :
            Thickness.ToInch()) + " THK. x " + Length.ToInch() + " LG."
            + this.Lining.ShortDescription;

        /// <summary>
        /// The u flag selects US units for every ToLength call. Each procurement form has its own
        /// layout, and any form not listed returns null.
        /// </summary>
        public override string GetProcurementDescription(bool u)
        {
            if (ProcurementForm == PartProcurementForm.Pipe)
            {
                return $"{BaseOutsideDiameter.ToLength(u)} O.D. PIPE x {Thickness.ToLength(u)} THK. X {Length.ToLength(u)} LG.";
            }
            if (ProcurementForm == PartProcurementForm.RolledCylinder)
            {
                return
                    $"{InsideDiameter.ToLength(u)} I.D. R & W CYL. x {Thickness.ToLength(u)} THK. x {Length.ToLength(u)} LG." +
                    $"{Lining.ShortDescription} {GetCanWidthCSV(u)}";

                // Appends the order length of each section in parentheses, but nothing when there
                // is exactly one section; CalcCylinderSections must already have filled the list.
                string GetCanWidthCSV(bool usUnits)
                {
                    if (CylinderSections.Count == 1)
                        return null;

                    return "(" + CylinderSections.Select(x => x.OrderLength.ToLength(usUnits)).ToCSV() + ")";
                }
            }
            if (ProcurementForm == PartProcurementForm.RectangularPlate)
            {
                // Describes the flat plate to buy (wrap length × thickness × total order length),
                // then a second line with the rolled size the purchaser must produce.
                return $"{PlateOrderWrapLength.ToLength(u)} x {Thickness.ToLength(u)} THK. x {OrderTotalLength.ToLength(u)} LG." +
                    $"{Lining.ShortDescription} {GetCanWidthCSV(u)}" +
                    $"\n(PURCHASER TO ROLL TO {InsideDiameter.ToLength(u)} I.D. CYL. x {Thickness.ToLength(u)} THK. x {Length.ToLength(u)} LG.{Lining.ShortDescription})";

                // Same section list helper as the rolled branch; each local function is visible
                // only inside its own branch.
                string GetCanWidthCSV(bool usUnits)
                {
                    if (CylinderSections.Count == 1)
                        return null;

                    return "(" + CylinderSections.Select(x => x.OrderLength.ToLength(usUnits)).ToCSV() + ")";
                }
            }
            return null;
        }

        public CylinderInternalMAWPCodeCalc CylinderInternalMAWPCodeCalc { get; } = new CylinderInternalMAWPCodeCalc();
        /// <summary>
        /// Created once per cylinder and reused across runs; CalcThickness points it back at this
        /// cylinder before each use.
        /// </summary>
        public CylinderMinimumThicknessCodeCalc CylinderMinimumThicknessCodeCalc { get; } = new CylinderMinimumThicknessCodeCalc();


        public ExternalPressureCodeCalc MAEP_ExternalPressureCodeCalc { get; } = new ExternalPressureCodeCalc();
        public ExternalPressureCodeCalc LMax_ExternalPressureCodeCalc { get; } = new ExternalPressureCodeCalc();


        //For cut plate shells, there will be 2, the one on the left shell and the mirror
        public List<Cylinder> MirroredCylinders { get; } = new List<Cylinder>();

        /// <summary>
        /// Cleared and rebuilt on every call to CalcCylinderSections.
        /// </summary>
        public List<CylinderSection> CylinderSections { get; } = new List<CylinderSection>();

        //Parameters used for part lists
        internal double MinRolledCylLength { get; set; } = 6;
        /// <summary>
        /// Multiplies the nominal pipe wall in MinimumThicknessCorroded, so 0.875 keeps 87.5% of
        /// it.
        /// </summary>
        internal double PipeTolerance { get; set; } = .875; //Tema has 12.5, 

        public override string Name { get; set; } = "Cylinder";
        public override int? PartCountPerExch { get; set; } = 1;
        /// <summary>
        /// Default factor applied to the insulated diameter in WindDiameterIncludingMultiplier.
        /// </summary>
        public double? WindDiameterMultiplier { get; set; } = 1.2;
        /// <summary>
        /// 20 × 12 = 240, in the same length units as Length.
        /// </summary>
        public double? MaximumPlateLength { get; set; } = 20 * 12;

        #endregion



        #region Constructors

        //Constructor for cylinders that are not headered joined on both ends to head previously defined
        public Cylinder(double nominalInsideDiameter, double desPress, double desTemp,
            Material baseMatName, Lining lining, double corrAllow, HeatExchanger heatExch, double minRolledLength = 12, double? thicknessHold = null,
            bool twoParts = false)
        {
            // The nominal ID becomes only the lowest-priority estimate, and thicknessHold becomes
            // the user thickness that overrides any calculated value.
            ThicknessInput = thicknessHold;
            DesignPress = desPress;
            DesignTemp = desTemp;
            Material = baseMatName;
            CorrosionAllowance = corrAllow;
            this.InsideDiameterEstimated = nominalInsideDiameter;
            //Used for part lot optimization and string property function.
            MinRolledCylLength = minRolledLength;
            Lining = lining;
            HeatExch = heatExch;
            PurchaseTwoParts = twoParts;
            IsAllowedToHaveChildNozzles = true;
        }

        /// <summary>
        /// Leaves all sizes, material, lining and exchanger unset; they must be assigned before
        /// CalcThickness or CalcWeight, which dereference them.
        /// </summary>
        public Cylinder()
        {
            IsAllowedToHaveChildNozzles = true;
        }

        #endregion

        #region Methods


        /// <summary>
        /// Sets ThicknessCalc and InsideDiameterCalculated for plate or pipe construction. Whenever
        /// pipe is rejected it forces plate and calls itself again.
        /// </summary>
        internal override void CalcThickness()
        {
            //Pre code checks that apply to plate and pipe

            CylinderMinimumThicknessCodeCalc.Cylinder = this;

            // Clearing the previous results first keeps a stale calculated ID or thickness from
            // feeding this run's diameter and thickness chains, and user overrides are then
            // re-applied.
            InsideDiameterCalculated = null;
            ThicknessCalc = null;
            SetUserDefinedProperties();
            #region PLATE Thickness

            // Product form is chosen only once; a recursive call after forcing Plate skips this so
            // the forced form is not overwritten.
            if (ProductFormCalc == ProductForm.Unspecified)
                CalcProductForm();

            CalcAllowableStress();

            // Without an allowable stress no thickness can be computed, so ThicknessCalc stays
            // null.
            if (AllowableStressDesign == null)
            {
                HeatExch.Messages.Warning.Add(string.Format("The allowable stress for {0} {1} is undefined.  Specify the code material in the material database.", Material.Name, ProductForm));
                return;
            }

            if (DesignPress > AllowableStressDesign && AllowableStressDesign != null)
                Messages.Code.Add("The design pressure is greater than the allowable stress for " + Name +
                ".  Select a material with a greater allowable stress.");

            // The OD formula is used only when the user fixed the OD; otherwise the ID in effect
            // (input, previous calculation or estimate) drives the pressure thickness.
            if (ProductForm == ProductForm.Plate)
            {
                //Formula UG-28 and UG-27

                //The OD for calcs is based on either the user defined oustide diameter (if specifed), or the estimated largest OD for nested parts, or the very rough estimated ID
                //before ID has been calculted
                if (OutsideDiameterHold != null)
                    this.CylinderMinimumThicknessCodeCalc.CalcPressureThicknessOutsideDiameter(this.BaseOutsideDiameter);
                else
                    this.CylinderMinimumThicknessCodeCalc.CalcPressureThicknessInsideDiameter(this.InsideDiameter);


                // When no ID is known, the ID is backed out of the OD using the current thickness
                // or the pressure thickness, with 0 if all are missing.
                TEMAMinimumThickness = Tema.MinShellThickness(TemaClass, InsideDiameter ?? (BaseOutsideDiameter - 2 * (Thickness ?? CylinderMinimumThicknessCodeCalc.InternalPressureThickness)).GetValueOrDefault(0), Pnumber);
                IOGPMinimumThickness = IOGP_S619.MinShellOrHeadThickness(InsideDiameter ?? BaseOutsideDiameter - 2 * (Thickness ?? CylinderMinimumThicknessCodeCalc.InternalPressureThickness), CorrosionAllowanceForCodeCalcs);

                //From UG-28
                if (CylinderMinimumThicknessCodeCalc.InternalPressureThickness < 0)
                    this.ThicknessCalc = double.PositiveInfinity;


                // Governing thickness is the largest requirement: TEMA 0.375, IOGP 0.25, no
                // exchanger minimum and pressure 0.41 give 0.41, with a missing pressure thickness
                // counted as 0.
                this.ThicknessCalc = Math.Max(OptimizerMath.Max(TEMAMinimumThickness, IOGPMinimumThickness, HeatExch?.MinimumComponentThickness),
                            CylinderMinimumThicknessCodeCalc.InternalPressureThickness ?? 0);

                // The governing value is replaced by the result of
                // PlateHelpers.CommonPlateThickness before the ID is derived from it.
                this.ThicknessCalc = PlateHelpers.CommonPlateThickness(this.ThicknessCalc.Value);

                //InsideDiameter post fabrication, based upon OD - 2 X T based upon calculated plate thickness
                //Thickess used is more than the formula has yields so this will decrease the ID a small amount.
                InsideDiameterCalculated = BaseOutsideDiameter - (Thickness * 2);

                // Runs only after thickness is final, since radiography depends on it.
                CalcRadiographyRequirements();

            }
            #endregion
            #region Pipe Thickness

            if (ProductForm == ProductForm.Pipe)
            {

                // When no OD hold exists, InsideDiameter must have a value, or .Value throws; a
                // null result means no pipe OD matched that ID.
                double? outsideDiameterEstimate = OutsideDiameterHold ?? PipeHelper.GetODFromID(InsideDiameter.Value);

                // Unless the user required pipe, an ID with no pipe OD switches to plate and
                // restarts, and the return stops the pipe branch from continuing.
                if (outsideDiameterEstimate == null && ProductFormInput != ProductForm.Pipe)
                {
                    Messages.Design.Add("The dimensions of '" + Name.ToLower() + "' are outside of the limits of pipe, and will be fabricated from plate.");
                    this.ProductFormCalc = ProductForm.Plate;
                    CalcThickness();
                    return;
                }


                //Formula UG-28 and UG-27
                if (InsideDiameter_Input != null)
                    this.CylinderMinimumThicknessCodeCalc.CalcPressureThicknessInsideDiameter(InsideDiameter);
                else if ((BaseOutsideDiameter ?? outsideDiameterEstimate) != null)
                    this.CylinderMinimumThicknessCodeCalc.CalcPressureThicknessOutsideDiameter(BaseOutsideDiameter ?? outsideDiameterEstimate);
                else
                    this.CylinderMinimumThicknessCodeCalc.CalcPressureThicknessInsideDiameter(InsideDiameter);



                // Same TEMA call with the pipe flag set; here .Value throws if the ID and every
                // thickness source are null.
                TEMAMinimumThickness = Tema.MinShellThickness(TemaClass, InsideDiameter ?? (BaseOutsideDiameter - 2 * (Thickness ?? CylinderMinimumThicknessCodeCalc.InternalPressureThickness)).Value, Pnumber, true);


                IOGPMinimumThickness = IOGP_S619.MinShellOrHeadThickness(InsideDiameter ?? BaseOutsideDiameter - 2 * (Thickness ?? CylinderMinimumThicknessCodeCalc.InternalPressureThickness), CorrosionAllowanceForCodeCalcs);

                // Same largest-of rule as plate, but the pressure thickness must be non-null here.
                var cylindricalThickness = Math.Max(OptimizerMath.Max(TEMAMinimumThickness,
                                        IOGPMinimumThickness,HeatExch?.MinimumComponentThickness), CylinderMinimumThicknessCodeCalc.InternalPressureThickness.Value);

                // Keeps schedules whose OD is within 1% of the estimate and whose wall meets the
                // user thickness or the required one, then takes the largest ID, i.e. the thinnest
                // qualifying wall. With estimate 24, a 24 OD pipe with a 0.5 wall passes a 0.41
                // requirement. A null estimate divides by −1, so nothing matches.
                var selectedPipe = RefData.B36_10PipeScheduleList
                    .Where(x => Math.Abs((double)x.OD / (outsideDiameterEstimate ?? -1) - 1) < 0.01 // 1% tolerance
                        && (x.OD - x.ID) / 2 >= (ThicknessInput ?? cylindricalThickness))
                    .OrderByDescending(x => x.ID)
                    .FirstOrDefault();

                // No schedule fits: unless pipe was required, this is flagged and plate is used
                // instead.
                if (ProductFormInput != ProductForm.Pipe && selectedPipe == null)
                {
                    this.IsThicknessOutsideB36 = true;
                    Messages.Design.Add("The dimensions of '" + Name.ToLower() + "' are outside of the limits of pipe, and will be fabricated from plate.");
                    this.ProductFormCalc = ProductForm.Plate;
                    CalcThickness();
                    return;
                }

                // User-required pipe with no matching schedule keeps the raw pressure thickness,
                // and the ID is only derived if an OD is known.
                if (selectedPipe == null)
                {
                    ThicknessCalc = this.CylinderMinimumThicknessCodeCalc.InternalPressureThickness;
                    if (BaseOutsideDiameter != null) InsideDiameterCalculated = BaseOutsideDiameter - (Thickness * 2);
                }
                else
                {
                    //InsideDiameter post fabrication, based upon OD - 2 X T based upon calculated plate thickness                
                    this.ThicknessCalc = (selectedPipe.OD - selectedPipe.ID) / 2;
                    // Thickness here still prefers ThicknessInput or the internal hold over the
                    // schedule wall just assigned.
                    InsideDiameterCalculated = selectedPipe.OD - (Thickness * 2);
                    // Compares the pipe ID with the estimate. With an estimate of 22.5 and a pipe
                    // ID of 23.25 the gap is 0.75, above 0.5, so plate is forced unless pipe was
                    // required. Gaps between 0.01 and 0.5 only add a notice.
                    double difference = Math.Abs((InsideDiameterEstimated ?? 0) - (double)InsideDiameterCalculated);
                    if (InsideDiameterEstimated != null)
                    {
                        //If the pipe is more than 1/2" bigger than estimated, there is a big problem
                        if (difference > 0.5 && ProductFormInput != ProductForm.Pipe)
                        {
                            Messages.Design.Add("The '" + Name.ToLower() + "' inside diameter of " + InsideDiameterEstimated.ToInchesAndMm(0) +
                                " does not match the inside diameter required for pressure " + InsideDiameterCalculated.ToInchesAndMm(0)
                                + " .  Estimate is based on rolled and welded plate.  Revise the inside diameter or cylinder product form is pipe construction is required.");
                            this.ProductFormCalc = ProductForm.Plate;
                            CalcThickness();
                            return;
                        }
                        if (difference > 0.01)
                            Messages.Design.Add("The '" + Name.ToLower() + "' inside diameter was set to " + selectedPipe.ID.ToInchesAndMm(0) + " for pipe fabrication.");
                    }
                }

                // Reached only when pipe construction stands.
                CalcRadiographyRequirements();
            }
            #endregion
        }


        /// <summary>
        /// RT1 need comes from P-number, group and thickness (0 when unknown), and the message is
        /// raised only when thickness is known and radiography is not already 100%.
        /// </summary>
        internal override void CheckForDeficiencies()
        {
            IsRT1RequiredPerUCS57 = WeldFactory.IsFullXrayRequired(Pnumber, GroupNumber, Thickness.GetValueOrDefault());

            if (IsRT1RequiredPerUCS57.GetValueOrDefault()
                && Thickness != null
                && Radiography != RadiographyRequirement.OneHundredPercent)
            {
                Messages.Code.Add("100% radiography (RT1) is required for the '" + Name.ToLower() + "' per ASME Code Section VIII, Div 1 - UCS-57.");
            }
        }

        /// <summary>
        /// Stresses are taken at the design temperature and at 100.
        /// </summary>
        internal void CalcAllowableStress()
        {
            //Allowable Stress
            //If a P/NF combination doesn't exist in table an error message is raised
            AllowableStressDesignCalc = GetAllowStress(DesignTemp);
            AllowableStressAtmCalc = GetAllowStress(100);
        }

        //Shell is pipe unless otherwise user defined or override allows for plate only.
        private void CalcProductForm()
        {
            // Pipe only if a size is commonly stocked and the lining does not force plate;
            // otherwise plate.
            ProductFormCalc = IsPipeCommonlyAvailable(InsideDiameter, BaseOutsideDiameter, IsLowAlloy, Pnumber)
                && !IsPlateRequiredForCladding() ? ProductForm.Pipe : ProductForm.Plate;

            // A lined pipe can only be lined by weld overlay, so the calculated overlay flag is
            // set.
            if (this.ProductForm == ProductForm.Pipe)
            {
                if (this.Lining?.Material != null)
                {
                    this.Lining.IsTypeWeldOverlayCalc = true;
                }
            }

            //Setting lining to IsTypeWeldOverlayCalc - true.  This is NOT a user defined property.  Specifing a ProductForm.Plate construction, does not change the Lining property of IsTypeWeldOverlayInput
            //Setting this flag to true is added into the lining and plate order length because of the additional expense.
            if (InsideDiameter <= 23.75 || BaseOutsideDiameter <= 24)
            {
                // Small diameters are also overlaid for plate construction, except when the
                // cylinder is too long for overlay or is flagged reactive.
                if (this.Lining?.Material != null && !IsTooLongForWeldeOverlay && !IsReactiveMetal)
                {
                    this.Lining.IsTypeWeldOverlayCalc = true;
                }
            }
        }


        /// <summary>
        /// Up to 23.75 ID or 24 OD, pipe counts as available only for low alloy or P-number "8"; up
        /// to 8.375 ID or 8.625 OD it is available for any material. ID 12 carbon steel therefore
        /// returns false. Null diameters fail every comparison.
        /// </summary>
        private bool IsPipeCommonlyAvailable(double? insideDiameter, double? outsideDiameter, bool isLowAlloy, string pNumber)
        {
            if (insideDiameter <= 23.75 || outsideDiameter <= 24)
            {
                //A low alloy liner pipe may be available
                if (isLowAlloy || pNumber == "8")
                    return true;
            }

            if (insideDiameter <= 8.375 || outsideDiameter <= 8.625)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cladding needs plate when the part is too long for overlay or the lining material is
        /// reactive; an unlined part never does.
        /// </summary>
        private bool IsPlateRequiredForCladding()
        {
            if (this.Lining?.Material == null)
                return false;

            if (IsTooLongForWeldeOverlay
                || (this.Lining.Material?.IsReactiveMetal ?? false))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Can be used for structural steel shells, Plate, or rolled products
        /// </summary>
        public void CalcCylinderSections()
        {
            // Null, negative or infinite lengths leave the existing sections untouched.
            if (Length < 0 || Length == double.PositiveInfinity || Length == null) return;

            double? maximumShellLength = this.OrderTotalLength;
            // Default widths are 120 for P-number "1" plate, 96 for other plate and 480 for other
            // forms.
            SectionMaximumWidthCalc = ProductForm == ProductForm.Plate ? Pnumber == "1" ? 120 : 8 * 12 : 480;
            // Count is the ceiling of order length over width. Order length 250 with width 120
            // gives 3; with Length 245 the last piece would be 245 − 240 = 5, under 24. With no
            // width hold the width drops to 96, giving 3 sections and a last piece of 53.
            int multiples = (int)Math.Ceiling(maximumShellLength.Value / (double)SectionMaximumWidth);

            //Original code yields a remainder shell that is less than 24 inches.  We will need to redo this for table/ common lengths
            if (Length - (multiples - 1) * SectionMaximumWidth < 24 && SectionMaximumWidthHold == null)
            {
                //For beauty's sake, set the remainder length equal to the module length
                SectionMaximumWidthCalc = 8 * 12;
                multiples = (int)Math.Ceiling(maximumShellLength.Value / (double)SectionMaximumWidth);
            }

            // Every section but the last gets the full width; the last takes the remainder.
            this.CylinderSections.Clear();
            for (int i = 0; i < multiples - 1; i++)
            {
                CylinderSections.Add(new CylinderSection() { Cylinder = this, Length = SectionMaximumWidth, OrderLength = SectionMaximumWidth });
            }

            // For rolled cylinders only, the last section's order length also carries the order
            // adders; other forms order the finished remainder.
            this.CylinderSections.Add(new CylinderSection()
            {
                Cylinder = this,
                Length = Length - (multiples - 1) * SectionMaximumWidth,
                OrderLength =
                ProcurementForm == PartProcurementForm.RolledCylinder
                    ? maximumShellLength - (multiples - 1) * SectionMaximumWidth
                    : Length - (multiples - 1) * SectionMaximumWidth
            });

            // Multiple sections get numbered names; a single section reuses the cylinder name.
            if (CylinderSections.Count > 1)
                for (int i = 0; i < CylinderSections.Count; i++)
                {
                    CylinderSections[i].Name = $"{Name} - Section {i + 1}";
                }
            else
            {
                CylinderSections[0].Name = this.Name;
            }
        }



        /// <summary>
        /// Depends on the thickness and sections computed at its start, since MAWP, seams and
        /// weights all read them.
        /// </summary>
        internal override void CalcWeight()
        {
            //Geometry needs calced first for stress calcs
            CalcThickness();

            CalcCylinderSections();

            this.CylinderInternalMAWPCodeCalc.SetupCalc(this);
            this.CylinderInternalMAWPCodeCalc.RunCalcs();
            if (ProductForm == ProductForm.Pipe)
                LongSeamCountCalc = 0;
            else if (ProductForm == ProductForm.Plate)
            {
                // Seams scale with mean diameter: ID 96 and OD 97 give floor(96.5 / 76.4) + 1 = 2,
                // and ID 48 with OD 49 gives 1.
                LongSeamCountCalc = (int?)OptimizerMath.Floor((InsideDiameter + OutsideDiameter) / 2 / 76.4) + 1;
            }


            // Annulus area times length times density gives the finished weight.
            WeightFinishedSingleCalc =
                ((OutsideDiameter.Square() - InsideDiameter.Square()) * Math.PI / 4 * (Length) * Material.Density);


            // The corroded bore is enlarged by twice the allowance or lining cut-back before the
            // annulus is taken.
            WeightFinishedSingleCorroded =
                ((OutsideDiameter.Square() - (InsideDiameter + 2 * this.CorrosionAllowanceForCodeCalcs).Square()) * Math.PI / 4 * (Length) * Material.Density);


            // Pipe rough weight scales finished weight by order length over finished length; plate
            // uses the flat wrap plate size times thickness.
            if (ProductForm == ProductForm.Pipe)
                WeightRoughSingleCalc = (WeightFinishedSingle * OrderTotalLength) / Length;//Round Outside Diamter
            if (ProductForm == ProductForm.Plate)
                WeightRoughSingleCalc = ((PlateOrderWrapLength * OrderTotalLength) * Thickness * Material.Density);
        }

        /// <summary>
        /// Pipe priced per weight at the ID (10 if unknown); plate priced through PlateHelpers with
        /// lining and the two-part flag. Other forms leave the cost as it was.
        /// </summary>
        internal override void CalcCost()
        {
            if (this.ProductForm == ProductForm.Pipe)
                CostCalcPerExch = Material.GetPipingMatCost(InsideDiameter.GetValueOrDefault(10)) * WeightRoughPerExch.GetValueOrDefault(0);
            else if (ProductForm == ProductForm.Plate)
                CostCalcPerExch = PlateHelpers.GetPlateCost(Material,
                                        this.Lining,
                                        Thickness.GetValueOrDefault(),
                                        WeightRoughPerExch.GetValueOrDefault(0), PurchaseTwoParts);

        }


        /// <summary>
        /// Outer circumference times the length not covered by attached parts.
        /// </summary>
        public double? PaintingSurfaceAreaSinglePart =>
            Math.PI * BaseOutsideDiameter * (Length - LengthInsideAttachedParts);

        /// <summary>
        /// Bore area times length for the new condition; the corroded volume below widens the bore
        /// by twice the allowance.
        /// </summary>
        public virtual double? InternalVolumeSinglePartNew => Math.PI * InsideDiameter.Square() / 4 * Length;
        public virtual double? InternalVolumeSinglePartCorroded => Math.PI * (InsideDiameter + (2 * CorrosionAllowanceForCodeCalcs)).Square() / 4 * Length;

        #endregion
    }
}
