/*
 * Models one heat-exchanger gasket: its contact-face diameters, thickness, the gasket factors m
 * and y, and the seating widths b0 and b that give the reaction diameter G. Most values come in
 * pairs, where a user Input or Hold value wins over a Calculated one through the ?? operator.
 * SetUserDefinedProperties (called by Initialize) copies those overrides from a customized Gasket.
 * CalcEffectiveAndBasicSeatingWidth must then run before G, b or b0_Calc are read, because it
 * stores the edition that G checks and fills b0_Calc and b. Weight and cost are derived from the
 * contact-face diameters.
 */
using System;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
    {
    public class Gasket : Part, IAxialLength
        {
        public override string MetricFinishedDimensions
            {
            // Both texts read the derived outside diameter, so they depend on N and the inside
            // diameter being set.
            get { return this.OutsideDiameterContactFace.ToMm(0) + " O.D. / " + this.InsideDiameterContactFace.ToMm(0) + " I.D."; }
            }
        public override string UsFinishedDimensions
            {
            get { return this.OutsideDiameterContactFace.ToInch(-1) + " O.D. / " + this.InsideDiameterContactFace.ToInch(-1) + " I.D."; }
            }
        public override PartProcurementForm ProcurementForm
            {
            get { return PartProcurementForm.Gasket; }
            }
        /// <summary>
        /// The value used by CalcCost as the number of gaskets per exchanger.
        /// </summary>
        public override int? PartCountPerExch { get; set; } = 1;    // 2023-07-29, TFS 3968
        public string MaterialTypeGrade { get; set; }    // e.g. solid inlay, 304L SS, 1/16 in
        public FacingSketch Sketch
            {
            // A held sketch overrides the calculated one; the choice of sketch selects the b0
            // formula in both seating-width methods.
            get { return this.FacingSketchHold ?? this.FacingSketchCalculated; }
            }
        public FacingSketch FacingSketchCalculated { get; set; }
        public FacingSketch? FacingSketchHold { get; set; }
        public GasketColumn Column    // 2023-11-29, TFS 4012
            {
            // Column only changes the b0 formula for Sketch2 to Sketch5 in the edition-2023 path.
            get { return this.ColumnHold ?? this.ColumnCalculated; }
            }
        public GasketColumn ColumnCalculated { get; set; } = GasketColumn.II;
        public GasketColumn? ColumnHold { get; set; }
        public double? N
            {
            get { return this.N_Input ?? this.N_Calc; }
            }
        public double? N_Input { get; set; }
        public double? N_Calc { get; internal set; }
        /// <summary>
        /// Set only by the seating-width methods, so it stays null until
        /// CalcEffectiveAndBasicSeatingWidth runs with a non-null N.
        /// </summary>
        public double? b { get; private set; }
        public double? b0
            {
            get { return this.b0_Input ?? this.b0_Calc; }
            }
        public double? b0_Input { get; set; }
        public double? b0_Calc { get; private set; }
        // Sections 2.5 & 2.6 of Appendix 2
        public double m
            {
            get { return this.m_Input ?? this.m_Calculated; }    // 2023-01-02
            }
        public double? m_Input { get; set; }
        public double m_Calculated { get; set; } = 3;
        public double y
            {
            get { return this.y_Input ?? this.y_Calculated; }
            }
        public double? y_Input { get; set; }
        public double y_Calculated { get; set; } = 10000;
        public double? w
            {
            get { return this.w_Hold ?? this.w_Calculated; }
            }
        public double? w_Hold { get; set; }
        public double? w_Calculated { get; set; }
        public double? T
            {
            get { return this.T_Input ?? this.T_Calculated; }    // 2023-01-10
            }
        public double? T_Calculated { get; set; } = 0.125;
        public double? T_Input { get; set; }
        public double? tg
            {    // 2023-01-11
            get { return this.T; }
            }
        public double? T_compressed
            {    // 2023-10-31, TFS 3999
            get { return this.T_compressed_Hold ?? this.T_compressed_Calculated; }
            }
        public double? T_compressed_Hold { get; set; }
        public double? T_compressed_Calculated
            {
            // Three quarters of the governing thickness, e.g. T 0.125 gives 0.09375; null when T
            // is null.
            get { return this.T * 0.75; }
            }
        public double? AxialLength
            {    // Used with Dini axial stress equation for exchanger tube sheets.
            get { return this.T_compressed; }
            }
        public double? OutsideDiameterContactFace
            {
            // The outside diameter is derived, not stored: inside diameter 8 and N 1 give 10. It
            // is null if either operand is null.
            get { return this.InsideDiameterContactFace + 2 * this.N; }
            }
        public double? InsideDiameterContactFace
            {
            get { return this.InsideDiameterContactFaceInput ?? this.InsideDiameterContactFaceCalculated; }
            }
        public double? InsideDiameterContactFaceCalculated { get; set; }
        public double? InsideDiameterContactFaceInput { get; set; }
        public bool IsSelfEnergized { get; set; }
        public double? G
            {    // 2023-01-30
            get
                {
                // The edition is the one stored by the last CalcEffectiveAndBasicSeatingWidth
                // call. Before that call, it is the enum's default value.
                if (this.AsmeEdition == AsmeEdition.VIII_2023)
                    {
                    // A null b0 makes this comparison false, so it takes the OD - N branch just
                    // like b0 <= 0.25. Example: OD 10, N 1 and b0 0.2 give G 9.
                    if (!(this.b0 > 0.25))
                        return this.OutsideDiameterContactFace - this.N;
                    // Example: b0 0.5 gives b = 0.5 * Sqrt(0.5) ≈ 0.354, so OD 10 gives G ≈ 9.293.
                    return this.OutsideDiameterContactFace - 2 * this.b;
                    }
                return this.OutsideDiameterContactFace - 2 * this.b;
                }
            }
        public string G_equation
            {    // 2023-01-30
            get
                {
                // Text label that follows the same branches as G, so the two must be changed
                // together.
                if (this.AsmeEdition == AsmeEdition.VIII_2023)
                    {
                    if (!(this.b0 > 0.25))
                        return "Gasket OD - N";
                    return "Gasket OD - 2 * b";
                    }
                return "Gasket OD - 2 * b";
                }
            }
        #region 2021-11-18

        /// <summary>
        /// Width of one rib.
        /// </summary>
        public double? RibWidth
            {
            get { return this.RibWidthInput ?? this.RibWidthCalc; }
            }
        public double? RibWidthCalc { get; internal set; }
        public double? RibWidthInput { get; set; }
        public double? Rib_b
            {
            get { return this.Rib_b_Input ?? this.Rib_b_Calc; }
            }
        public double? Rib_b_Calc
            {
            get
                {
                // Example: rib width 0.25 with the default effectiveness of 0.5 gives 0.125.
                if (this.RibWidth == null || this.RibEffectivnessInput == null) return null;
                return this.RibWidth * this.RibEffectivnessInput;
                }
            }
        public double? Rib_b_Input { get; set; }
        public double? RibLengthCalc
            {
            get
                {
                if (this.RibLengthFactor == null || this.InsideDiameterContactFace == null) return null;
                // With the default factor of 0, the calculated rib length is 0 unless
                // RibLength_Input is given.
                return this.RibLengthFactor * this.InsideDiameterContactFace;
                }
            }
        public double? RibLength
            {
            get { return this.RibLength_Input ?? this.RibLengthCalc; }
            }
        public double? RibLength_Input { get; set; }
        public double? Rib_m
            {
            get    // 2021-11-23
                { return this.Rib_m_Input ?? this.Rib_m_Calc; }
            }
        public double? Rib_m_Input { get; set; }
        public double? Rib_m_Calc { get; internal set; } = 3;    // 2021-11-23, the calc result is used when the user input is not specified.
        public double? Rib_y
            {
            get    // 2021-11-23
                { return this.Rib_y_Input ?? this.Rib_y_Calc; }
            }
        public double? Rib_y_Input { get; set; }
        public double? Rib_y_Calc { get; internal set; } = 10000;    // 2021-11-23, the calc result is used when the user input is not specified.
        public double? RibEffectivnessInput { get; set; } = 0.5;
        public double? RibLengthFactor { get; set; } = 0;
        #endregion
        /// <summary>
        /// Private edition stored by CalcEffectiveAndBasicSeatingWidth and read only by G and
        /// G_equation.
        /// </summary>
        AsmeEdition AsmeEdition { get; set; }
        internal override void SetUserDefinedProperties()
            {    // 2022-04-28
            base.SetUserDefinedProperties();
            // Returns after the base copy when there is no customized part or it is not a Gasket.
            // Otherwise each user Input or Hold value is copied over this part's value, including
            // nulls.
            if (!(this.UserCustomizedPart is Gasket custom)) return;
            this.m_Input = custom.m_Input;
            this.y_Input = custom.y_Input;
            this.w_Hold = custom.w_Hold;
            this.N_Input = custom.N_Input;
            this.InsideDiameterContactFaceInput = custom.InsideDiameterContactFaceInput;
            this.T_Input = custom.T_Input;
            this.FacingSketchHold = custom.FacingSketchHold;
            this.ColumnHold = custom.ColumnHold;
            this.Rib_b_Input = custom.Rib_b_Input;
            this.RibLength_Input = custom.RibLength_Input;
            this.RibEffectivnessInput = custom.RibEffectivnessInput;
            this.Rib_y_Input = custom.Rib_y_Input;
            this.Rib_m_Input = custom.Rib_m_Input;
            this.RibWidthInput = custom.RibWidthInput;
            this.Pcc1AppendixOInput = custom.Pcc1AppendixOInput;
            }
        #region Effective & Basic Seating Width
        internal void CalcEffectiveAndBasicSeatingWidth(AsmeEdition asmeEdition)
            {
            // With no N, nothing is recomputed or stored, so b, b0_Calc and the stored edition
            // keep their previous values.
            if (this.N is null) return;
            this.AsmeEdition = asmeEdition;
            // Only edition VIII_2023 takes the 2023 formulas; every other edition value goes to
            // the 2025 method.
            if (asmeEdition == AsmeEdition.VIII_2023)
                this.CalcEffectiveAndBasicSeatingWidth_App2_2023();
            else
                this.CalcEffectiveAndBasicSeatingWidth_App2_2025();
            }
        void CalcEffectiveAndBasicSeatingWidth_App2_2025()
            {
            // Sketch1C uses tg, which is T; unlike the 2023 path, it fills in no default for a
            // missing w or T.
            switch (this.Sketch)
                {
                case FacingSketch.Sketch1A:
                case FacingSketch.Sketch1B:
                    this.b0_Calc = this.N / 2d;
                    this.b0_Equation = "N / 2";
                    break;
                case FacingSketch.Sketch1C:
                    this.b0_Calc = NullMath.Min((this.w + this.tg) / 2.0, (this.w + this.N) / 4.0);
                    this.b0_Equation = "Min( (w + tg) / 2.0, (w + N) / 4.0 )";
                    break;
                case FacingSketch.Sketch1D:
                    this.b0_Calc = this.w;
                    this.b0_Equation = "w";
                    break;
                case FacingSketch.Sketch2:
                    this.b0_Calc = this.w / 8d;
                    this.b0_Equation = "w / 8";
                    break;
                default:
                    // Unknown sketches clear b0_Calc, but a b0_Input value still makes b0
                    // non-null.
                    this.b0_Calc = null;    // 2023-01-06
                    break;
                }
            // A null b0 makes this test false, so the square-root branch receives the null.
            if (this.b0 <= 0.25)
                {
                this.b = this.b0;
                this.b_Equation = "b0";
                }
            else
                {
                this.b = 0.5 * NullMath.Sqrt(this.b0);     // Replace OptimizerMath.Sqrt() with NullMath.Sqrt() to fix exception error TFS 4058.
                this.b_Equation = "0.5 * Sqrt(b0)";
                }
            }
        void CalcEffectiveAndBasicSeatingWidth_App2_2023()
            {
            // Sketches that no branch below handles leave b0_Calc at whatever it held before.
            if (this.Sketch is FacingSketch.Sketch1A or FacingSketch.Sketch1B)
                {
                this.b0_Calc = this.N / 2;
                this.b0_Equation = "N/2";
                }
            else if (this.Sketch is FacingSketch.Sketch1C or FacingSketch.Sketch1D)
                {
                // A null w means both w_Hold and w_Calculated are null, so the calculated value is
                // set to 0.125 and a code message records the substitution.
                if (this.w is null)
                    {   // 2023-11-09
                    this.w_Calculated = 0.125;
                    this.Messages.Code.Add("Gasket seating width w is required for facing " + this.Sketch.Description().ToLower() + ".  A value of0.125 inch (3.175 mm) was used for the code calculations.");
                    }
                if (this.T is null)
                    {   // 2023-11-09
                    this.T_Calculated = 0.125;
                    this.Messages.Code.Add("Gasket thickness T is required for facing " + this.Sketch.Description().ToLower() + ".  A value of0.125 inch (3.175 mm) was used for the code calculations.");
                    }
                // Example: w 0.125, T 0.125 and N 0.5 give Min(0.125, 0.15625) = 0.125, so b is
                // 0.125.
                this.b0_Calc = OptimizerMath.Min((this.w + this.T) / 2, (this.w + this.N) / 4);
                this.b0_Equation = "Min((w + T)/2, (w + N)/4)";
                }
            else if (this.Sketch == FacingSketch.Sketch2)
                {    // 2023-10-28, TFS 3991
                if (this.w is null)
                    {   // 2023-11-09
                    this.w_Calculated = 0.125;
                    this.Messages.Code.Add("Gasket seating width w is required for facing " + this.Sketch.Description().ToLower() + ".  A value of0.125 inch (3.175 mm) was used for the code calculations.");
                    }
                // Example for N 0.5 and w 0.125: Column II gives (0.125 + 0.5) / 4 = 0.15625, and
                // any other column gives (0.125 + 1.5) / 8 = 0.203125.
                if (this.Column == GasketColumn.II)
                    {
                    this.b0_Calc = (this.w + this.N) / 4;
                    this.b0_Equation = "(w + N)/4";
                    }
                else
                    {
                    this.b0_Calc = (this.w + 3 * this.N) / 8;
                    this.b0_Equation = "(w + 3*N)/8";
                    }
                }
            else if (this.Sketch == FacingSketch.Sketch3)
                {    // 2023-10-28, TFS 3991
                if (this.Column == GasketColumn.II)
                    {
                    this.b0_Calc = this.N / 4;
                    this.b0_Equation = "N / 4";
                    }
                else
                    {
                    this.b0_Calc = 3 * this.N / 8;
                    this.b0_Equation = "3 * N / 8";
                    }
                }
            else if (this.Sketch == FacingSketch.Sketch4)
                {    // 2023-10-28, TFS 3991
                if (this.Column == GasketColumn.II)
                    {
                    this.b0_Calc = 3 * this.N / 8;
                    this.b0_Equation = "3 * N / 8";
                    }
                else
                    {
                    this.b0_Calc = 7 * this.N / 16;
                    this.b0_Equation = "7 * N / 16";
                    }
                }
            else if (this.Sketch == FacingSketch.Sketch5)
                {    // 2023-10-28, TFS 3991
                if (this.Column == GasketColumn.II)
                    {
                    this.b0_Calc = this.N / 4;
                    this.b0_Equation = "N / 4";
                    }
                else
                    {
                    this.b0_Calc = 3 * this.N / 8;
                    this.b0_Equation = "3 * N / 8";
                    }
                }
            else if (this.Sketch == FacingSketch.Sketch6)
                {    // 2023-12-27, TFS 4093
                if (this.w is null)
                    {   // 2023-11-09
                    this.w_Calculated = 0.125;
                    this.Messages.Code.Add("Gasket seating width w is required for facing " + this.Sketch.Description().ToLower() + ".  A value of0.125 inch (3.175 mm) was used for the code calculations.");
                    }
                // Example: w 0.125 gives b0 0.015625, which is below 0.25, so b equals b0.
                this.b0_Calc = this.w / 8;
                this.b0_Equation = "w / 8";
                }
            // The test is written the other way round from the 2025 method. A null b0 therefore
            // falls to the else branch, and b becomes null.
            if (this.b0 > 0.25)
                {
                this.b = 0.5 * OptimizerMath.Sqrt(this.b0);
                this.b_Equation = "0.5 * Sqrt(b0)";
                }
            else
                {
                this.b = this.b0;
                this.b_Equation = "b0";
                }
            }

        public string b0_Equation { get; private set; }
        public string b_Equation { get; private set; }
        #endregion

        public void Initialize()
            {
            // Overrides are copied first, so the y check below also sees a user-entered y.
            this.SetUserDefinedProperties();
            // A negative y is replaced by an input of 10000, which then overrides y_Calculated,
            // and a code message is added.
            if (this.y < 0)
                {
                this.Messages.Code.Add("The gasket y value is invalid.  A value of 10,000 was used for the calculations.");
                this.y_Input = 10000;
                }
            }
        #region Inherited members

        public override ProductForm ProductFormCalc
            {
            get { return ProductForm.Unspecified; }
            }
        internal override void CalcWeight()
            {    // 2020-10-19
            /// Donut shape calculation: T * pi / 4 * (OD ^ 2 - ID ^ 2) / 1,728 = area of donut (square foot).  Replace pi/4 with 0.78.
            /// Then multiply by 3 pcf = gasket weight, reduce to lb by dividing pcf by 12^2, reduce to lb by divide 12.
            this.WeightFinishedSingleCalc = (this.OutsideDiameterContactFace * this.OutsideDiameterContactFace - this.InsideDiameterContactFace * this.InsideDiameterContactFace) * 0.04;  // .1875 * .78 * 3 / 144 / 12, convert unit from in^2 to ft^2, multiply .1875 thicknesss convert from inch to foot, multiply by pcf to calculate the weight in lb, no deduction in weight with user defined material inlay thickness
            // The rough weight is taken from WeightFinishedPerExch rather than recomputed.
            this.WeightRoughSingleCalc = this.WeightFinishedPerExch;
            }
        internal override void CalcCost()
            {
            // Example: one gasket weighing 1.44 gives 50 * 1 * 1.44 + 100 = 172 before the shop
            // factor. A null count or weight makes the value null.
            double? value = (50 * this.PartCountPerExch) * this.WeightFinishedSingle + 100;    // 2024-08-08 remove the discount rate
            value *= this.HeatExch.ShopSite.CarbonSteelMaterialFactor;    // 2024-08-12
            // A null result is stored as zero cost.
            this.CostCalcPerExch = value ?? 0;
            }
        #endregion
        #region changes 2025-10-14

        public override string Name { get; set; } = "Gasket";
        public string Type { get; set; } = "Spiral Wound";


        /// <summary>
        /// General procedure to handle pcc-1 rev 2024
        /// </summary>
        public Pcc1AppendixOInput Pcc1AppendixOInput { get; private set; } = new Pcc1AppendixOInput();

        #endregion
        }
    }
