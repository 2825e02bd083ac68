/*
 * Holds the inputs, derived geometry and pass/fail flags shared by the tubesheet code
 * calculations, with the sizing and flag logic left to derived classes. Initialize must run after
 * ShellTube is set. It keeps any input already assigned, fills the remaining ones from the
 * exchanger model, and derives layout values, the joint type and a minimum thickness h_min.
 * MakeSimplySupportedConsistent and AddCodeMessages then act on the flags and cases that the
 * derived class produces. Calculate_hr_bolt_loading builds a separate bolt-loading thickness
 * calculation from the tubesheet allowables.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public abstract class TubesheetCodeCalcBase
    {
        /// <summary>
        /// These are getter-only and never assigned here, so they read false unless a derived class
        /// overrides them; AddCodeMessages turns each false check into a message.
        /// </summary>
        public virtual bool IsSigmaOK { get; }
        public virtual bool IsSigma_s_OK { get; }
        public virtual bool IsSigma_c_OK { get; }
        public virtual bool IsTau_OK { get; }
        public virtual bool IsShearControlling { get; }
        public ShellTube ShellTube { get; set; }
        public Cylinder ChannelCylinder { get; set; }
        public Cylinder ShellCylinder { get; set; }
        public TubeSheet Tubesheet { get; set; }
        public Cylinder LargeShellCylinder { get; set; }
        public Cone ShellCone { get; set; }
        /// <summary>
        /// Replaced by a new instance each time Calculate_hr_bolt_loading runs.
        /// </summary>
        public UHX_hr_Bolt_Loading_CodeCalc hr_Bolt_Loading_CodeCalCodeCalc { get; set; }
        public double? h_min_for_hr { get; protected set; }
        /// <summary>
        /// A lifted nullable comparison, so this is false when h or h_min_for_hr is null.
        /// </summary>
        public Boolean Is_hr_OK => this.h >= this.h_min_for_hr;
        protected double? _maxTubesheetThicknessAllowed;
        public UHXCalculationProcedures UHXCalculationProcedure { get; set; }

        public ValmeDor.Data.ASMETubeJointType ASMETubeJointType { get; set; }
        public Double MaximumTubesheetThicknessIncreaseBeyondBendingThickness = 2;

        public Double? h { get; set; }
        public Double? h_hold { get; set; }
        public Double? tt { get; protected set; }
        public Double? u { get; protected set; }

        /// <summary>
        /// A supplied Al_Input takes precedence, and Al_Calc is recomputed on every Initialize
        /// call.
        /// </summary>
        public Double? Al => this.Al_Input ?? this.Al_Calc;
        public Double? Al_Input { get; set; }
        public Double? Al_Calc { get; set; }

        public Double? ro { get; protected set; }
        public Double? ct { get; set; }
        public Double? cs { get; set; }
        public Double? d { get; protected set; }
        public Double? dt { get; protected set; }
        public Double? h_min { get; set; }
        public Double? hg { get; set; }
        public Double? Do { get; set; }
        /// <summary>
        /// Null until both rho and h are set; rho gets 0.95 in Initialize when not supplied, so h =
        /// 2 gives 1.9.
        /// </summary>
        public Double? ltx => this.rho * this.h;
        public Double? p { get; protected set; }
        public Double? rho { get; set; }
        public Boolean IsTriangularLayout { get; protected set; }
        public Double? v { get; protected set; }
        public Double? vc { get; protected set; }
        public Double? vs { get; protected set; }
        public Double? vt { get; protected set; }
        public Double? C { get; set; }
        public Double ThicknessIncrement { get; set; } = 0.0625;
        public Double? ao { get; internal set; }
        public Double? A { get; set; }
        public Double? Ap { get; set; }
        public Double? Cp { get; set; }
        public Double? Dc { get; set; }
        public Double? Ds { get; protected set; }
        public Double? Gc { get; set; }
        public Double? Gs { get; set; }
        public Double? G1 { get; set; }
        public Double? Nt { get; protected set; }
        public Double? tc { get; protected set; }
        public Double? ts { get; protected set; }
        public Double? Wm1_c { get; set; }
        public Double? Wm1_s { get; set; }
        public Double? Wm1_max => Wm1_c.Max(Wm1_s);
        public Double? W_c { get; set; }
        public Double? W_s { get; set; }
        public TubeJointLoadMethod TubeJointLoadMethod { get; set; } = TubeJointLoadMethod.UW20_4;
        public Messages Messages { get; } = new Messages();

        public virtual void SizeTubesheet() { }

        internal virtual void FinalizeCalcs() { }

        /// <summary>
        /// Only non-operating cases take part. When some but not all of them are simply supported,
        /// this calculation switches to the simply supported procedure and recomputes stresses for
        /// the rest with CalcStresses(true). It then resizes if any case, operating ones included,
        /// fails IsTubesheetChannelShellOK.
        /// </summary>
        protected void MakeSimplySupportedConsistent(List<ITubesheetCodeCalc> cases)
        {
            IEnumerable<ITubesheetCodeCalc> codeCalcs = cases.Where(x => x.IsOperatingCase == false);

            if (codeCalcs.Any(x => x.IsSimplySupported))
            {
                if (codeCalcs.Any(x => !x.IsSimplySupported))
                {
                    this.UHXCalculationProcedure = UHXCalculationProcedures.SimplySupported;
                    foreach (var codeCalc in codeCalcs.Where(x => x.IsSimplySupported == false))
                    {
                        codeCalc.CalcStresses(true);
                    };
                    // This checks the full cases list, not just the filtered non-operating ones.
                    if (cases.Any(x => !x.IsTubesheetChannelShellOK))
                    {
                        this.SizeTubesheet();
                    }
                }
            }
        }

        /// <summary>
        /// Fields assigned with ?? keep a value set beforehand. The others (tt, the Poisson ratios,
        /// ro, d, dt, p, Ds, Nt, tc, ts, u) are overwritten from the model on every call. Do and p
        /// must be settled before ro, ao and u are derived from them.
        /// </summary>
        protected virtual void Initialize()
        {
            this.ChannelCylinder = this.ChannelCylinder ?? this.ShellTube.ChannelAssembly.FrontCylinder;
            // A front kettle stub, when present, is used as the shell cylinder in place of the
            // main shell cylinder.
            this.ShellCylinder = this.ShellCylinder ?? this.ShellTube.ShellAssembly.FrontKettleStub ?? this.ShellTube.ShellAssembly.Cylinder;
            this.Tubesheet = this.Tubesheet ?? this.ShellTube.Bundle.FrontTubesheet;

            this.tt = this.ShellTube.Bundle.Tubes.Thickness;
            this.v = this.Tubesheet.GetPoissonRatio();
            this.vc = this.ChannelCylinder.GetPoissonRatio();
            this.vs = this.ShellCylinder.GetPoissonRatio();
            this.vt = this.ShellTube.Bundle.Tubes.GetPoissonRatio();

            this.A = this.A ?? this.Tubesheet.OutsideDiameter;
            this.Dc = this.Dc ?? this.ChannelCylinder.InsideDiameter;
            this.Al_Calc = this.ShellTube.Bundle.TubeLayout.CalcUHXPassLaneArea(this.ShellTube.Bundle.Tubes.OutsideDiameter);
            this.ct = this.ct ?? this.ShellTube.ChannelAssembly.CorrosionAllowance;
            this.cs = this.cs ?? this.ShellTube.ShellAssembly.CorrosionAllowance;
            this.Do = this.Do ?? this.ShellTube.Bundle.TubeLayout.OuterTubeLimit;
            // Half the band between the outer tube limit and one tube diameter, e.g. Do = 30 and
            // tube OD = 0.75 gives ro = 14.625.
            this.ro = ((this.Do - this.ShellTube.Bundle.Tubes.OutsideDiameter) / 2);
            this.d = (this.Tubesheet.TubeHoleDiameter);
            this.dt = (this.ShellTube.Bundle.Tubes.OutsideDiameter);
            this.hg = this.hg ?? this.Tubesheet.TubesidePassPartitionGrooveDepth;
            this.ao = this.Do / 2;
            this.rho = this.rho ?? 0.95;
            this.p = this.ShellTube.Bundle.Tubes.TransversePitch;

            // Both plain and rotated triangular layouts count as triangular.
            this.IsTriangularLayout = this.ShellTube.Bundle.TubeLayout.TubeLayoutAngle == Enums.TubeLayoutAngle.RotatedTriangular || this.ShellTube.Bundle.TubeLayout.TubeLayoutAngle == Enums.TubeLayoutAngle.Triangular;
            this.Ds = (this.ShellCylinder.InsideDiameter);
            this.Dc = this.Dc ?? this.ChannelCylinder.InsideDiameter;

            // A floating tubesheet takes Gc from the floating head gasket and sets G1 to the mean
            // of the backing ring bore and tubesheet OD: 40 and 42 give 41. A missing floating
            // head or backing ring leaves G1 null through the null-conditional chain.
            if (this.Tubesheet.IsFloating)
            {
                this.Gc = this.Gc ?? this.ShellTube.Bundle.FloatingHead?.Gasket?.G;
                this.G1 = this.G1 ?? (this.ShellTube.Bundle.FloatingHead?.BackingRing?.InsideDiameter + this.Tubesheet.OutsideDiameter) / 2;
            }
            else
            {
                this.Gc = this.Gc ?? this.ShellTube.ChannelAssembly.FrontChanTubeshtFlange?.Gasket?.G;
                // A stationary tubesheet has no G1, and any supplied value is cleared.
                this.G1 = null;
            }
            this.Gs = this.Gs ?? this.ShellTube.ShellAssembly.ShellFrontTubeshtFlange?.Gasket?.G;

            this.Nt = this.ShellTube.Bundle.Tubes.TubesheetHoleCount;
            this.tc = (this.ChannelCylinder.Thickness);
            this.Nt = (this.ShellTube.Bundle.Tubes.TubesheetHoleCount);
            this.tc = (this.ChannelCylinder.Thickness);
            this.ts = (this.ShellCylinder.Thickness);
            Double? p = this.p;
            Double? dt = this.dt;
            // u = (p - dt) / p, the share of the pitch left between tubes, e.g. p = 1 and dt =
            // 0.75 give 0.25.
            var tubeDistance = (p - dt);
            var gasketEfficiency = (tubeDistance / p);
            u = gasketEfficiency;

            // Bolt loads on the tube side come from the floating head flange for a floating
            // tubesheet, otherwise from the front channel flange; supplied values still win.
            if (this.Tubesheet.IsFloating)
            {
                //UG-34(m-3)
                this.Wm1_c = this.Wm1_c ?? this.ShellTube.Bundle.FloatingHead?.Flange.FloatingHeadCodeCalc.Wm1;
                this.W_c = this.W_c ?? this.ShellTube.Bundle.FloatingHead?.Flange.FloatingHeadCodeCalc.W;
            }
            else
            {
                this.Wm1_c = this.Wm1_c ?? this.ShellTube.ChannelAssembly.FrontChanTubeshtFlange?.CodeCalc.Wm1;
                this.W_c = this.W_c ?? this.ShellTube.ChannelAssembly.FrontChanTubeshtFlange?.CodeCalc.W;
            }

            this.Wm1_s = this.Wm1_s ?? this.ShellTube.ShellAssembly.ShellFrontTubeshtFlange?.CodeCalc.Wm1;
            this.W_s = this.W_s ?? this.ShellTube.ShellAssembly.ShellFrontTubeshtFlange?.CodeCalc.W;

            // Nozzles on the rear tubesheet count as well when one exists.
            var allNozzles = new List<Nozzle>();
            allNozzles.AddRange(Tubesheet.Nozzles);

            if (this.ShellTube.Bundle.RearTubesheet != null)
            {
                allNozzles.AddRange(this.ShellTube.Bundle.RearTubesheet.Nozzles);
            }

            // The largest nozzle neck base outside diameter plus 0.5, e.g. 6.625 gives 7.125; it
            // feeds the h_min rules below.
            var largestZoneRadiusOfInfluence = allNozzles.Select(x => x.Neck.BaseOutsideDiameter)?.Max() + 0.5;

            // Strength welds map directly to a or e. Other joints are classed by groove count:
            // none or negative gives k, one gives j, two or more gives i.
            if (this.ShellTube.Bundle.Tubes.JointType == TubeJointType.StrengthWeldOnly)
            {
                this.ASMETubeJointType = ASMETubeJointType.a;
            }
            else if (this.ShellTube.Bundle.Tubes.JointType == TubeJointType.StrengthWeldAndExpand)
            {
                this.ASMETubeJointType = ASMETubeJointType.e;
            }
            else if (this.ShellTube.Bundle.Tubes.JointGrooveCount <= 0)
            {
                this.ASMETubeJointType = ASMETubeJointType.k;
            }
            else if (this.ShellTube.Bundle.Tubes.JointGrooveCount == 1)
            {
                this.ASMETubeJointType = ASMETubeJointType.j;
            }
            else
            {
                this.ASMETubeJointType = ASMETubeJointType.i;
            }

            // An h_min already supplied is kept as given.
            if (this.h_min.HasValue)
            {
                // Everything above is still refreshed, but a pre-set h_min, including one set by
                // an earlier Initialize call, skips the front-type rules below.
                return;
            }

            // For A or B fronts, nozzles raise h_min to the larger of 1.625 and the nozzle radius
            // plus all four recess depths, e.g. 7.125 with no recesses gives 7.125. A null radius
            // fails the > 0 test and leaves 1.5.
            if (this.ShellTube.TemaFront == TemaFrontType.A || this.ShellTube.TemaFront == TemaFrontType.B)
            {
                this.h_min = 1.5;

                if (largestZoneRadiusOfInfluence > 0)
                {
                    this.h_min = OptimizerMath.Max(1.625, largestZoneRadiusOfInfluence + this.Tubesheet.ShellSideRecessDepthLow + this.Tubesheet.ShellSideRecessDepthHigh + this.Tubesheet.TubeSideRecessDepthLow + this.Tubesheet.TubeSideRecessDepthHigh);
                }
            }

            if (this.ShellTube.TemaFront == TemaFrontType.C || this.ShellTube.TemaFront == TemaFrontType.D)
            {
                this.h_min = 1.875;
            }

            if (this.ShellTube.TemaFront == TemaFrontType.N)
            {
                // For an N front the channel and shell wall thicknesses plus the low recess depths
                // and 0.25 form the base, and any nozzle radius is added on top.
                this.h_min = this.Tubesheet.TubeSideRecessDepthLow + this.ts + this.Tubesheet.ShellSideRecessDepthLow + this.tc + 0.25;

                if (largestZoneRadiusOfInfluence > 0)
                {
                    this.h_min = this.h_min + largestZoneRadiusOfInfluence;
                }
            }

            // A final floor of 1.5 is applied to the value chosen by the front-type rules.
            this.h_min = OptimizerMath.Max(this.h_min, 1.5);


        }

        /// <summary>
        /// Uses the tubesheet allowable at atmospheric temperature as Sa and at design as Sfe; the
        /// resulting hr and h_min stay on the new calculation object and are not copied into this
        /// class here.
        /// </summary>
        protected void Calculate_hr_bolt_loading()
        {
            this.hr_Bolt_Loading_CodeCalCodeCalc = new UHX_hr_Bolt_Loading_CodeCalc()
            {
                Sa = this.Tubesheet.AllowableStressAtm,
                Sfe = this.Tubesheet.AllowableStressDesign,
                TubeSheet = this.Tubesheet
            };
            this.hr_Bolt_Loading_CodeCalCodeCalc.Calculate();
        }

        /// <summary>
        /// Messages are appended to Messages.Code; nothing in this method clears earlier ones.
        /// </summary>
        protected virtual void AddCodeMessages()
        {
            if (!IsSigmaOK)
            {
                this.Messages.Code.Add("Tubesheet bending stress is greater than allowed.  Consider increasing the tubesheet thickness.");
            }

            if (!IsTau_OK)
            {
                this.Messages.Code.Add("Tubesheet shear stress is greater than allowed.  Consider increasing the tubesheet thickness.");
            }

            if (!IsSigma_c_OK)
            {
                // The tubeside part's name comes through an as-cast to Cylinder, so this message
                // expects a Cylinder there.
                this.Messages.Code.Add((this.Tubesheet.TubesidePart as Cylinder).Name + " stress at the " + this.Tubesheet.Name + " is greater than allowed.  Consider increasing thickness of the tubesheet or cylinder.");
            }

            if (!IsSigma_s_OK)
            {
                this.Messages.Code.Add("Shell stress at the tubesheet is greater than allowed.  Consider increasing the tubesheet or shell thickness.");
            }

            if (IsShearControlling)
            {
                // The shear note is only added when Ap or Cp is missing.
                if (!this.Ap.HasValue || !this.Cp.HasValue)
                {
                    this.Messages.Code.Add("Shear stress is controlling the tubesheet thickness.  Specify Ap and Cp to calculate the shear stress more accurately.");
                }
            }

            // At most one double-tubesheet note is added, matching the bundle's tubesheet type.
            if (this.ShellTube.Bundle.TubesheetType == TubesheetType.Integral)
            {
                this.Messages.Code.Add("The integral double tubesheets are designed using the combined thickness of double tubesheets equal to the ASME code required tubesheet thickness (t1 + t2 = h).  Refer to TEMA RCB 7.1.2.4 for more information.");
            }

            if (this.ShellTube.Bundle.TubesheetType == TubesheetType.Connected)
            {
                this.Messages.Code.Add("The connected double tubesheets are designed using the combined thickness of double tubesheets equal to the ASME code required tubesheet thickness (t2 + t2 = h).  Refer to TEMA RCB 7.1.2.5 for more information.");
            }

            if (this.ShellTube.Bundle.TubesheetType == TubesheetType.Separate)
            {
                this.Messages.Code.Add("The separate double tubesheets are designed using each tubesheet thickness equal to the ASME code required tubesheet thickness (t1 = h) and (t2 = h).  This may be a conservative estimate.  Refer to TEMA RCB 7.1.2.6 for more information.");
            }
        }
    }
}
