/*
 * Sizes a floating head flange, its gasket width and bolting, and the flange thickness for TEMA
 * rear types S and T. SizeFlange is the entry point: it lays out bolt circle, diameters and
 * gasket, and widens the gasket until it reaches Nmin. It then derives the dish angle and hr
 * before computing thickness. CalcThickness repeats the bolt-spacing correction and moment
 * calculations until the thickness settles. When hr is not held, SizeFlange also steps hr to find
 * the thinnest flange that keeps the minimum edge distance. Results are written back into the
 * shared part objects and kept in the private-set properties for reporting.
 */
using System;
using System.Linq;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Calc.Enums;
using static ValmeDor.Calc.FormatExtensions;

namespace ValmeDor.Calc
{
    public class FloatingHeadFlangeCodeCalc
    {
        /// <summary>
        /// Calculations read gasket, bolting and dish both through these properties and through
        /// FloatingHeadFlange.Gasket, .Bolting and .Dish, so results hang together only when both
        /// routes reach the same objects.
        /// </summary>
        public FloatingHeadFlange FloatingHeadFlange { get; internal set; }

        public Bolting Bolting { get; internal set; }

        public Gasket Gasket { get; internal set; }

        public DishedOnlyHead Dish { get; internal set; }

        public TubeSheet Tubesheet { get; internal set; }

        /// <summary>
        /// Corroded outside diameter: OD 36 with a shellside allowance of 0.125 gives 35.75.
        /// </summary>
        public double? A { get { return FloatingHeadFlange.OutsideDiameter - (2 * FloatingHeadFlange.CorrosionAllowanceShellside); } }

        /// <summary>
        /// Corroded bore, enlarged by the tubeside allowance on both sides: ID 30 with 0.125 gives
        /// 30.25.
        /// </summary>
        public double? B { get { return FloatingHeadFlange.InsideDiameter + (2 * FloatingHeadFlange.CorrosionAllowanceTubeside); } }

        public BoltLoadConcentrationMethod BoltLoadConcentrationMethod { get; set; }

        /// <summary>
        /// Set in SizeFlange as asin(B / (2L + t)) of the dish. EdgeDistance, hr_Calc and the
        /// radial forces all depend on it, so they mean nothing before that step.
        /// </summary>
        public double? Beta1AngleRadians { get; private set; }

        public double? L { get { return FloatingHeadFlange.Dish.L; } }

        /// <summary>
        /// A held value in hr_Hold overrides the calculated one, and SizeFlange then skips its hr
        /// search.
        /// </summary>
        public double? hr
        {
            get
            {
                var hrFromUi = this.hr_Hold;
                if (hrFromUi != null)
                {
                    return hrFromUi;
                }
                else
                {
                    return hr_Calc;
                }
            }
        }
        public double? hr_Calc { get; private set; }
        public double? hr_Hold { get; set; }
        public double? ThicknessForCrossover { get; private set; }

        /// <summary>
        /// Lifted nullable comparison: false while either value is still null.
        /// </summary>
        public bool IsCrossoverAreaControlling { get { return ThicknessForCrossover > t_pressure; } }

        /// <summary>
        /// Feeds Bsmax in CalcBoltConetration, so every thickness change alters the bolt spacing
        /// correction.
        /// </summary>
        public double? T_corroded { get { return FloatingHeadFlange.Thickness - FloatingHeadFlange.CorrosionAllowanceShellside; } }

        /// <summary>
        /// Largest of the four seating and operating thicknesses plus the shellside allowance,
        /// before the crossover and edge distance adjustments.
        /// </summary>
        public double? t_pressure { get; private set; }

        public TemaClass TemaClass { get; set; }

        public double? Sfo { get { return FloatingHeadFlange.AllowableStressDesign; } }

        public double? Sfa { get { return FloatingHeadFlange.AllowableStressAtm; } }

        /// <summary>
        /// Null when the flange has no bolting; SizeFlange then warns and stops.
        /// </summary>
        public double? Sb { get { return FloatingHeadFlange.Bolting?.AllowableStressDesign; } }

        public double? Sa { get { return FloatingHeadFlange.Bolting?.AllowableStressAtm; } }

        public double? Pchan { get; set; }

        public double? Pshell { get; set; }

        public double? G { get { return FloatingHeadFlange.Gasket.G; } }

        public double? t_internal_gsk { get; private set; }
        public double? t_internal_op { get; private set; }
        public double? t_external_gsk { get; private set; }
        public double? t_external_op { get; private set; }
        public double? Wm2 { get; private set; }

        public double? Hp { get; private set; }
        public double? H_internal { get; private set; }
        public double? H_external { get; private set; }
        public double? Wm1 { get; private set; }
        public double? Am { get; private set; }
        public double? Ab { get; private set; }
        public double? W { get; private set; }
        public double? Nmin_external { get; private set; }
        public double? Nmin_internal { get; private set; }
        public double? Nmin { get; private set; }
        public double? COT_Beta1Angle { get; private set; }
        public double? HD_internal_op { get; private set; }
        public double? HG_internal_op { get; private set; }
        public double? HT_internal_op { get; private set; }
        public double? HR_internal_op { get; private set; }
        public double? hG { get; private set; }
        public double? hD_internal_op { get; private set; }
        public double? hG_internal_op { get; private set; }
        public double? hT_internal_op { get; private set; }
        public double? hD_external_op { get; private set; }
        public double? hT_external_op { get; private set; }
        public double? MD_internal_op { get; private set; }
        public double? MG_internal_op { get; private set; }
        public double? MT_internal_op { get; private set; }
        public double? Mr_internal_op { get; private set; }
        public double? Mo_internal_op { get; private set; }
        public double? Mo_internal_op_with_Bsc { get; private set; }
        public double? HG_internal_gsk { get; private set; }
        public double? Mg_internal_gsk { get; private set; }
        public double? Mo_internal_gsk { get; private set; }
        public double? Mo_internal_gsk_with_Bsc { get; private set; }
        public double? HD_external_op { get; private set; }
        public double? HT_external_op { get; private set; }
        public double? HR_external_op { get; private set; }
        public double? MD_external_op { get; private set; }
        public double? MT_external_op { get; private set; }
        public double? Mr_external_op { get; private set; }
        public double? Mo_external_op { get; private set; }
        public double? HG_external_gsk { get; private set; }
        public double? hG_external_gsk { get; private set; }
        public double? Mg_external_gsk { get; private set; }
        public double? Mo_external_gsk { get; private set; }
        public double? RequiredCrossoverArea { get; private set; }
        public int? Tubepasses { get; set; }
        public double? Bsmax { get; set; }
        public double? Bs { get; set; }

        /// <summary>
        /// A held value in Bsc_Hold overrides the spacing correction computed in
        /// CalcBoltConetration.
        /// </summary>
        public double? Bsc
        {
            get
            {
                var fromUiValue = Bsc_Hold;
                if (fromUiValue == null)
                {
                    return Bsc_Calc;
                }
                else
                {
                    return fromUiValue;
                }
            }
        }
        public double? Bsc_Calc { get; private set; }
        public double? Bsc_Hold { get; set; }
        public double? F_internal_gsk { get; private set; }
        public double? F_internal_op { get; private set; }
        public double? F_external_gsk { get; private set; }
        public double? F_external_op { get; private set; }
        public double? J_internal_gsk { get; private set; }
        public double? J_internal_op { get; private set; }
        public double? J_external_gsk { get; private set; }
        public double? J_external_op { get; private set; }

        public int? NumberOfTubesPerBundle { get; set; }
        public double? TubeInsideDiameter { get; set; }
        /// <summary>
        /// Room left beside the dish joint: half the flange thickness less hr, less the dish
        /// half-thickness projected by 1/cos(Beta1) with a 1.03 margin. Thickness 3, hr 0.75, dish
        /// 0.5 and Beta1 of 30 degrees give 0.75 - 0.297 = 0.453, which meets the 0.375 minimum.
        /// Raising hr lowers it one for one.
        /// </summary>
        public double? EdgeDistance
        {
            get
            {
                var edgeDistanceToCorrodedFlangeEnd = (FloatingHeadFlange.Thickness / 2) - hr;

                var radiusToInsideOfEdge = (Dish.Thickness / 2) / OptimizerMath.Cos(Beta1AngleRadians) * 1.03;

                return (edgeDistanceToCorrodedFlangeEnd - radiusToInsideOfEdge);
            }
        }
        public TemaRearType TemaRearType { get; set; }
        public CodeContext CodeContext { get; set; } = new CodeContext();

        /// <summary>
        /// Clearance on each side between tubesheet edge and bolt for rear type S; it is doubled in
        /// the bolt circle.
        /// </summary>
        double _boltingToTubesheetGap = 0.25;
        public double? MinimumEdgeDistance { get; set; } = 0.375;
        
        /// <summary>
        /// Lays out diameters for the rear type, then computes gasket loads, required bolt area Am,
        /// bolt load W and minimum gasket width Nmin. SizeFlange's gasket width loop calls it
        /// again, as does CalcRequiredBolting after a bolt size change.
        /// </summary>
        void SizeGasketAndBolting()
        {
            if (TemaRearType == TemaRearType.T)
            {
                // Type T puts the bolts inside the tubesheet OD. OD 30 and edge distance 1 give C
                // = 28; with bolt 0.75 and N 0.5 the gasket ID is 27.25 - 1 - 0.5 = 25.75.
                Bolting.C_BoltCircle_Calc = (Tubesheet.OutsideDiameter - (Bolting.EdgeDistE * 2));
                
                FloatingHeadFlange.OutsideDiameterCalc = Tubesheet.OutsideDiameter;

                Gasket.InsideDiameterContactFaceCalculated = (Bolting.C_BoltCircle - Bolting.Diameter) - (Gasket.N * 2) - 0.5;
            }
            else if (TemaRearType == TemaRearType.S)
            {
                // Type S puts the bolts outside the tubesheet. OD 30 and bolt 0.75 give C = 30 +
                // 0.75 + 0.5 = 31.25, and edge distance 1 makes the flange OD 33.25.
                Bolting.C_BoltCircle_Calc = Tubesheet.OutsideDiameter + Bolting.Diameter + (_boltingToTubesheetGap * 2);

                FloatingHeadFlange.OutsideDiameterCalc = Bolting.C_BoltCircle + (Bolting.EdgeDistE * 2);

                Gasket.InsideDiameterContactFaceCalculated = Tubesheet.OutsideDiameter - (Gasket.N * 2);
            }
            else
            {
                throw new System.InvalidOperationException("Invalid Tema Rear Type");
            }
            
            // The flange bore follows the gasket contact face less the tubeside allowance on each
            // side, and the dish flange takes that bore.
            FloatingHeadFlange.InsideDiameterCalc = Gasket.InsideDiameterContactFace - (2 * FloatingHeadFlange.CorrosionAllowanceTubeside);
            
            Dish.FlangeInsideDiameter = FloatingHeadFlange.InsideDiameter;

            // A null pass count is treated as 2 here.
            Gasket.RibLengthFactor = TubeLayoutHelper.FloatingHeadGasketRibLengthFactor(Tubepasses ?? 2);

            Gasket.CalcEffectiveAndBasicSeatingWidth(CodeContext.AsmeEdition);

            // End forces on the gasket diameter G, pi·G²·P/4, for tubeside and shellside pressure.
            H_internal = ((Gasket.G * Gasket.G * Math.PI) * Pchan) / 4;
            H_external = ((Gasket.G * Gasket.G * Math.PI) * Pshell) / 4;

            // Operating gasket load 2·(b·pi·G·m plus the pass-rib term), times tubeside pressure
            // only.
            Hp = 2 * ((((Gasket.b * Math.PI) * Gasket.G) * Gasket.m) + ((Gasket.Rib_b * Gasket.RibLength) * Gasket.Rib_m)) * Pchan;

            // The operating bolt load covers whichever pressure end force is larger.
            Wm1 = Hp + OptimizerMath.Max(H_internal, H_external);

            Wm2 = (((Gasket.b * Math.PI) * Gasket.G) * Gasket.y) + ((Gasket.Rib_b * Gasket.RibLength) * Gasket.Rib_y);

            // The larger of the seating load over the atmospheric allowable Sa and the operating
            // load over the design allowable Sb.
            Am = OptimizerMath.Max((Wm2 / Sa), ((Wm1 / Sb)));
            // At a bolt diameter of 10 or more no further bolting is sized; SizeFlange warns about
            // this case.
            if (this.Bolting.Diameter < 10)
                CalcRequiredBolting();

            // Averages the required and the actual bolt area. Ab persists across calls, so a count
            // chosen earlier still counts here.
            W = 0.5 * (Am + Ab) * Sa;

            // Gasket widths at which the bolt load, or the shellside end force, spread over
            // 2·pi·G·N equals the seating stress y. SizeFlange widens N until it reaches the
            // larger.
            Nmin_internal = (Ab * Sa) / (2 * Gasket.y * Math.PI * Gasket.G);

            Nmin_external = ((Gasket.G * Gasket.G * Math.PI * Pshell) / 4) / (2.0 * Gasket.y * Math.PI * Gasket.G);

            Nmin = OptimizerMath.Max(Nmin_internal, Nmin_external);
        }

        /// <summary>
        /// Picks a bolt count, a multiple of 4, for the current diameter. If those bolts would sit
        /// closer than TemaMinBoltSpacingB, it moves to the next bolt size and lays everything out
        /// again.
        /// </summary>
        void CalcRequiredBolting()
        {
            bool bolt32mmForced = false;
            // Stops once Ab covers Am, as soon as the flange holds any warning (including one from
            // earlier steps), or after a size change.
            while ((Ab == null || Ab < Am) && FloatingHeadFlange.Messages.Warning.Count == 0 && !bolt32mmForced)
            {
                int boltingCount;
                // Rounds the count up to a multiple of 4: Am 10 over root area 0.551 is 18.1
                // bolts, 4.54 quarters, ceiling 5, so 20 bolts.
                var root = (Am / this.Bolting.RootArea) / 4;
                boltingCount = Convert.ToInt32(OptimizerMath.Ceiling(root) * 4);
                // Chord between neighbouring bolts, C·sin(pi/n); C 40 with 20 bolts gives 6.26.
                var newCircle = this.Bolting.C_BoltCircle * Math.Sin(Math.PI / boltingCount);
                if (newCircle > this.Bolting.TemaMinBoltSpacingB)
                {
                    this.Bolting.PartCountPerExch = boltingCount;
                    // Since n·RootArea is at least Am, this normally ends the loop.
                    Ab = this.Bolting.PartCountPerExch * this.Bolting.RootArea;
                }
                else
                {
                    // With an input diameter the shortfall is reported; the warning also blocks
                    // any later pass of this loop.
                    if (this.Bolting.DiameterInput != null)
                    {
                        this.FloatingHeadFlange.Messages.Warning.Add("The bolt area is insufficient with the specified bolt diameter of " + FormatExtensions.ToInchesAndMm(this.Bolting.DiameterInput, 0) + ".  Specify a larger bolt diameter or higher strength bolting.");
                    }
                    if (this.Bolting.Diameter < 10)
                    {
                        // Count and area are cleared so the recursive layout starts fresh with the
                        // larger bolt and its new bolt circle. The break lets the outer call
                        // finish with the values the recursion left.
                        this.Bolting.GetNextLargestBolt();
                        bolt32mmForced = true;
                        this.Bolting.PartCountPerExch = 0;
                        this.Ab = 0;
                        SizeGasketAndBolting();
                        break;
                    }
                    else
                    {
                        break;
                    }
                }                
            }
        }
        
        /// <summary>
        /// Runs bolting, gasket width, dish, hr and thickness in that order; each step reads
        /// results of the earlier ones.
        /// </summary>
        internal void SizeFlange()
        {
            if (Sb == null || Sa == null)
            {
                this.FloatingHeadFlange.Messages.Warning.Add("The allowable stress for the bolting is undefined.");
                return;
            }
            if(FloatingHeadFlange.Messages.IsCalcCancelled)  
            {
                return;
            }
            SizeGasketAndBolting();

            // Widens a calculated gasket in 1/16 steps until it reaches Nmin. Each step lays out
            // gasket and bolting again, which may change Nmin.
            while (this.Gasket.N_Input == null &&  this.Gasket.N < Nmin)
            {
                this.Gasket.N_Calc = this.Gasket.N_Calc + 0.0625;
                SizeGasketAndBolting();
            }
            
            // Dish thickness must exist before Beta1, hr and the crossover area can be derived.
            Dish.CalcThickness();

            Beta1AngleRadians = OptimizerMath.Asin(this.B / (2 * this.L + Dish.t));

            COT_Beta1Angle = 1 / OptimizerMath.Tan(Beta1AngleRadians);

            // Starting hr from dish thickness and angle; it only seeds the search below when hr is
            // not held.
            hr_Calc = (((Dish.t / 2) * OptimizerMath.Cos(Beta1AngleRadians)) - OptimizerMath.Round((Dish.t + 0.5), 0));

            // Seed thickness for the first pass of CalcThickness.
            FloatingHeadFlange.ThicknessCalc = 0.5;

            CalcThickness();
             
            // Reached when CalcRequiredBolting ran out of bolt sizes below 10.
            if(this.Bolting.Diameter >= 10)
            {
                FloatingHeadFlange.Messages.Warning.Add("Required bolt diameter is in excess of " + FormatExtensions.ToIncheAndMm(10, 0) + ".  The product of pressure and diameter is too high.");
            }

            // An input thickness is only evaluated, not searched.
            if (FloatingHeadFlange.ThicknessInput != null)
            {
                return;
            }
            
            newThickness = FloatingHeadFlange.Thickness;
            previousThickness = 1e10;
            // Steps hr up by 1/16 while the thickness does not grow and the edge distance stays at
            // or above the minimum. Each step also shrinks EdgeDistance.
            if ((hr_Hold == null) )
            {
                while ((newThickness <= previousThickness && EdgeDistance >= MinimumEdgeDistance))
                {
                    previousThickness = newThickness;
                    hr_Calc = hr_Calc + 0.0625;
                    CalcThickness();
                    newThickness = FloatingHeadFlange.Thickness;
                }
                // The last step broke a condition, so it is undone and the thickness recomputed
                // for the accepted hr.
                hr_Calc = hr_Calc - 0.0625;
                CalcThickness();
                return;
            }
            // With hr held, a short edge distance is made up by adding the shortfall to the
            // thickness, rounded to 1/16.
            if ((EdgeDistance < MinimumEdgeDistance))
            {
                FloatingHeadFlange.ThicknessCalc = OptimizerMath.RoundSixteenth(FloatingHeadFlange.ThicknessCalc + MinimumEdgeDistance - EdgeDistance);
                // Refreshes Bsc and the moment and thickness terms for the new thickness;
                // t_pressure keeps its value from the last CalcThickness.
                CalcBoltConetration();
                CalcRequiredThickness();
            }
        }
        /// <summary>
        /// Used by the hr search in SizeFlange; CalcThickness declares a local previousThickness
        /// that hides this field.
        /// </summary>
        double? newThickness;
        double? previousThickness;
        /// <summary>
        /// Recursion depth counter for CalcThickness.
        /// </summary>
        int iterationCount;
        /// <summary>
        /// Derives the bolt spacing correction Bsc from bolt pitch Bs against the allowed pitch
        /// Bsmax. TEMA example: C 40 with 20 bolts gives Bs 6.26. Bolt 0.75, corroded thickness 2
        /// and m 2.75 give Bsmax 1.5 + 12/3.25 = 5.19, so Bsc = sqrt(6.26/5.19) = 1.10.
        /// </summary>
        void CalcBoltConetration()
        {
            double? sinofthings = Bolting.C_BoltCircle * OptimizerMath.Sin(Math.PI / (Bolting.PartCountPerExch / 1));
            Bs = sinofthings;
            if (this.BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.TEMA)
            {
                Bsmax = (2 * Bolting.Diameter) + ((6 * T_corroded) / ((Gasket.m) + 0.5));
                if (((Bs > Bsmax)))
                {
                    Bsc_Calc = OptimizerMath.Sqrt((Bs / Bsmax));
                }
                else
                {
                    Bsc_Calc = 1;
                }
            }
            else if (this.BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.ASME)
            {
                // ASME limit: twice the bolt diameter plus the corroded thickness, with the same
                // square-root correction.
                Bsmax = (2 * Bolting.Diameter) + T_corroded;
                if (((Bs > Bsmax)))
                {
                    Bsc_Calc = OptimizerMath.Sqrt((Bs / ((2 * Bolting.Diameter) + T_corroded)));
                }
                else
                {
                    Bsc_Calc = 1;
                }
            }
            else
            {
                // Any other method applies no correction.
                Bsc_Calc = 1;
            }
        }

        /// <summary>
        /// Computes thickness for the current hr and Bsc, then recurses until it settles. It ends
        /// by rounding to 1/16 and refreshing every term to match.
        /// </summary>
        void CalcThickness()
        {
            CalcBoltConetration();
            CalcRequiredThickness();
            double? previousThickness = FloatingHeadFlange.ThicknessCalc;
            // Largest of the seating and operating needs for both pressure sides, plus the
            // shellside allowance.
            t_pressure = OptimizerMath.Max(t_external_gsk, OptimizerMath.Max(t_external_op, (OptimizerMath.Max(t_internal_gsk, t_internal_op)))) + FloatingHeadFlange.CorrosionAllowanceShellside;
            FloatingHeadFlange.ThicknessCalc = t_pressure;


            CalcRequiredThicknessForCrossover();
            // The crossover requirement may govern; it depends on hr and the current bore.
            FloatingHeadFlange.ThicknessCalc = OptimizerMath.Max(FloatingHeadFlange.ThicknessCalc, ThicknessForCrossover);
            // A short edge distance is made up by adding the shortfall, rounded to 1/16.
            if ((EdgeDistance < MinimumEdgeDistance))
            {
                FloatingHeadFlange.ThicknessCalc = OptimizerMath.RoundSixteenth(FloatingHeadFlange.ThicknessCalc + MinimumEdgeDistance - EdgeDistance);
            }
            if (FloatingHeadFlange.ThicknessInput != null)
            {
                return;
            }
            // Fixed-point iteration: the thickness feeds back into Bsc (through T_corroded) and
            // into the edge distance, so recompute until two passes differ by less than 1/32, with
            // at most 200 recursive passes. iterationCount is reset once iterating ends, so each
            // outer CalcThickness call gets its own cap.
            if ((OptimizerMath.Abs(previousThickness - FloatingHeadFlange.Thickness) >= 0.03125) && iterationCount < 200)
            {
                iterationCount = iterationCount + 1;
                CalcThickness();
                return;
            }
            iterationCount = 0;
            // Rounding changes T_corroded, so Bsc and all terms are recomputed and the reported
            // values match the rounded thickness.
            FloatingHeadFlange.ThicknessCalc = OptimizerMath.RoundSixteenth(FloatingHeadFlange.ThicknessCalc);
            CalcBoltConetration();
            CalcRequiredThickness();
        }


        /// <summary>
        /// Works out forces, lever arms and moments about the bolt circle for gasket seating and
        /// operation under each pressure. It then gives the required thicknesses as t = F + sqrt(F²
        /// + J).
        /// </summary>
        void CalcRequiredThickness()
        {
            double four = 4;
            double two = 2;

            // End force on the corroded bore B; the rest of the gasket-circle force, H - HD, is
            // HT.
            HD_internal_op = ((System.Math.PI * B) * B * Pchan) / four;
            HG_internal_gsk = W;
            HG_internal_op = Hp;
            HT_internal_op = (H_internal - HD_internal_op);
            // Radial thrust from the dished head, HD·cot(Beta1), acting over lever arm hr.
            HR_internal_op = (HD_internal_op * COT_Beta1Angle);
            HD_external_op = ((System.Math.PI * B) * B * Pshell) / four;
            HT_external_op = (H_external - HD_external_op);
            HR_external_op = (HD_external_op * COT_Beta1Angle);
            // External seating force takes the average of Wm2/Sa and Ab, times Sa.
            HG_external_gsk = ((Wm2 / Sa + Ab) / two) * Sa;


            // Lever arms from the bolt circle: to B, to G, and to the midpoint of B and G.
            hD_internal_op = 0.5 * (this.Bolting.C_BoltCircle - B);
            hG_internal_op = 0.5 * (this.Bolting.C_BoltCircle - G);
            hT_internal_op = 0.5 * (this.Bolting.C_BoltCircle - ((B + G) / two));
            hG = 0.5 * (this.Bolting.C_BoltCircle - G);

            // Shellside arms are measured from the gasket circle instead, so hG_internal_op is
            // subtracted.
            hD_external_op = hD_internal_op - hG_internal_op;
            hT_external_op = hT_internal_op - hG_internal_op;
            hG_external_gsk = 0.5 * (this.Bolting.C_BoltCircle - G);

            // Internal D, G and T moments are negative and the radial moment positive; only the
            // absolute sum is used. The external case reverses these signs and has no gasket term.
            MD_internal_op = -HD_internal_op * hD_internal_op;
            MG_internal_op = -HG_internal_op * hG_internal_op;
            MT_internal_op = -HT_internal_op * hT_internal_op;
            Mr_internal_op = HR_internal_op * hr;
            Mo_internal_op = OptimizerMath.Abs(MD_internal_op + MG_internal_op + MT_internal_op + Mr_internal_op);

            Mg_internal_gsk = HG_internal_gsk * hG;
            Mo_internal_gsk = OptimizerMath.Abs(Mg_internal_gsk);

            MD_external_op = HD_external_op * hD_external_op;
            MT_external_op = HT_external_op * hT_external_op;
            Mr_external_op = -HR_external_op * hr;
            Mo_external_op = OptimizerMath.Abs(MD_external_op + MT_external_op + Mr_external_op);

            Mg_external_gsk = HG_external_gsk * hG_external_gsk;
            Mo_external_gsk = OptimizerMath.Abs(Mg_external_gsk);

            // Bsc scales only the internal moments; external moments enter uncorrected.
            Mo_internal_gsk_with_Bsc = Mo_internal_gsk * Bsc;

            Mo_internal_op_with_Bsc = Mo_internal_op * Bsc;

            F_internal_gsk = 0;

            // Gasket seating uses the atmospheric allowable Sfa and no F term. B 30, A 36, moment
            // 100000 and Sfa 20000 give J = 100000/600000 · 66/6 = 1.83 and t = 1.35.
            J_internal_gsk = (Mo_internal_gsk_with_Bsc / (Sfa * B)) * ((A + B) / (A - B));

            t_internal_gsk = F_internal_gsk + OptimizerMath.Sqrt(F_internal_gsk * F_internal_gsk + J_internal_gsk);

            // The operating F adds the dish term P·B·sqrt(4L² - B²)/(8·Sfo·(A - B)) with the
            // design allowable Sfo.
            F_internal_op = (Pchan * B * OptimizerMath.Sqrt((4 * L * L) - (B * B))) / (8 * Sfo * (A - B));

            J_internal_op = (Mo_internal_op_with_Bsc / (Sfo * B)) * ((A + B) / (A - B));

            t_internal_op = F_internal_op + OptimizerMath.Sqrt((F_internal_op * F_internal_op) + J_internal_op);

            F_external_gsk = 0;

            J_external_gsk = (Mo_external_gsk / (Sfa * B)) * ((A + B) / (A - B));

            t_external_gsk = F_external_gsk + OptimizerMath.Sqrt(F_external_gsk * F_external_gsk + J_external_gsk);

            F_external_op = (Pshell * B * OptimizerMath.Sqrt((4 * L * L) - (B * B))) / (8 * Sfo * (A - B));

            J_external_op = (Mo_external_op / (Sfo * B)) * ((A + B) / (A - B));

            t_external_op = F_external_op + OptimizerMath.Sqrt(F_external_op * F_external_op + J_external_op);
        }

        /// <summary>
        /// Converts the shortfall between the required crossover area (total tube bore area divided
        /// by passes) and the area inside the dish into extra flange thickness.
        /// </summary>
        public void CalcRequiredThicknessForCrossover()
        {
            double? area = 0;

            // A single pass needs no crossover; ThicknessForCrossover keeps its previous value.
            if (Tubepasses == 1)
            {
                RequiredCrossoverArea = 0;
                return;
            }
            // Offset in from the bore edge: ID 30 with 4 passes gives 30·(0.5 - 0.25) = 7.5. With
            // 2 passes it stays 0.
            if (Tubepasses > 2)
            {
                area = FloatingHeadFlange.InsideDiameter * (0.5 - 1 / (double?)Tubepasses);
            }

            var tubeFactorForArea = TemaClass == TemaClass.C ? 1.3 : 1.0;

            // Class C takes 1.3 times the tube area. 400 tubes of 0.62 bore and 4 passes give
            // 400·0.302/4 = 30.2.
            var crossoverArea = (tubeFactorForArea * NumberOfTubesPerBundle * TubeInsideDiameter * TubeInsideDiameter * Math.PI / 4) / Tubepasses;

            RequiredCrossoverArea = crossoverArea;

            // The bore chord and the dish sphere half-chord at that offset give the segment area
            // already inside the dish.
            var chord = OptimizerMath.CircularSegmentChord(FloatingHeadFlange.InsideDiameter / 2 - area, FloatingHeadFlange.InsideDiameter / 2);
            var chordDish = OptimizerMath.CircularSegmentChord(Dish.SphereInsideRadius - area, Dish.SphereInsideRadius) / 2;
            var height = OptimizerMath.CircularSegmentHeight(chord, chordDish);
            var insideDishHeadArea = OptimizerMath.CircularSegmentArea(height, chordDish);

            double thicknessForCrossover = 0;
            var tmdiff = (RequiredCrossoverArea - insideDishHeadArea);
            // Flange depth available over the chord: hr less half the dish thickness projected by
            // 1/cos(Beta1).
            var thickness = hr - (Dish.Thickness / OptimizerMath.Cos(Beta1AngleRadians)) / 2;
            // Remaining shortfall after the chord times that depth, never below zero.
            thicknessForCrossover = OptimizerMath.Max(0, tmdiff - chord * thickness);

            // The shortfall is spread over the chord and doubled, plus the recess depth on a
            // raised face.
            ThicknessForCrossover = (2 * thicknessForCrossover / chord) + (FloatingHeadFlange.Facing == FlangeFacing.RaisedFace ? FloatingHeadFlange.RecessDepth : 0);
        }
    }

}
