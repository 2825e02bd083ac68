/*
 * Sizes and checks a bolted heat-exchanger flange by repeated trial. SizeFlange calls
 * SizeFlangeSinglePass in a loop. Each pass derives gasket loads and the required bolt area Am,
 * then grows bolting through CalcRequiredBolting. It then takes moment arms and raises thickness
 * in SizeThicknessUntilAcceptable until CalcFlangeStress reports the flange neither over-stressed
 * nor over the rigidity limit. When the PCC-1 Appendix O joint check is on, WRC 538 results feed
 * it, and a recommended resize (wider gasket, more bolt area, thicker flange) forces another pass.
 * Initialize must run first, because it binds the Flange, Gasket, Bolting, code context and
 * construction type that every later step reads from shared nullable properties.
 */
using System;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// One instance holds all intermediate values for one flange design; a mating flange's instance
    /// is read through Flange.MatingFlange.CodeCalc.
    /// </summary>
    public class App2FlangeCodeCalc : ValmeDor.Calc.ICodeCalc
    {
        /// <summary>
        /// Outcome of one sizing pass: Complete stops SizeFlange, Retry runs another pass after an
        /// input was adjusted, and Failed stops after a message was added.
        /// </summary>
        private enum SizeFlangeResult
        {
            Complete,
            Retry,
            Failed
        }

        public CodeContext CodeContext { get; } = new CodeContext();
        public LoadsInput Loads { get; } = new LoadsInput();

        public WRC538CodeCalc Wrc538Calc { get; set; }
        public Pcc1AppendixOCalc Pcc1AppOCalc { get; set; }

        public Flange Flange { get; set; }
        public Gasket Gasket { get; set; }
        public Bolting Bolting { get; set; }

        public BoltLoadConcentrationMethod BoltLoadConcentrationMethod { get; set; }
        public FlangeStressEquationType FlangeConstructionType { get; set; }

        /// <summary>
        /// A null rigidity index counts as rigid, since a lifted comparison with null is false;
        /// only a value above 1 makes this false, which keeps SizeThicknessUntilAcceptable adding
        /// thickness.
        /// </summary>
        public bool IsFlangeRigid => !(Ja > 1) && !(Jo > 1);
        public bool IsInternalPressure { get; set; } = true;
        public bool IsOverStressed { get; set; }

        public double? Jmax { get; set; } = 1;

        /// <summary>
        /// FM and Fsr scale the non-2017 operating moment in CalcFlangeStress; their setters are
        /// private and they start at 1.
        /// </summary>
        public double? FM { get; private set; } = 1;
        public double? Fsr { get; private set; } = 1;

        public double? Am { get; set; }
        public double? Ab { get; set; }
        public double? Nmin { get; set; }
        public double? Wm2_this_flange { get; set; }
        public double? Wm2 { get; set; }
        public double? Hp { get; set; }
        public double? H { get; set; }
        /// <summary>
        /// Wo and Wg are aliases: reading or writing either one goes to Wm1 or W, under the names
        /// used by the non-2017 formulas.
        /// </summary>
        public double? Wo { get=>Wm1; set=>Wm1=value;}
        public double? Wg { get=>W; set=>W=value;}
        public double? Wgs { get; set; }
        public double? Wm1_this_flange { get; set; }
        public double? Wm1 { get; set; }
        public double? W { get; set; }
        public double? HD { get; set; }
        public double? HGo { get; set; }
        public double? HT { get; set; }
        public double? HGa { get; set; }
        public double? hD { get; set; }
        public double? hG { get; set; }
        public double? hT { get; set; }
        public double? MD { get; set; }
        public double? Mg { get; set; }
        public double? MT { get; set; }
        public double? Mo { get; private set; }
        public double? Ma { get; private set; }
        public double? Mo_without_Bsc { get; set; }
        public double? Mg_without_Bsc { get; set; }
        public double? SHo { get; set; }
        public double? SHoAllowable { get; set; }
        public double? SRo { get; set; }
        public double? STo { get; set; }
        public double? SAo { get; set; }
        public double? SHa { get; set; }
        public double? SHaAllowable { get; set; }
        public double? SRa { get; set; }
        public double? STa { get; set; }
        public double? SAa { get; set; }
        public double? Sb => Bolting?.AllowableStressDesign;
        public double? Sa => Bolting?.AllowableStressAtm;
        /// <summary>
        /// Sbo and Sbg repeat Sb and Sa under the names used by the non-2017 required bolt area
        /// formula.
        /// </summary>
        public double? Sbo => Sb;
        public double? Sbg => Sa;
        public double? BSo { get; set; }
        public double? BSa { get; set; }
        public double? L => ShapeConstants?.L;
        public double? t => Flange?.Thickness;
        public App2FlangeShapeConstantsCodeCalc ShapeConstants { get; set; }
        public double? Bsmax { get; set; }
        public double? Bs { get; set; }
        public double? Bsc { get; set; }
        public double? Jo { get; set; }
        public double? Ja { get; set; }
        public double? Sfo { get; set; }
        public double? Sfa { get; set; }
        public double? R { get; set; }

        public double? C => Flange?.Bolting?.C_BoltCircle;
        public double? G => Flange?.Gasket?.G;
        public double? D { get; private set; }
        public double GasketIDOffset { get; private set; }
        public double? C_BoltCircleForMatingFlange { get; set; }

        public double? I { get; private set; }
        public double? Ip { get; private set; }
        public double? AR { get; private set; }
        public double? Gavg { get; private set; }
        public double? KAB { get; private set; }
        public double? KCD { get; private set; }
        public double? hp { get; private set; }
        public bool is_thick { get; private set; }
        public double? AA { get; private set; }
        public double? BB { get; private set; }
        public double? CC { get; private set; }
        public double? DDG { get; private set; }
        public double? Vuse { get; private set; }
        public double? Moe { get; private set; }

        public double? HubSmallEndRequiredDueToInternalPressure { get; private set; }
        /// <summary>
        /// Clearance added between the gasket outside diameter and a bolt hole when
        /// CalcRequiredBolting places the bolt circle.
        /// </summary>
        public double MinClearanceBetweenBoltHoleAndGasket { get; set; } = 0.75;

        /// <summary>
        /// Pass counter reset by Initialize and SizeFlange; SizeFlange gives up once it passes
        /// 2000.
        /// </summary>
        internal int _iterationCount;

        /// <summary>
        /// Note: For fixed tubesheet once we change the bolting we need to assume that the mating
        /// flange has been updated to match our design. If we get to the point where tema requries
        /// reduction in bolt number or increase in bolt size, we will use the mating
        /// flange's bolting configuration to ensure the joint bolting is consistent.
        /// </summary>
        public bool IsBoltingReset;

        /// <summary>
        /// These predicates group FlangeConstructionType into the cases used by the moment arm and
        /// inertia methods; WeldedSlipOn matches only IsSlipOn.
        /// </summary>
        internal bool IsReverse => FlangeConstructionType == FlangeStressEquationType.ReverseIntegral
                               || FlangeConstructionType == FlangeStressEquationType.ReverseLooseWithHub
                               || FlangeConstructionType == FlangeStressEquationType.ReverseLooseWithoutHub;

        internal bool IsWithoutHub => FlangeConstructionType == FlangeStressEquationType.LooseWithoutHub
                                  || FlangeConstructionType == FlangeStressEquationType.ReverseLooseWithoutHub;

        internal bool IsIntegral => FlangeConstructionType == FlangeStressEquationType.Integral
                                  || FlangeConstructionType == FlangeStressEquationType.ReverseIntegral;

        internal bool IsLooseWithHub => FlangeConstructionType == FlangeStressEquationType.LooseWithHub
                                    || FlangeConstructionType == FlangeStressEquationType.ReverseLooseWithHub;

        internal bool IsSlipOn => FlangeConstructionType == FlangeStressEquationType.WeldedSlipOn;

        /// <summary>
        /// Extra bolt area requested by PCC-1 resizes; it adds to Am in the CalcRequiredBolting
        /// loop, grows across passes and is cleared only when SizeFlange starts.
        /// </summary>
        private double _additionalRequiredBoltAreaForPcc;

        public void Initialize(Flange flange)
        {
            // Flange must be set before CalcHubSmallEndThickness below, which reads its diameter,
            // pressure and allowable stress.
            _iterationCount = 0;
            Flange = flange;
            Gasket = flange.Gasket;
            Bolting = flange.Bolting;

            Sfo = flange.AllowableStressDesign;
            Sfa = flange.AllowableStressAtm;

            if (flange.HeatExch != null)
            {
                CodeContext.AsmeEdition = flange.HeatExch.CodeContext.AsmeEdition;
                CodeContext.BoltedJointAnalysis = flange.HeatExch.CodeContext.BoltedJointAnalysis;
                CodeContext.FlangeSizingMethod = flange.HeatExch.CodeContext.FlangeSizingMethod;
            }

            // After these steps BoltedJointAnalysis is either Pcc1AppendixOJointComponent or None:
            // an unset value defaults to the PCC-1 check, a flange on a nozzle turns it off, and
            // any other value is cleared by the else branch.
            if (CodeContext.BoltedJointAnalysis == BoltedJointAnalysis.None)
                CodeContext.BoltedJointAnalysis = BoltedJointAnalysis.Pcc1AppendixOJointComponent;

            if (flange.Nozzle != null)
                CodeContext.BoltedJointAnalysis = BoltedJointAnalysis.None;

            // Wrc and Pcc1 app O only apply to heat exchanger flange connections
            if (CodeContext.BoltedJointAnalysis == BoltedJointAnalysis.Pcc1AppendixOJointComponent)
            {
                // Existing calculators are kept, but the PCC-1 calculator is reinitialized from
                // the gasket's Appendix O input on every call.
                Wrc538Calc = Wrc538Calc ?? new WRC538CodeCalc();
                Pcc1AppOCalc = Pcc1AppOCalc ?? new Pcc1AppendixOCalc();
                Pcc1AppOCalc.Initialize(Gasket.Pcc1AppendixOInput);
            }
            else
            {
                CodeContext.BoltedJointAnalysis = BoltedJointAnalysis.None;
            }

            CalcHubSmallEndThickness();

            FlangeConstructionType = ToConstructionType(Flange.FlangeType);

            Loads.P = flange.DesignPressWithStaticHead;
        }

        /// <summary>
        /// Three flange types map to Integral and RingLoose maps to LooseWithoutHub; every other
        /// type falls back to Integral, so the reverse, loose-with-hub and slip-on cases are
        /// reached only if FlangeConstructionType is set after Initialize.
        /// </summary>
        private FlangeStressEquationType ToConstructionType(FlangeType type)=>
            type switch
            {
                FlangeType.ElectroSlagButt or
                FlangeType.RingIntegral    or 
                FlangeType.WeldNeck        => FlangeStressEquationType.Integral,
                FlangeType.RingLoose       => FlangeStressEquationType.LooseWithoutHub,
                _ => FlangeStressEquationType.Integral
            };

        /// <summary>
        /// Returns true only when it changed a design input, which makes SizeFlangeSinglePass
        /// return Retry. It returns false when the check is off, sizing is App2Only, no action is
        /// recommended, or the resize helper was blocked.
        /// </summary>
        private bool RunPcc1AppendixO_IfEnabled()
        {
            if (CodeContext.BoltedJointAnalysis != BoltedJointAnalysis.Pcc1AppendixOJointComponent)
                return false;

            if (Pcc1AppOCalc == null)
                return false;

            // Map the values being used for this calc back into PCC1 Appendix O input

            Pcc1AppOCalc.nb = Bolting.PartCountPerExch;
            // Bolt and gasket geometry are copied from the current design on every call, so the
            // check sees this pass's resized values.
            Pcc1AppOCalc.Ab = Bolting.RootArea;
            Pcc1AppOCalc.Db = Bolting.Diameter;
            Pcc1AppOCalc.GasketID = Gasket.InsideDiameterContactFace;
            Pcc1AppOCalc.GasketOD = Gasket.OutsideDiameterContactFace;
            Pcc1AppOCalc.GasketEffectiveRibWidth =
                Gasket.RibEffectivnessInput * Gasket.RibWidth;

            Pcc1AppOCalc.GasketRibLength = Gasket.RibLength;
            Pcc1AppOCalc.P_max = Flange.DesignPressWithStaticHead;

            // These values come from WRC 538, so RunWrc538_IfInputsPresent must run first;
            // RunPcc1AndWrcChecks keeps that order.
            Pcc1AppOCalc.Sf_max = Wrc538Calc.Sf_max;
            Pcc1AppOCalc.Sya = Wrc538Calc.Sya;
            Pcc1AppOCalc.Syo = Wrc538Calc.Syo;

            Pcc1AppOCalc.FlangeName = Flange.Name;
            Pcc1AppOCalc.Calculate();

            // With App2Only the PCC-1 results are still computed for messages, but no resize is
            // applied.
            if (CodeContext.FlangeSizingMethod == FlangeSizingMethod.App2Only)
                return false;

            switch (Pcc1AppOCalc.RecommendedResizeAction)
            {
                case Pcc1ResizeAction.IncreaseGasketWidth:
                    return TryIncreaseGasketWidthForPcc();
                case Pcc1ResizeAction.IncreaseBoltArea:
                    return TryIncreaseBoltAreaForPcc();
                case Pcc1ResizeAction.ResizeFlange:
                    return TryIncreaseFlangeStrengthForPcc();
                case Pcc1ResizeAction.None:
                default:
                    return false;
            }
        }

        private void ResetIfAnsiFlange()
        {
            // A program-selected ANSI flange is switched to a custom design before a resize is
            // tried; the IsAnsiFlange checks that follow still stop the resize while the flange
            // remains ANSI.
            if (Flange.IsAnsiFlange && Flange.FlangeDesignInput == FlangeDesign.Program)
                Flange.SwitchFromAnsiToCustomFlangeDesign();
        }
        private bool TryIncreaseGasketWidthForPcc()
        {
            ResetIfAnsiFlange();

            // A user-entered gasket width blocks the change; otherwise the calculated width grows
            // by 1/16, so 0.5 becomes 0.5625.
            if (Gasket.N_Input != null || Flange.IsAnsiFlange)
                return false;

            Gasket.N_Calc = Gasket.N_Calc + 0.0625;
            return true;
        }
        private bool TryIncreaseBoltAreaForPcc()
        {
            ResetIfAnsiFlange();

            // Blocked only when both bolt quantity and diameter are input; with either one free,
            // CalcRequiredBolting can still meet the larger target.
            if ((Bolting.QuantityInput != null && Bolting.DiameterInput != null) || Flange.IsAnsiFlange)
                return false;

            // Adds four bolts' worth of root area to the target. With Am and root area unchanged,
            // the required count in CalcRequiredBolting, rounded up to a multiple of four, rises
            // by exactly four.
            _additionalRequiredBoltAreaForPcc += 4 * (Bolting.RootArea ?? 0) ;
            return true;
        }
        private bool TryIncreaseFlangeStrengthForPcc()
        {
            ResetIfAnsiFlange();

            if (Flange.ThicknessInput != null || Flange.IsAnsiFlange)
                return false;

            // Thickness steps by 1/8; a null ThicknessCalc stays null here, and
            // SizeThicknessUntilAcceptable later starts it at 1.
            Flange.ThicknessCalc = Flange.ThicknessCalc + 0.125;
            return true;
        }

        private void RunWrc538_IfInputsPresent()
        {
            if (Wrc538Calc == null)
                return;

            // The shape constants read their inputs from this calculation, so they reflect the
            // current pass's thickness and bolting.
            Wrc538Calc.ShapeConstants.CodeCalc = this;
            Wrc538Calc.ShapeConstants.IsCorroded = false; // we are tracking Corrosion elsewhere.
            Wrc538Calc.ShapeConstants.Calculate();

            // Ambient yield is taken at 100 and operating yield at the design temperature, which
            // falls back to 100 when DesignTemp is null.
            Wrc538Calc.Sya = Flange.GetYieldStress(100);
            Wrc538Calc.Syo = Flange.GetYieldStress(Flange.DesignTemp ?? 100);

            Wrc538Calc.Sb = 50_000; //50 ksi
            // AbTotal, hG and t must be current, so this runs only after thickness sizing within a
            // pass.
            Wrc538Calc.AbTotal = Ab;
            Wrc538Calc.hG = hG;
            Wrc538Calc.t = t;

            Wrc538Calc.FlangeName = Flange.Name;
            Wrc538Calc.Calculate();
        }

        /// <summary>
        /// Chooses bolt count, bolt size and bolt circle so that total root area Ab reaches Am plus
        /// the PCC-1 extra area, and sets the flange outside diameter from the bolt circle. ANSI
        /// flanges only get the hub thickness and Ab updates.
        /// </summary>
        public void CalcRequiredBolting()
        {
            // Large-end hub thickness is set per type before the bolt circle uses g1Cor; other
            // types keep their existing g1New_Calc.
            if (Flange.FlangeType == FlangeType.WeldNeck)
                Flange.g1New_Calc = Flange.g0Cor * 1.5 + Flange.CorrosionAllowance;

            if (Flange.FlangeType == FlangeType.RingIntegral)
                Flange.g1New_Calc = Flange.g0Cor + Flange.CornerWeldSize + Flange.CorrosionAllowance;

            if (Flange.FlangeType == FlangeType.RingLoose)
                Flange.g1New_Calc = Flange.g0Cor + Flange.CornerWeldSize + Flange.CorrosionAllowance;

            Flange.g1Cor = Flange.g1New - Flange.CorrosionAllowance;

            Ab = Bolting.PartCountPerExch * Bolting.RootArea;

            if (Flange.IsAnsiFlange)
                return;

            // Runs while bolting must be redone, no bolt circle exists yet, Ab is unknown, or Ab
            // is short of the target; a null Am makes the last test false.
            while (IsBoltingReset || Bolting.C_BoltCircle_Calc == null || Ab == null
                   || Ab < Am + _additionalRequiredBoltAreaForPcc)
            {
                // Any warning already on the flange ends sizing here without changing bolting.
                if (Flange.Messages.Warning.Count > 0)
                    return;

                // Cleared at once, so the reset flag forces only one extra trip; later trips
                // depend on the bolt circle and area tests.
                IsBoltingReset = false; //Need to compute this variable at the start of this calculation

                // Hub-based minimum bolt circle: bore plus two corroded hub thicknesses plus twice
                // the bolting's radial distance, RadDistRh for weld necks and RadDistRr for rings.
                if (Flange.FlangeType == FlangeType.WeldNeck)
                    Bolting.C_BoltCircle_Calc = Flange.B_Cor +
                       2 * Flange.g1Cor +
                       2 * Bolting.RadDistRh;

                if (Flange.FlangeType == FlangeType.RingIntegral || Flange.FlangeType == FlangeType.RingLoose)
                    Bolting.C_BoltCircle_Calc = Flange.CylinderInsideDiameter + 2 * Flange.CorrosionAllowance +
                       2 * Flange.g1Cor +
                       2 * Bolting.RadDistRr;

                // The circle is then raised to clear the gasket; gasket OD 30, hole 1.125 and
                // clearance 0.75 give at least 31.875. It is also kept no smaller than the mating
                // tubesheet minimum or the mating flange's circle.
                Bolting.C_BoltCircle_Calc =
                    OptimizerMath.Max(
                    Bolting.C_BoltCircle_Calc,
                    Gasket.OutsideDiameterContactFace + Bolting.HoleDiameter + MinClearanceBetweenBoltHoleAndGasket,
                    OptimizerMath.Max( Flange.MatingTubeSheet?.C_BoltCircle_Min,
                                       C_BoltCircleForMatingFlange));

                Flange.OutsideDiameterCalc = Bolting.C_BoltCircle + 2 * Bolting.EdgeDistE;

                // Bs is the chord between neighbouring bolts, C·sin(π/n); C = 30 with 24 bolts
                // gives 30 × 0.1305 ≈ 3.92.
                Bs = Bolting.C_BoltCircle * OptimizerMath.Sin(Math.PI / Bolting.PartCountPerExch);

                // If the bolt count is input, only the bolt size may be increased until the bolt area is sufficient.
                if (Bolting.QuantityInput != null)
                {
                    // With a fixed count only the bolt size grows. It returns once the diameter is
                    // also input, the area suffices, or the diameter reaches 10.
                    Ab = Bolting.PartCountPerExch * Bolting.RootArea;
                    if (Bolting.DiameterInput != null
                        || !(Ab < Am + _additionalRequiredBoltAreaForPcc)
                        || !(Bolting.Diameter < 10))
                        return;

                    Bolting.GetNextLargestBolt();
                    continue;
                }

                double requiredBoltArea = (Am ?? 0) + _additionalRequiredBoltAreaForPcc;
                // Bolt count is rounded up to a multiple of four, at least four. Required area 10
                // with root area 0.419 gives 23.87 bolts, 5.97 groups, rounded up to 6, so 24
                // bolts.
                int requiredBoltCount = OptimizerMath.Max(4, System.Convert.ToInt32(OptimizerMath.Ceiling(requiredBoltArea / Bolting.RootArea / 4) * 4));

                Bs = Bolting.C_BoltCircle * Math.Sin(Math.PI / requiredBoltCount);

                // The count is accepted only when its spacing exceeds the minimum; otherwise a
                // larger bolt is tried, which lowers the count needed on the next trip.
                if (Bs > Bolting.TemaMinBoltSpacingB)
                {
                    Bolting.PartCountPerExch = requiredBoltCount;
                    Ab = Bolting.PartCountPerExch * Bolting.RootArea;
                }
                else
                {
                    if (Bolting.Diameter < 10)
                    {
                        Bolting.GetNextLargestBolt();
                    }
                    else
                    {
                        // At the size limit the count is scaled by the spacing ratio and floored
                        // to a multiple of four. Required 24, Bs 3.0 and minimum 3.5 give
                        // 3.0/3.5/4 × 24 = 5.14, so 20 bolts, which may leave Ab below the target.
                        Bolting.PartCountPerExch = System.Convert.ToInt32(OptimizerMath.Floor( Bs / Bolting.TemaMinBoltSpacingB /4 * requiredBoltCount) * 4);
                        Ab = Bolting.PartCountPerExch * Bolting.RootArea;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Drives the whole sizing and needs Initialize first; a design message is added when 2000
        /// passes end without a Complete result.
        /// </summary>
        internal void SizeFlange()
        {
            // Counter and PCC-1 extra area are reset, so a new run starts from Am alone.
            _iterationCount = 0;
            _additionalRequiredBoltAreaForPcc= 0;

            while (true)
            {
                _iterationCount++;

                if (_iterationCount > 2000)
                {
                    Flange.Messages.Design.Add("Unable to determine an acceptable flange design for " + Flange.Name + ".");
                    return;
                }

                SizeFlangeResult resize = SizeFlangeSinglePass();
                if (resize == SizeFlangeResult.Complete)
                    return;
                if (resize == SizeFlangeResult.Failed)
                    break;
            }
        }

        /// <summary>
        /// One trial of the design: loads and bolting from the current geometry, then moments,
        /// stresses and thickness, then the PCC-1 checks. Any adjustment to an input used earlier
        /// in the chain returns Retry instead of going on with stale values.
        /// </summary>
        private SizeFlangeResult SizeFlangeSinglePass()
        {
            // A thickness above 50 left by earlier passes ends sizing.
            if (Flange.Thickness > 50)
            {
                Flange.Messages.Design.Add("Unable to determine an acceptable flange design for " + Flange.Name + ".");
                return SizeFlangeResult.Failed;
            }

            if (Flange.MatingFlange != null)
            {
                // If this flange has no more bolt area than its mate, it takes the mate's bolting,
                // gasket ID and Ab so the joint matches, and IsBoltingReset makes
                // CalcRequiredBolting redo the bolt circle. A null Ab on either side skips this,
                // and with the same gasket the wider width is kept.
                if (Ab <= Flange.MatingFlange.CodeCalc.Ab)
                {
                    IsBoltingReset = true;
                    Flange.Bolting = Flange.MatingFlange.Bolting; 
                    Bolting = Flange.Bolting;
                    Flange.Gasket.InsideDiameterContactFaceCalculated = Flange.MatingFlange.Gasket.InsideDiameterContactFaceCalculated;
                    Flange.CodeCalc.Ab = Flange.MatingFlange.CodeCalc.Ab;
                    if (Flange.GasketId == Flange.MatingFlange.GasketId)
                        Flange.Gasket.N_Calc = OptimizerMath.Max(Flange.MatingFlange.Gasket.N, Flange.Gasket.N_Calc);
                }
            }

            if (Flange.Sno == null || Flange.Sna == null)
            {
                Flange.Messages.Warning.Add("The allowable stress for the attached cylinder is undefined.");
                return SizeFlangeResult.Failed;
            }

            if (Sb == null || Sa == null)
            {
                Flange.Messages.Warning.Add("The allowable stress for the bolting is undefined.");
                return SizeFlangeResult.Failed;
            }

            // Unset gasket values are filled each pass: ID from the corroded bore plus
            // GasketIDOffset, width and rib width from TEMA minimums for the inside diameter,
            // which must not be null here.
            if (Flange.Gasket.InsideDiameterContactFaceCalculated == null)
                Flange.Gasket.InsideDiameterContactFaceCalculated = Flange.B_Cor + GasketIDOffset;

            if (Flange.Gasket.N == null)
                Flange.Gasket.N_Calc = Tema.MinGasketWidth(Flange.InsideDiameter.Value);

            if (Flange.Gasket.RibWidth == null)
                Flange.Gasket.RibWidthCalc = Tema.MinGasketRibWidth(Flange.InsideDiameter.Value);

            // b, m, y and their rib counterparts used below are valid only after this call.
            Flange.Gasket.CalcEffectiveAndBasicSeatingWidth(CodeContext.AsmeEdition);

            // Seating load is split between the ring, area b·π·G, and the ribs, area Rib_b times
            // rib length, each times its own y.
            var middleRing_A = Flange.Gasket.b * Math.PI * Flange.Gasket.G;
            var middleRing_Y = Flange.Gasket.y;

            var down_Ribs_A = Flange.Gasket.Rib_b * Flange.Gasket.RibLength;
            var down_Ribs_Y = Flange.Gasket.Rib_y;

            Wm2_this_flange = middleRing_A * middleRing_Y + down_Ribs_A * down_Ribs_Y;
            // The joint is bolted for the larger of the two flanges' loads, so the mate's value,
            // when present, can govern.
            Wm2 = OptimizerMath.Max(Wm2_this_flange, Flange.MatingFlange?.CodeCalc.Wm2_this_flange);

            var middelRing_M = Flange.Gasket.m;
            var down_Ribs_M = Flange.Gasket.Rib_m;

            // Hp uses the same two areas times m: Hp = 2·P·(b·π·G·m + rib area·rib m).
            var sliceLoadWidth = middleRing_A * middelRing_M + down_Ribs_A * down_Ribs_M;

            Hp = 2 * sliceLoadWidth * Flange.DesignPressWithStaticHead;
            // Hydrostatic end force H = π/4·G²·P; G = 20 and P = 150 give 0.7854 × 400 × 150 ≈
            // 47,124.
            H = FormatExtensions.Square(Flange.Gasket.G) * Math.PI / 4 * Flange.DesignPressWithStaticHead;


            Wm1_this_flange = Hp + H;
            Wm1 = OptimizerMath.Max(Wm1_this_flange, Flange.MatingFlange?.CodeCalc.Wm1_this_flange);


            // The 2017 edition uses the operating and seating loads alone. Other editions add the
            // external axial force, only when positive, and the moment as 4·|ME|/G, and drop
            // seating load for self-energized gaskets.
            if (CodeContext.AsmeEdition == AsmeEdition.Asme2017)
            {
                Am = OptimizerMath.Max(Wm2 / Sa, Wm1 / Sb); //2017 equation 2-4.5.3
            }
            else
            {
                Wgs = Flange.Gasket.IsSelfEnergized ? 0 : (Math.PI * Flange.Gasket.b * Flange.Gasket.G * Flange.Gasket.y
                        + Flange.Gasket.Rib_b * Flange.Gasket.RibLength * Flange.Gasket.Rib_y);

                Am = NullMath.Max(
                                    (  Wo + NullMath.Max(0, Loads.FA) + 4 * NullMath.Abs(Loads.ME) / Flange.Gasket.G)/Sbo, 
                                    Wgs/Sbg);
            }
            // The mating flange's Am can govern, so both flanges are sized to the same required
            // area.
            Am = OptimizerMath.Max(Am, Flange.MatingFlange?.CodeCalc.Am);

            // Bolting is resized only while the diameter is below 10; at 10 or more, or when it is
            // null, the current bolting stands.
            if (Flange.Bolting.Diameter < 10)
                CalcRequiredBolting();

            // Gasket seating design bolt load: the mean of required and actual bolt area times the
            // ambient allowable.
            W = 0.5 * (Am + Ab) * Sa;

            // Nmin = Ab·Sa/(2·y·π·G), set to zero when y is zero or when App2AndPCC1 sizing is
            // used.
            if (Flange.Gasket.y == 0)
                Nmin = 0;
            else if (CodeContext.FlangeSizingMethod == FlangeSizingMethod.App2AndPCC1)
                Nmin = 0;
            else
                Nmin = Ab * Sa / (2 * Flange.Gasket.y * Math.PI * Flange.Gasket.G);

            // A calculated width below Nmin is raised and the pass restarts, since width changes
            // b, G and every load. N 0.5 and Nmin 0.9 differ by 0.4, so N becomes floor(14.4)/16 =
            // 0.875; if Nmin stays near 0.9, the next pass adds 1/16 to give 0.9375.
            if (Flange.Gasket.N_Input == null && Flange.Gasket.N < Nmin)
            {
                var adjustLenUp = Nmin - Flange.Gasket.N;

                if (adjustLenUp > .125)
                {
                    Flange.Gasket.N_Calc = OptimizerMath.Floor(Nmin * 16) / 16;
                }
                else
                    Flange.Gasket.N_Calc = Flange.Gasket.N_Calc + .0625;

                return SizeFlangeResult.Retry;
            }

            // HD = π/4·B²·P on the corroded bore, HT is the rest of H, and HGo = Wm1 − H equals Hp
            // when this flange's own Wm1 governs.
            double? bCircle_OutsideDiameter = FormatExtensions.Square(Flange.B_Cor) * Math.PI / 4 * Flange.DesignPressWithStaticHead;

            HD = bCircle_OutsideDiameter;
            HGo = Wm1 - H;
            HT = H - bCircle_OutsideDiameter;

            // R is the radial distance from the outside of the hub's large end to the bolt circle.
            R = (Bolting.C_BoltCircle - Flange.B_Cor) / 2 - Flange.g1Cor;

            // Shape constants are created once and recalculated every pass, before the moment arms
            // and CalcFlangeStress that read them.
            if (ShapeConstants == null)
                ShapeConstants = new App2FlangeShapeConstantsCodeCalc { CodeCalc = this };
            ShapeConstants.Calculate();

            if (CodeContext.AsmeEdition == AsmeEdition.Asme2017)
            {
                if (Flange.FlangeType == FlangeType.RingIntegral || Flange.FlangeType == FlangeType.RingLoose)
                {
                    // Ring flanges take hD from InsideDiameter, weld necks from R + g1Cor/2; both
                    // take hG from C − G.
                    hD = 0.5 * (Bolting.C_BoltCircle - Flange.InsideDiameter);
                    hG = 0.5 * (Bolting.C_BoltCircle - Gasket.G);
                    hT = 0.5 * (hD + hG);
                }

                if (Flange.FlangeType == FlangeType.WeldNeck)
                {
                    hD = R + 0.5 * Flange.g1Cor;
                    hG = 0.5 * (Bolting.C_BoltCircle - Gasket.G);
                    hT = 0.5 * (R + Flange.g1Cor + hG);
                }
            }
            else
            {
                // Other editions take arms from FlangeConstructionType, which also covers the
                // reverse and loose cases.
                ComputeMomentArms_Table4166();
            }

            // These moments feed the 2017 operating moment; the non-2017 path builds its moment
            // from forces and arms in CalcFlangeStress and overwrites Mg there.
            MD = HD * hD;
            Mg = HGo * hG;
            MT = HT * hT;

            CalcFlangeStress();

            var r = SizeThicknessUntilAcceptable();
            if( r!= SizeFlangeResult.Complete)
                return r;

            // A PCC-1 resize changes an input that every earlier step depends on, so the pass is
            // rerun.
            if (RunPcc1AndWrcChecks())
                return SizeFlangeResult.Retry;

            // Bolts above 4 only produce a message; from 10 up it is a code message that the
            // pressure-diameter product is too high.
            if (Bolting.Diameter > 4)
            {
                if (Bolting.Diameter < 10)
                {
                    Flange.Messages.Design.Add(
                        "Required bolt diameter is " + FormatExtensions.ToIncheAndMm(Bolting.Diameter, 0) + " for the " + Flange.Name + " based on a through bolted flange design.");
                }
                else
                {
                    Flange.Messages.Code.Add(
                        "Required bolt diameter is in excess of " + FormatExtensions.ToIncheAndMm(10, 0) + " for the " + Flange.Name + ".  The product of pressure and diameter is too high.");
                }
            }
            return SizeFlangeResult.Complete;
        }

        /// <summary>
        /// Raises ThicknessCalc until the flange is neither over-stressed nor over the rigidity
        /// limit. Steps start at 1; when a step first passes, it is undone and halved, down to
        /// 1/16.
        /// </summary>
        private SizeFlangeResult SizeThicknessUntilAcceptable()
        {
            CalcFlangeStress();

            var thicknessIncrement = 1.0;

            // The loop stops if the exchanger calculation was cancelled; a null HeatExch does not
            // stop it.
            while ((IsOverStressed || !IsFlangeRigid) && Flange.HeatExch?.Messages.IsCalcCancelled != true)
            {
                if (Flange.ThicknessCalc > 120)
                {
                    Flange.Messages.Warning.Add("Calculated flange thickness is in excess of " + FormatExtensions.ToIncheAndMm(120, 0) + ".");
                    return SizeFlangeResult.Failed;
                }

                // A missing thickness starts at 1, since adding to null would stay null.
                if (!Flange.ThicknessCalc.HasValue )
                {
                    Flange.ThicknessCalc = 1;
                }
                else { 
                    Flange.ThicknessCalc = Flange.ThicknessCalc + thicknessIncrement;
                }
                CalcFlangeStress();

                // Failing at 2 and passing at 3 sends thickness back to 2 and halves the step to
                // 0.5; IsOverStressed is forced true so the loop continues. Once the step is 1/16,
                // a passing thickness is kept.
                if (thicknessIncrement > 0.0625 && !IsOverStressed)
                {
                    IsOverStressed = true;
                    Flange.ThicknessCalc = Flange.ThicknessCalc - thicknessIncrement;
                    thicknessIncrement /= 2;
                }

                // A user-entered thickness gets one stress evaluation and the loop ends, leaving
                // the flags from that thickness for AddMessages.
                if (Flange.ThicknessInput != null)
                {
                    CalcFlangeStress();
                    break;
                }
            }
            return SizeFlangeResult.Complete;
        }

        /// <summary>
        /// Moment arms per construction type from bolt circle C, gasket diameter G and corroded
        /// bore; a type matched by no branch leaves all three null, which makes the moments null.
        /// </summary>
        public void ComputeMomentArms_Table4166()
        {
            if (IsWithoutHub)
            {
                hG = (C - G) / 2;
                hD = (C - Flange.B_Cor) / 2;
                hT = (C - G) / 2;
                return;
            }

            // Integral and slip-on share arms; hT is the mean of (C − B)/2 and hG.
            if (FlangeConstructionType == FlangeStressEquationType.Integral
                || FlangeConstructionType == FlangeStressEquationType.WeldedSlipOn)
            {
                hD = (C - Flange.B_Cor - Flange.g1Cor) / 2;
                hG = (C - G) / 2;
                hT = 0.5 * ((C - Flange.B_Cor) / 2 + hG);
                return;
            }

            if (FlangeConstructionType == FlangeStressEquationType.LooseWithHub)
            {
                hD = (C - Flange.B_Cor) / 2;
                hT = (C - G) / 2;
                hG = (C - G) / 2;
                return;
            }

            if (FlangeConstructionType == FlangeStressEquationType.ReverseIntegral)
            {
                hD = (C + Flange.g1Cor - 2 * Flange.g0Cor - Flange.B_Cor) / 2;
                hG = (C - G) / 2;
                hT = 0.5 * (C - (Flange.B_Cor + G) / 2);
                return;
            }

            if (FlangeConstructionType == FlangeStressEquationType.ReverseLooseWithHub)
            {
                hD = (C - Flange.B_Cor) / 2;
                hT = 0.5 * (C - (Flange.B_Cor + G) / 2);
                hG = (C - G) / 2;
                return;
            }

            hG = hT = hD = null;
        }

        public void ComputeInertias_Table4167()
        {
            // Without a hub the flange is a plain ring of radial width AR = (A − B)/2 and
            // thickness t.
            if (IsWithoutHub)
            {
                AR = 0.5 * (ShapeConstants.A - Flange.B_Cor);
                I = Flange.B_Cor * NullMath.Pow(t, 3) * NullMath.Log(ShapeConstants.K) / 24;
                Ip = AR * NullMath.Pow(t, 3) * (1 / 3.0 - 0.21 * t / AR * (1 - NullMath.Pow(t / AR, 4) / 12));
                return;
            }

            double? V, F, Vuse;

            if (IsIntegral)
                V = ShapeConstants.V;
            else if (IsLooseWithHub)
                V = ShapeConstants.VL;
            else if (IsSlipOn)
                V = ShapeConstants.Vs;
            else
                V = null;

            F = 0.0874 * ShapeConstants.L; 
            Vuse = F * Flange.g0Cor * Flange.g0Cor * ShapeConstants.h0;

            I = Vuse * Flange.B_Cor / V;

            AR = 0.5 * (ShapeConstants.A - Flange.B_Cor);

            //Computation of the average groove width

            Gavg = 0.5 * (Flange.g0Cor + Flange.g1Cor);

            // Calculation of the ‘‘thin flange width’’

            hp = ShapeConstants.h;
            // The section is split into two rectangles by whether t is at least the mean hub
            // thickness: thick uses AR×t plus hp×Gavg, thin uses (hp + t)×Gavg plus (AR − Gavg)×t.
            is_thick = t >= Gavg;
            AA = is_thick ? AR : hp + t; //608 P23
            BB = is_thick ? t : Gavg; //608 P24
            CC = is_thick ? hp : AR - Gavg; //608 P25
            DDG = is_thick ? Gavg : t; //608 P26 

            // Each rectangle's term has the form a·b³(1/3 − k·b/a·(1 − (b/a)⁴/n)), with k and n as
            // written.
            KAB = AA * FormatExtensions.Cube(BB) * (1 / 3.0 - 0.21 * BB / AA * (1 - NullMath.Pow(BB / AA, 4) / 12)); //608 D17
            KCD = CC * FormatExtensions.Cube(DDG) * (1 / 3.0 - 0.105 * DDG / CC * (1 - NullMath.Pow(DDG / CC, 4) / 192)); //608 D18

            // Ip is the larger of the two-rectangle value and the plain-ring value.
            Ip = NullMath.Max(KAB + KCD,
                              AR * FormatExtensions.Cube(t) * (1 / 3.0 - 0.21 * t / AR * (1 - NullMath.Pow(t / AR, 4) / 12)));
        }

        /// <summary>
        /// Adds code messages for short bolt area, over-stress and rigidity above 1, then geometry
        /// and the PCC-1 and WRC results; comparisons with null values add nothing.
        /// </summary>
        public void AddMessages(Messages messages)
        {
            // Compares with Am alone, without the PCC-1 extra area.
            if (Ab < Am)
                messages.Code.Add(string.Format("The {0} area is insufficient with ({1}) {2} diamter bolts", Bolting?.Name, Bolting.PartCountPerExch, FormatExtensions.ToIncheAndMm(Bolting.Diameter, 0)));

            if (IsOverStressed)
                messages.Code.Add("The " + Flange?.Name + " is over-stressed");

            if (!IsFlangeRigid)
                messages.Code.Add("The " + Flange?.Name + " rigidity index is greater than 1");

            AddBoltingGeometryMessages(messages);

            Pcc1AppOCalc?.AddMessages(messages);
            Wrc538Calc?.AddMessages(messages); 
        }

        // Small helper — returns true when “actual < required – tol”
        private static bool LessThan(double? actual, double? required, double tol)
            => actual.HasValue && required.HasValue &&
                actual.Value < required.Value - tol;

        /// <summary>
        /// Checks bolt spacing and radial bolt clearance against the bolting minimums with a 0.001
        /// tolerance; LessThan is false when either value is null, so missing data raises no
        /// message.
        /// </summary>
        public void AddBoltingGeometryMessages(Messages messages)
        {
            // ────────────────────────────  Bolt spacing  ────────────────────────────
            if (LessThan(Bs, Bolting.TemaMinBoltSpacingB, 0.001))
            {
                messages.Code.Add(
                    $"{Flange.Name} bolt spacing is too small. " +
                    $"Actual spacing Bs = {Bs.ToInchAndMM()} is less than the " +
                    $"minimum required spacing {Bolting.TemaMinBoltSpacingB.ToInchAndMM()}.");
            }

            // ───────────────────  Different‑flange‑type Rh / Rr checks ──────────────
            double? a, b, c, d, e, f;

            if (Flange.FlangeType == FlangeType.WeldNeck)
            {
                // Radial distance from bolt circle to weld‑neck hub at top of flange 
                c = Bolting.C_BoltCircle;
                e = Flange.B_Cor + 2 * Flange.g1Cor;
                d = c - e;
                a = d / 2;   // a = (C − (B_Cor + 2g1Cor)) / 2
                b = Bolting.RadDistRh;  // Minimum Rh from bolting object
                if (LessThan(a, b, 0.001))
                {
                    messages.Code.Add(
                        $"{Flange.Name} bolt circle is too close to the weld neck hub. " +
                        $"Actual radial distance = {a.ToInchAndMM()} is less than " +
                        $"the required Rh = {b.ToInchAndMM()}.");
                }
            }

            if (Flange.FlangeType == FlangeType.RingIntegral ||
                Flange.FlangeType == FlangeType.RingLoose)
            {
                d = Bolting.C_BoltCircle;
                e = Flange.CylinderInsideDiameter + 2 * Flange.CorrosionAllowance;
                f = e + 2 * Flange.g1Cor;
                c = d - f;
                a = c / 2;   // a = (C − (cylinder ID + 2CA + 2g1Cor)) / 2
                b = Bolting.RadDistRr;  // Minimum Rr from bolting object

                if (LessThan(a, b, 0.001))
                {
                    messages.Code.Add(
                        $"{Flange.Name} bolt circle is too close to the ring hub. " +
                        $"Actual radial distance = {a.ToInchAndMM()} is less than " +
                        $"the required Rr = {b.ToInchAndMM()}.");
                }
            }
        }

        /// <summary>
        /// Required hub small-end thickness for internal pressure, t = P(D/2 + CA)/(S − 0.6P). P
        /// 150, D 24, CA 0.125 and S 20,000 give 1818.75/19,910 ≈ 0.091, which RoundSixteenth2
        /// turns into g0New_Internal_Pressure.
        /// </summary>
        public void CalcHubSmallEndThickness()
        {
            D = Flange.InsideDiameter;

            var b = (Flange.DesignPressWithStaticHead * (D / 2 + Flange.CorrosionAllowance))
                / (Flange.AllowableStressDesign * 1 - .6 * Flange.DesignPressWithStaticHead);
            HubSmallEndRequiredDueToInternalPressure = b;
            Flange.g0New_Internal_Pressure = OptimizerMath.RoundSixteenth2(HubSmallEndRequiredDueToInternalPressure);
        }

        /// <summary>
        /// Runs WRC 538 and then PCC-1 Appendix O, only for the PCC-1 joint setting and never for a
        /// flange with a parent nozzle; true means a resize was applied.
        /// </summary>
        private bool RunPcc1AndWrcChecks()
        {
            if (CodeContext.BoltedJointAnalysis != BoltedJointAnalysis.Pcc1AppendixOJointComponent)
                return false;

            if (Flange.ParentNozzle != null)
                return false;   

            RunWrc538_IfInputsPresent();
            return RunPcc1AppendixO_IfEnabled();
        }

        /// <summary>
        /// Computes operating and seating moments, code stresses and rigidity indices Jo and Ja for
        /// the current thickness, setting IsOverStressed when any stress exceeds its allowable.
        /// Loads, moment arms and ShapeConstants from the current pass must already be set.
        /// </summary>
        public void CalcFlangeStress()
        {
            // With no thickness nothing can be checked, so the flange counts as over-stressed and
            // the previous Jo and Ja are left unchanged.
            if (Flange.Thickness == null)
            {
                IsOverStressed = true;
                return;
            }

            IsOverStressed = false;

            double b = 2 * Bolting.Diameter;
            // Bsmax = 6t/(m + 0.5) + 2·db; t 3, m 3 and db 1 give ≈ 7.14, and Bs 9 then gives Bsc
            // = √(9/7.14) ≈ 1.12. The ASME option uses 2·db + t as the limit, and any other method
            // gives 1.
            var bsMax = 6 * Flange.Thickness / (Flange.Gasket.m + 0.5) + b;
            Bsmax = bsMax;
            if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.ACAD)
                Bsc = Flange.CodeCalc.Bs > Bsmax ? OptimizerMath.Sqrt(Bs / Bsmax) : 1;

            else if (BoltLoadConcentrationMethod == BoltLoadConcentrationMethod.ASME)
                Bsc = Bs > 2 * Bolting.Diameter + Flange.Thickness
                      ? OptimizerMath.Sqrt(Bs / (2 * Bolting.Diameter + Flange.Thickness))
                      : 1;
            else
                Bsc = 1;

            // 2017: the operating moment is the sum of the three pass moments and the seating
            // moment is W·hG, both times Bsc.
            if (CodeContext.AsmeEdition == AsmeEdition.Asme2017)
            {
                Mo_without_Bsc = MD + Mg + MT;  // 2017
                HGa = W;
                Mg_without_Bsc = HGa * hG;

                Mo = Mo_without_Bsc * Bsc;
                Ma = Mg_without_Bsc * Bsc;
            }
            else
            {
                // Other editions add Moe, the external moment and axial force acting through hD,
                // with the moment weighted by I/(0.3846·Ip + I).
                ComputeInertias_Table4167();

                Moe = 4 * FM * NullMath.Abs(Loads.ME) * (I / (0.3846 * Ip + I)) * (hD / (C - 2 * hD)) + Loads.FA * hD;

                if (IsInternalPressure)
                {
                    Mo = NullMath.Abs(((HD * hD + HT * hT + HGo * hG) * Bsc + Moe) * Fsr);
                    // Seating moment uses Wg, the alias of W, with arm (C − G)/2 for internal
                    // pressure and hG otherwise.
                    Mg = Wg * (C - G) * Bsc * Fsr / 2;
                }
                else
                {
                    // For external pressure the arms are measured from the gasket reaction, hD −
                    // hG and hT − hG.
                    Mo = NullMath.Abs(((HD * (hD - hG) + HT * (hT - hG)) * Bsc + Moe) * Fsr);
                    Mg = Wg * hG * Bsc * Fsr;
                }
                Ma = Mg;

                // Bsc is always at least 1 and never null, so dividing it out recovers the
                // uncorrected moments that the rigidity indices use.
                Mo_without_Bsc = Mo / Bsc;
                Mg_without_Bsc = Ma / Bsc;
            }

            // Flanges designed as integral check hub, radial, tangential and average stresses at
            // both operating and seating; others check tangential stress only.
            if (Flange.IsDesignedAsIntegral)
            {
                // page 56
                ShapeConstants.CalcL(); // we are using the design thickness

                SHo = ShapeConstants.f * Mo / (L * Flange.g1Cor * Flange.g1Cor * Flange.B_Cor);

                // Hub stress may reach the lesser of 1.5 times the flange allowable and 2.5 times
                // the cylinder allowable.
                SHoAllowable = OptimizerMath.Min(1.5 * Sfo, 2.5 * Flange.Sno);

                if (SHo > SHoAllowable)
                    IsOverStressed = true;

                SRo = (1.33 * Flange.Thickness * ShapeConstants.e + 1) * Mo / (L * FormatExtensions.Square(Flange.Thickness) * Flange.B_Cor);

                if (SRo > Sfo)
                    IsOverStressed = true;

                var Y = ShapeConstants.Y as double?;
                STo = Y * Mo / (Flange.Thickness * Flange.Thickness * Flange.B_Cor) - ShapeConstants.Z * SRo;

                if (STo > Sfo)
                    IsOverStressed = true;

                // Average stress pairs hub stress with the larger of radial and tangential stress.
                SAo = 0.5 * (SHo + OptimizerMath.Max(SRo, STo));

                if (SAo > Sfo)
                    IsOverStressed = true;

                //Corroded section modulus
                SHa = ShapeConstants.f * Ma / (L * Flange.g1Cor * Flange.g1Cor * Flange.B_Cor);

                // Seating checks repeat the operating ones with Ma and the ambient allowables Sfa
                // and Sna.
                SHaAllowable = OptimizerMath.Min(1.5 * Sfa, 2.5 * Flange.Sna);

                if (SHa > SHaAllowable)
                    IsOverStressed = true;

                SRa = (1.33 * Flange.Thickness * ShapeConstants.e + 1) * Ma / (L * FormatExtensions.Square(Flange.Thickness) * Flange.B_Cor);

                if (SRa > Sfa)
                    IsOverStressed = true;

                STa = ShapeConstants.Y * Ma / (FormatExtensions.Square(Flange.Thickness)) / (Flange.B_Cor) - ShapeConstants.Z * SRa;

                if (STa > Sfa)
                    IsOverStressed = true;

                SAa = 0.5 * (SHa + OptimizerMath.Max(SRa, STa));

                if (SAa > Sfa)
                    IsOverStressed = true;
            }
            else
            {
                STo = ShapeConstants.Y * Mo / (FormatExtensions.Square(Flange.Thickness) * Flange.B_Cor);

                if (STo > Sfo)
                    IsOverStressed = true;

                STa = ShapeConstants.Y * Ma / (FormatExtensions.Square(Flange.Thickness) * Flange.B_Cor);

                if (STa > Sfa)
                    IsOverStressed = true;
            }

            /***************Gasket Contact Stress **************/

            BSo = Wm1 / Ab;
            // BSo and BSa are the operating and seating loads per unit bolt area; no limit is
            // checked against them here.
            BSa = Wm2 / Ab;

            if (Flange.IsDesignedAsIntegral)
            {
                // page 55
                Jo = 52.14 * ShapeConstants.V * Mo_without_Bsc /
                          (L * Flange.Eo * FormatExtensions.Square(Flange.g0Cor) * .3 * ShapeConstants.h0);
                // Rigidity indices use moments without Bsc: integral designs use V, g0 and h0,
                // others use t³ and ln K. A value above 1 makes IsFlangeRigid false and drives
                // more thickness.
                Ja = 52.14 * ShapeConstants.V * Mg_without_Bsc /
                         (L * Flange.Ea * FormatExtensions.Square(Flange.g0Cor) * .3 * ShapeConstants.h0);

                return;
            }
            else  // page 56
            {
                Jo = 109.4 * Mo_without_Bsc /
                         (Flange.Eo * FormatExtensions.Cube(Flange.Thickness) * .2 * OptimizerMath.Log(ShapeConstants.K));

                Ja = 109.4 * Mg_without_Bsc /
                         (Flange.Ea * FormatExtensions.Cube(Flange.Thickness) * .2 * OptimizerMath.Log(ShapeConstants.K));
                return;
            }
        }
    }
}
