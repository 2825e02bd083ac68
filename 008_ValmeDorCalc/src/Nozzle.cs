/*
 * Models one nozzle on a heat exchanger or vessel: its inputs, its derived geometry, and the parts
 * it adds (neck, flange, repad, cap head, blind). The constructors call Initialize, which points
 * the reinforcement, WRC 537 and designer calculators back at this nozzle. CalcAll runs
 * CalcWeights and then CalcPartCost. CalcWeights sizes the nozzle, builds the flange and other
 * parts, rebuilds Parts, works out drop lengths and heights, computes cutout and weld weights, and
 * sets the centre of gravity and outward direction. Setting ParentPart fills in
 * ZeroHeightNozzleProjection and the parent thickness, and all heights are measured from that
 * projection, so ParentPart and HeatExch must be set before CalcAll.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// A nozzle and its calculated state; most derived members are nullable and are filled in by
    /// CalcWeights or CalcKettleStubOnEllipicalHead.
    /// </summary>
    public class Nozzle
    {
        #region Input

        public double NominalSize { get; set; }

        /// <summary>
        /// Backing field for ParentPart; the setter also derives WeldedParentPart,
        /// ParentPartThickness and ZeroHeightNozzleProjection from it.
        /// </summary>
        private CodePart _parentPart;
        public Nozzle ParentNozzle { get; internal set; }
        /// <summary>
        /// Outward direction of the nozzle. The end of CalcWeights sets it from Orientation, the
        /// parent's centerline direction and RadialPosition.
        /// </summary>
        public CenterlineDirection StartCenterlineDirection { get; set; }

        //Used for estimating tower overturning moments
        public double? VerticalVesselCenterOfGravityOffsetFromVesselCenterline { get; set; }
        /// <summary>
        /// Set to true by SetAsAxialAssemblyFlangeOnlyNozzle.
        /// </summary>
        public bool IsIncludedInAxialAssembly { get; set; }

        /// <summary>
        /// Backing field for QuantityPerExch, starting at 1; writing it directly would skip the
        /// NozzleLocations resize that the property setter does.
        /// </summary>
        private int _quantity = 1;
        /// <summary>
        /// The SecondaryNozzleClearance getter can overwrite this with None for shell-and-tube
        /// auxiliary or axial nozzles.
        /// </summary>
        public SecondaryNozzleSize SecondaryNozzleSize { get; set; } = SecondaryNozzleSize.TwoInch;
        #endregion

        #region Calculated Values

        /// <summary>
        /// The three calculators are created once per nozzle and only reference this nozzle after
        /// Initialize runs.
        /// </summary>
        public WRC537NozzleCodeCalc WRC537NozzleCodeCalc { get; } = new WRC537NozzleCodeCalc();
        public NozzleReinforcementCodeCalcs NozzleReinforcementCodeCalc { get; } = new NozzleReinforcementCodeCalcs();
        public NozzleDesigner NozzleDesigner { get; } = new NozzleDesigner();

        /// <summary>
        /// The leg sizes of these welds feed the neck fillet weld weight in
        /// CalcCutoutAndWeldProperties.
        /// </summary>
        public NozzleReinforcementFilletWeld Outward_Nozzle_Weld { get; } = new NozzleReinforcementFilletWeld();
        /// <summary>
        /// Only counted when a repad exists; otherwise its LegHold is forced to 0.
        /// </summary>
        public NozzleReinforcementFilletWeld Pad_to_Vessel_Weld { get; } = new NozzleReinforcementFilletWeld();
        public NozzleReinforcementFilletWeld Inward_Nozzle_Weld { get; } = new NozzleReinforcementFilletWeld();

        /// <summary>
        /// Cloned into each flange, cap head and blind this nozzle creates; when its Material is
        /// set, code calcs use its cut-back thickness as the corrosion allowance.
        /// </summary>
        public Lining Lining { get; set; } = new Lining();
        /// <summary>
        /// Rebuilt on every CalcWeights call. Only the entries marked IncludeInEstimate feed the
        /// weight and price totals, but all entries feed the centre of gravity calculation.
        /// </summary>
        public List<Part> Parts { get; } = new List<Part>();
        /// <summary>
        /// A new GUID per instance; used as the suffix of the Ids given to the flange, cap head and
        /// blind.
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Extra neck length inside the vessel; only counted in NeckLengthInsideVessel when
        /// IsNeckSetOnVessel is true.
        /// </summary>
        public double? InsideProjectionNew { get; set; } = 0;
        /// <summary>
        /// Only computed when the neck is a forged nozzle.
        /// </summary>
        public double? StandardForgingHeight { get; private set; } = 0;
        /// <summary>
        /// Distance from the parent's reference axis to its outer surface at the nozzle: half the
        /// OD for a cylinder, axial length minus straight flange for an elliptical head, and 0 for
        /// a flat cover. Other parent types keep the previous value.
        /// </summary>
        public double? ZeroHeightNozzleProjection { get; private set; } = 0;
        /// <summary>
        /// Set by CalcKettleStubOnEllipicalHead, then snapped to plus or minus the reinforcing
        /// radius in CalcJointDimensions whenever it is nonzero.
        /// </summary>
        public double? OffsetCalc { get; internal set; } = 0;
        /// <summary>
        /// Kept the same length as QuantityPerExch by MakeLocationCountConsistent.
        /// </summary>
        public List<NozzleLocation> NozzleLocations { get; } = new List<NozzleLocation>();

        #endregion

        /// <summary>
        /// Initialize runs first; setting QuantityPerExch to 1 through the property then adds the
        /// first NozzleLocation, which the field default alone would not.
        /// </summary>
        public Nozzle()
        {
            Initialize();
            QuantityPerExch = 1;
        }

        /// <summary>
        /// The quantity is set through the property, so NozzleLocations is resized before
        /// Initialize wires up the calculators. The postion argument becomes Service.
        /// </summary>
        public Nozzle(double nominalSize,
                      int quantity,
                      FlangeDesign flangeDesign,
                      NozzleService postion,
                      NozzleOrientation orientation)
        {
            NominalSize = nominalSize;
            QuantityPerExch = quantity;
            FlangeClassDesired = flangeDesign;
            Service = postion;
            Orientation = orientation;
            Initialize();
        }

        #region Derived Values

        //This fields is set when a nozzle is part of a distribution belt assembly
        public ShellTubeParts.DistributionBelt DistributionBelt { get; internal set; }

        //U-1 cutout clearance (When adjacent nozzles are present)
        public double? SecondaryNozzleClearance
        {
            // Checks the exchanger type in the order air cooler, shell-and-tube, vessel. For
            // shell-and-tube and vessel the clearance grows with the secondary nozzle size: 4.5
            // for None, 6 for one inch, 7.25 for any other size. Any other or null HeatExch gives
            // 4.
            get
            {

                if (HeatExch is AirCooler)
                {
                    return 6;
                }
                else if (HeatExch is ShellTube)
                {
                    // Reading this property changes state: for example, a shell-and-tube axial
                    // nozzle left at TwoInch is switched to None and then returns 4.5 rather than
                    // 7.25.
                    if (Service == NozzleService.Auxiliary || Orientation == NozzleOrientation.Axial)
                    {
                        SecondaryNozzleSize = SecondaryNozzleSize.None;
                    }

                    if (SecondaryNozzleSize == SecondaryNozzleSize.None)
                    {
                        return 4.5;
                    }
                    else if (SecondaryNozzleSize == SecondaryNozzleSize.OneInch)
                    {
                        return 6;
                    }
                    else
                    {
                        return 7.25;
                    }
                }
                else if (HeatExch is Vessel)
                {
                    if (SecondaryNozzleSize == SecondaryNozzleSize.None)
                    {
                        return 4.5;
                    }
                    else if (SecondaryNozzleSize == SecondaryNozzleSize.OneInch)
                    {
                        return 6;
                    }
                    else
                    {
                        return 7.25;
                    }
                }
                return 4;
            }
        }

        /// <summary>
        /// Lifted comparisons with null return false, so this is false when there is no
        /// distribution belt or no repad. Example: belt length 20 and repad OD 17 give 17 + 4 = 21
        /// &gt; 20, so true.
        /// </summary>
        public bool IsRepadTooWideForDistributionBelt
        {
            get
            {
                var maxVol = DistributionBelt?.OutsideLength;
                var repadOd = Repad?.OutsideDiameter + 4;

                return maxVol < repadOd;
            }
        }
        /// <summary>
        /// A lining with a material replaces the plain corrosion allowance with the lining cut-back
        /// thickness; a null Lining or Material falls back to CorrosionAllowance.
        /// </summary>
        public double? CorrosionAllowanceForCodeCalcs
        {
            get
            {
                if (Lining?.Material != null)
                {
                    return Lining.CutBackThickness;
                }
                else
                {
                    return CorrosionAllowance;
                }
            }
        }
        public double CorrosionAllowance { get; set; }
        public double DesignPress { get; set; }
        public double DesignTemp { get; set; }
        public NozzleEndType NozzleEndType { get; set; }

        //Used for weighing parts not assembled above the exchanger
        //like forged nozzles
        public double? WeightRoughTotal => Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightRoughTotal);


        /// <summary>
        /// Enumerable.Sum over nullable doubles skips null part weights, but a null
        /// NeckFilletWeldWeightTotal makes the whole total null.
        /// </summary>
        public double? WeightFinishedTotal => Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightFinishedTotal) + NeckFilletWeldWeightTotal;

        /// <summary>
        /// Same as the total, but per exchanger, and it adds the per-exchanger weld weight.
        /// </summary>
        public double? WeightFinishedPerExch => Parts.Where(x => x.IncludeInEstimate).Sum(x => x.WeightFinishedPerExch) + NeckFilletWeldWeightPerExch;

        /// <summary>
        /// Sums PriceTotal of the included parts only; no weld cost is added.
        /// </summary>
        public double? MaterialPricePerUnit => Parts.Where(x => x.IncludeInEstimate).Sum(x => x.PriceTotal);

        /// <summary>
        /// Both weld weights are written by CalcCutoutAndWeldProperties and stay null until it
        /// runs.
        /// </summary>
        public double? NeckFilletWeldWeightPerExch { get; private set; }

        public double? NeckFilletWeldWeightTotal { get; private set; }

        /// <summary>
        /// A blind is only built in CalcWeights when this is true and the nozzle still has a
        /// flange.
        /// </summary>
        public bool IncludeBlindInput { get; set; }

        public double? FluidRhoVSquared { get; set; } = null;
        /// <summary>
        /// Passed to every child part this nozzle creates; its Density is also read for weld
        /// weight, so it must not be null when weights are calculated.
        /// </summary>
        public Material Material { get; set; }

        /// <summary>
        /// this is where it should be connected to
        /// </summary>
        public HeatExchanger HeatExch { get; set; }

        /// <summary>
        /// Every assignment, including one in a constructor, resizes NozzleLocations to match.
        /// </summary>
        public int QuantityPerExch
        {
            get { return _quantity; }
            set
            {
                _quantity = value;
                MakeLocationCountConsistent();
            }
        }

        /// <summary>
        /// Appends blank locations or removes them from the end, so existing locations keep their
        /// positions. Example: with 3 locations, setting quantity to 1 keeps only the first. A
        /// quantity of zero or less empties the list.
        /// </summary>
        private void MakeLocationCountConsistent()
        {
            while (QuantityPerExch > NozzleLocations.Count)
            {
                NozzleLocations.Add(new NozzleLocation());
            }
            while (NozzleLocations.Count > QuantityPerExch)
            {
                NozzleLocations.RemoveAt(NozzleLocations.Count - 1);
            }
        }

        /// <summary>
        /// Passed to the flange as FlangeDesignInput by SetupFlange.
        /// </summary>
        public FlangeDesign FlangeClassDesired { get; set; }
        /// <summary>
        /// Recreated by SetupFlange in CalcWeights when the neck is a cylinder, and cleared again
        /// for a Cap end type.
        /// </summary>
        public Flange Flange { get; internal set; }
        /// <summary>
        /// Only built in CalcWeights when NozzleEndType is Cap; its diameter comes from the neck
        /// base outside diameter.
        /// </summary>
        public ShellTubeParts.EllipticalHead BootOrDomeEllipticalHead { get; private set; }
        public ShellTubeParts.FlatCoverPlate Blind { get; private set; }
        public NozzleType NozzleType { get; set; }
        /// <summary>
        /// CalcWeights forces this to Axial when the parent is an elliptical head.
        /// </summary>
        public NozzleOrientation Orientation { get; set; }
        public ShellTubeParts.Cylinder NeckCylinder { get; set; }
        public ForgedNozzle NozzleForging { get; internal set; }
        public SwagedNozzle SwagedNozzle { get; internal set; }
        public INozzleNeck Neck { get; set; }


        /// <summary>
        /// Distance from the intersection the neck end to the parent cylinder surface 
        /// depends on the radial position.  This dimension ate the bottom is shorter than at the top position
        /// </summary>
        public double? MaxDropLength { get; internal set; }
        /// <summary>
        /// Drop lengths measured at the nozzle centre and at its near edge, set together with
        /// MaxDropLength.
        /// </summary>
        public double? CenterDropLength { get; internal set; }
        public double? MinDropLength { get; internal set; }

        /// <summary>
        /// The angular extent of the repad on a cylinder, in radians. Only set for Top or Bottom
        /// nozzles that have a repad.
        /// </summary>
        public double? RepadAngle2 { get; private set; }
        public double? RepadAngle1 { get; private set; }

        public NozzleRadialPosition RadialPosition { get; set; }

        /// <summary>
        /// Maximum distance from the intersection the neck end to the parent cylinder surface 
        /// depends on the radial position.  This dimension ate the bottom is shorter than at the top position
        /// </summary>
        public double? MaxRepadDropLength { get; internal set; }

        public bool UseAPI660MinimumNeckThickness { get; set; }
        public string Mark { get; set; }

        /// <summary>
        /// Null when the parent is not a WeldedCodePart.
        /// </summary>
        public WeldedCodePart WeldedParentPart { get; private set; }

        public string ParentPartIdInput { get; set; }
        public string ParentNozzleIdInput { get; set; }
        /// <summary>
        /// Assigning a parent also sets WeldedParentPart, ParentPartThickness (0 when the parent
        /// has no thickness) and ZeroHeightNozzleProjection, so heights depend on which parent was
        /// assigned last.
        /// </summary>
        public CodePart ParentPart
        {
            get { return _parentPart; }
            set
            {
                _parentPart = value;
                WeldedParentPart = value as WeldedCodePart;
                ParentPartThickness = (value as CodePartWithThickness)?.Thickness ?? 0;

                //center of gravity calc
                if (ParentPart is ShellTubeParts.Cylinder shellPart)
                {
                    // A null outside diameter gives 0, which puts the nozzle on the cylinder axis
                    // for centre of gravity purposes.
                    ZeroHeightNozzleProjection = shellPart.OutsideDiameter / 2 ?? 0;
                }
                if (ParentPart is ShellTubeParts.EllipticalHead headPart)
                {
                    ZeroHeightNozzleProjection = (headPart.AxialLength - headPart.StraightFlange);
                }
                if (ParentPart is ShellTubeParts.FlatCoverPlate)
                {
                    ZeroHeightNozzleProjection = 0;
                }
            }
        }

        /// <summary>
        /// Null whenever the parent is not a cylinder.
        /// </summary>
        public ShellTubeParts.Cylinder ParentCylinder => ParentPart as ShellTubeParts.Cylinder;
        /// <summary>
        /// For a nozzle on a distribution belt the root part is the belt's shell cylinder rather
        /// than the direct parent. The setter writes to the same place, so a value that is not a
        /// cylinder clears the belt's shell.
        /// </summary>
        public CodePart RootParentPart
        {
            get
            {
                return (DistributionBelt?.ShellCylinder ?? ParentPart);
            }
            set
            {
                if (DistributionBelt == null)
                {
                    ParentPart = value;
                }
                else
                {
                    DistributionBelt.ShellCylinder = value as ShellTubeParts.Cylinder;
                }
            }
        }

        /// <summary>
        /// Added into both the bolt-removal and the secondary-nozzle height requirements.
        /// </summary>
        public double InsulationThickness { get; internal set; }
        /// <summary>
        /// The perimeter of the elliptical cutout in the parent; it is also the length of the neck
        /// welds and the repad inside perimeter.
        /// </summary>
        public double? VesselCutoutCircumference { get; private set; }
        public NozzleService Service { get; set; }
        public NozzleRepad Repad { get; set; }

        /// <summary>
        /// If false, the distribution belt nozzle neck extends outward, otherwise the neck extends inside the distribution belt
        /// </summary>
        public bool IsNeckSetOnVessel { get; set; }

        public double? ParentPartThickness { get; private set; }
        /// <summary>
        /// Example: inside projection 1 on a 0.5-thick shell gives 1.5 when set on; set-through
        /// necks contribute 0.
        /// </summary>
        public double? NeckLengthInsideVessel => IsNeckSetOnVessel ? InsideProjectionNew + ParentPartThickness : 0;

        /// <summary>
        /// Calculated by the designer
        /// </summary>
        public double? Projection => ProjectionInput ?? RequiredProjectionCalc;
        /// <summary>
        /// Calculated by the designer
        /// </summary>
        public double? RequiredProjectionCalc => RequiredHeightAboveVesselCalc + ZeroHeightNozzleProjection;

        /// <summary>
        /// Set by UI
        /// </summary>
        public double? ProjectionInput { get; set; }

        /// <summary>
        /// From designer considering secondary nozzles 
        /// </summary>
        public double? RequiredHeightAboveVesselSecondaryNozzle { get; private set; }
        /// <summary>
        /// Height needed to pull the studs; 0 when there is no flange. Set in CalcWeights.
        /// </summary>
        public double? RequiredHeightAboveVesselBoltRemoval { get; private set; }
        /// <summary>
        /// These convert a height above the vessel surface into a projection from the parent
        /// reference by adding ZeroHeightNozzleProjection.
        /// </summary>
        public double? RequiredProjectionForSecondaryNozzle => RequiredHeightAboveVesselSecondaryNozzle + ZeroHeightNozzleProjection;
        public double? RequiredProjectionForBoltRemoval => RequiredHeightAboveVesselBoltRemoval + ZeroHeightNozzleProjection;
        /// <summary>
        /// From designer
        /// </summary>
        public double? RequiredHeightAboveVesselCalc => OptimizerMath.Max(RequiredHeightAboveVesselBoltRemoval, RequiredHeightAboveVesselSecondaryNozzle);

        /// <summary>
        /// From UI
        /// </summary>
        public double? RequiredHeightAboveVesselInput => ProjectionInput - ZeroHeightNozzleProjection;

        /// <summary>
        /// Calc if not set by the UI from designer
        /// </summary>
        public double? RequiredHeightAboveVessel => RequiredHeightAboveVesselInput ?? RequiredHeightAboveVesselCalc;

        /// <summary>
        /// Projection with the parent offset removed; the user's ProjectionInput wins over the
        /// calculated value.
        /// </summary>
        public double? HeightAboveVessel => Projection - ZeroHeightNozzleProjection;
        /// <summary>
        /// A missing flange subtracts nothing.
        /// </summary>
        public double? NeckHeightAboveVessel => Projection - ZeroHeightNozzleProjection - (Flange?.MaximumThicknessIncludingHub ?? 0);


        /// <summary>
        /// A user offset overrides the calculated one.
        /// </summary>
        public double? Offset => OffsetInput ?? OffsetCalc;
        public double? OffsetInput { get; set; }
        public double? x_centerline_offset { get; set; }
        public double? y_centerline_offset { get; set; }
        /// <summary>
        /// Weight of parent metal removed by the cutout, written by CalcCutoutAndWeldProperties.
        /// </summary>
        public double? ParentCutoutWeightTotal { get; private set; }
        public double? ParentCutoutWeightPerExch { get; private set; }
        public double YOffset { get; internal set; }

        public bool IsBoot { get; set; }
        public bool IsDome { get; set; }
        /// <summary>
        /// Only one of the two flags needs to be set.
        /// </summary>
        public bool IsBootOrDome => IsBoot || IsDome;

        /// <summary>
        /// When set for a boot or dome, CalcWeights turns it into ProjectionInput, which overrides
        /// the calculated projection.
        /// </summary>
        public double? BootOrDomeHeightInput { get; set; }
        #endregion

        /// <summary>
        /// Links the calculators back to this nozzle and hands the designer the reinforcement calc;
        /// the designer's sizing depends on these links.
        /// </summary>
        public void Initialize()
        {
            NozzleReinforcementCodeCalc.Nozzle = this;
            WRC537NozzleCodeCalc.Nozzle = this;
            NozzleDesigner.Calc = NozzleReinforcementCodeCalc;
            NozzleDesigner.Nozzle = this;
        }

        /// <summary>
        /// Sets up a kettle stub cylinder as the neck of a nozzle on an elliptical head. It takes
        /// the stub's material, lining and corrosion allowance, places the stub off-centre, works
        /// out the three drop lengths, runs the reinforcement area calcs, and then the cutout and
        /// weld weights. Finally the stub's order length is extended by the maximum drop.
        /// </summary>
        internal void CalcKettleStubOnEllipicalHead(ShellTubeParts.EllipticalHead head, ShellTubeParts.Cylinder stub)
        {
            Material = stub.Material;
            // Cloned so that later changes to the nozzle lining do not alter the stub.
            Lining = stub.Lining.Clone();
            // Set before the drop lengths so ZeroHeightNozzleProjection and ParentPartThickness
            // reflect the head.
            ParentPart = head;
            Neck = stub;
            NeckCylinder = stub;

            // Puts the stub's far edge at 0.4 of the head ID from the centre. Example: head ID 60
            // and stub ID 20 give 24 − 10 = 14.
            var fll = (head.InsideDiameter * .4 - stub.InsideDiameter / 2);

            OffsetCalc = fll ?? 0;
            // dr is the distance from the head centre to the outer edge of the neck. Offset uses
            // OffsetInput in preference to the calculated value.
            var dr = Neck.BaseOutsideDiameter / 2 + OptimizerMath.Abs(Offset);


            // Outer edge, inner edge and centre drops are each clamped to zero so a point past the
            // head curve never gives a negative length.
            MaxDropLength = OptimizerMath.Max(0, OptimizerMath.EllipticalHeadIntersectionDropLength(head.InsideDiameter ?? 0, dr ?? 0));
            MinDropLength = OptimizerMath.Max(0, OptimizerMath.EllipticalHeadIntersectionDropLength(head.InsideDiameter ?? 0, OptimizerMath.Abs(dr - Neck.BaseOutsideDiameter) ?? 0));
            CenterDropLength = OptimizerMath.Max(0, OptimizerMath.EllipticalHeadIntersectionDropLength(head.InsideDiameter ?? 0, OptimizerMath.Abs(Offset) ?? 0));

            Parts.Add(Neck as Part);
            CorrosionAllowance = NeckCylinder.CorrosionAllowance;
            // SetupCalculations must run before CalcAreas.
            NozzleDesigner.Calc.SetupCalculations();
            NozzleDesigner.Calc.CalcAreas();
            // Needs MaxDropLength from the lines above; it also registers this nozzle in the
            // head's Nozzles.
            CalcCutoutAndWeldProperties();
            stub.AdditonalOrderLength = MaxDropLength ?? 0;
        }


        /// <summary>
        /// The main calculation pass. It sizes the nozzle and builds the flange, adds a repad if
        /// WRC 537 stresses are too high, and rebuilds Parts. It then adds a cap head when needed,
        /// sets drop lengths and heights, neck length and blind, recalculates weights and welds,
        /// and finally sets the centre of gravity and direction. HeatExch, its ShopSite,
        /// ParentPart, Neck and Material are all dereferenced, so they must be set first.
        /// </summary>
        internal void CalcWeights()
        {
            if (ParentPart is ShellTubeParts.EllipticalHead)
            {
                Orientation = NozzleOrientation.Axial;
            }
            // The designer sizes the nozzle using the shell-and-tube shop configuration of the
            // exchanger's site.
            NozzleDesigner.ShopConfiguration = HeatExch.ShopSite.ShellTubeShopConfiguration;


            NozzleDesigner.SizeNozzle();

            // Only a cylindrical neck gets a newly built flange here; forged and swaged necks keep
            // whatever Flange already holds.
            if (Neck is ShellTubeParts.Cylinder nc)
            {
                nc.ParentNozzle = this;
                Flange = SetupFlange(Neck);
                Flange.CalcWeight();
            }

            WRC537NozzleCodeCalc.Calculate();

            // A repad is added automatically only once: when none exists, WRC 537 reports
            // overstress, the user gave no repad choice (null), and the parent is a cylinder.
            // Setting HasRepadInput to true stops the repad from being added again on a later
            // pass, and the nozzle is resized and rechecked.
            if (Repad == null && WRC537NozzleCodeCalc.IsOverstressed
                && NozzleDesigner.HasRepadInput == null && ParentPart is ShellTubeParts.Cylinder)
            {
                NozzleDesigner.HasRepadInput = true;
                NozzleDesigner.SizeNozzle();
                WRC537NozzleCodeCalc.Calculate();
                Neck.Messages.Informative.Add($"A reinforcing pad was added to nozzle {Mark} because the stresses were excessive at the nozzle neck edge due to nozzle loading.");

                if (Neck is ShellTubeParts.Cylinder nc2)
                {
                    nc2.ParentNozzle = this;
                    Flange = SetupFlange(Neck);
                    Flange.CalcWeight();
                }
            }

            Repad?.CalcWeight();

            // For a forged neck only the neck and any repad are kept, so a flange does not appear
            // in Parts. Otherwise null entries are filtered out of the repad, neck cylinder,
            // flange and swage.
            Parts.Clear();

            if (Neck is ForgedNozzle)
            {
                Parts.Add(Neck as Part);
                if (Repad != null)
                {
                    Parts.Add(Repad);
                }
            }
            else
            {
                Parts.AddRange(new List<Part>
                {
                    Repad, NeckCylinder, Flange, SwagedNozzle
                }.Where(x => x != null));
            }

            // Rounds the total projection up to the next 1/8 and converts back to a height.
            // Example: zero height 12 and height 5.03 give 17.03 × 8 = 136.24, which rounds up to
            // 137, so 17.125 − 12 = 5.125.
            double? RoundHeight(double? height)
            {
                var round2 = OptimizerMath.Ceiling((ZeroHeightNozzleProjection + height) * 8.0);
                var heightFraction = round2 / 8.0;
                return heightFraction - ZeroHeightNozzleProjection;
            }

            // Every part in the rebuilt list points back to this nozzle.
            foreach (var part in Parts)
            {
                part.ParentNozzle = this;
            }

            // A capped nozzle drops its flange and is closed with an elliptical head sized to the
            // neck base OD. With Flange null, the bolt-removal height later becomes 0.
            if (NozzleEndType == NozzleEndType.Cap)
            {
                if (Parts.Contains(Flange))
                {
                    Parts.Remove(Flange);
                    Flange = null;
                }

                BootOrDomeEllipticalHead = new ShellTubeParts.EllipticalHead
                {
                    Material = Material,
                    Lining = Lining.Clone(),
                    DesignPress = DesignPress,
                    DesignTemp = DesignTemp,
                    CorrosionAllowance = CorrosionAllowance,
                    HeatExch = HeatExch,
                    Name = "Nozzle " + Mark + " head",
                    Id = "nozzle_head_" + Id,
                    TemaClass = TemaClass.None,
                    ParentNozzle = this
                };
                BootOrDomeEllipticalHead.OutsideDiameterCalculated = Neck?.BaseOutsideDiameter;
                BootOrDomeEllipticalHead.CalcAll();
                Parts.Add(BootOrDomeEllipticalHead);

            }

            // Must run before the height and neck-length steps below, which all use MaxDropLength.
            CalcJointDimensions();

            if (Flange != null)
            {
                // Example: flange thickness 1.5 and nut thickness 1 give 3 + 2.2 + 0.25 = 5.45
                // before RoundQuarterUp.
                Flange.Bolting.RequiredLength = (OptimizerMath.RoundQuarterUp((Flange.MaximumThickness * 2) + Flange.Bolting.HexNutThickness * 2.2 + 0.25));
                // The studs need clearance for insulation, the flange and the full bolt length
                // plus 1, rounded by RoundHeight.
                RequiredHeightAboveVesselBoltRemoval = RoundHeight(InsulationThickness + Flange.MaximumThickness + Flange.Bolting.RequiredLength + 1);
            }
            else
            {
                RequiredHeightAboveVesselBoltRemoval = 0;
            }
            // The cap head must exist here, so a height input only works together with a Cap end
            // type. The head's dished depth is added on top of the requested height.
            if (IsBootOrDome && BootOrDomeHeightInput != null)
            {
                ProjectionInput = ZeroHeightNozzleProjection + BootOrDomeHeightInput
                + BootOrDomeEllipticalHead.AxialLength - BootOrDomeEllipticalHead.StraightFlange;
            }

            // NozzleForging is read here even though the test is on Neck, so the two are expected
            // to be the same forging.
            if (Neck is ForgedNozzle)
            {
                // The part of a standard forging left above the surface after subtracting the
                // drop, the inside length and 0.125.
                StandardForgingHeight = NozzleForging.StandardForgingLengthIncludingFlange - MaxDropLength - NeckLengthInsideVessel - 0.125;
                RequiredHeightAboveVesselSecondaryNozzle = RoundHeight(SecondaryNozzleClearance + InsulationThickness + (Flange?.MaximumThickness + Flange?.HubLength ?? 0)
                );

                // The neck runs from the inside projection, through the maximum drop, up to the
                // required height.
                Neck.LengthCalc = RequiredHeightAboveVessel + MaxDropLength + NeckLengthInsideVessel;
            }
            else if (NeckCylinder != null)
            {
                // Same clearance as for forgings, plus the cap head depth when there is one.
                RequiredHeightAboveVesselSecondaryNozzle = RoundHeight(SecondaryNozzleClearance + InsulationThickness + (Flange?.MaximumThickness + Flange?.HubLength ?? 0)
                        + (BootOrDomeEllipticalHead?.AxialLength ?? 0));

                // With no flange the whole bracket is null and counts as 0. Example: height 10,
                // drop 0.5, flange 2, hub 3, length inside flange 0.5 give 10.5 − 4.5 = 6.
                Neck.LengthCalc = RequiredHeightAboveVessel + MaxDropLength + NeckLengthInsideVessel + (-Flange?.MaximumThickness - Flange?.HubLength + Flange?.CylinderLengthInsideFlange ?? 0);
            }

            // Swaged necks take their length from a table lookup; Flange is dereferenced here, so
            // a swage needs a flange.
            if (Neck is SwagedNozzle)
            {
                var height = SwagedNozzle.GetNozzleHeight(Flange.FlangeDesign, NominalSize);
                if (height == null)
                {
                    // With no table height, a 6-long swage is assumed and design messages explain
                    // why.
                    Neck.LengthCalc = 6;

                    if (NominalSize < 4)
                    {
                        Neck.Messages.Design.Add($"Swage type nozzles are typically only used with the size is greater than 4 NPS (100 DN)");
                    }
                    if (NominalSize > 12)
                    {
                        Neck.Messages.Design.Add($"Swage type nozzle are not commonly available for sizes greater than 12 NPS (300 DN).  Considering increasing the nozzle quantity and reducing the size of the nozzle.");
                    }
                    if (Flange.FlangeDesign == FlangeDesign.Custom)
                    {
                        Neck.Messages.Design.Add($"Swage type nozzle {Mark} has a custom body flange.  A swage length of {6d.ToIncheAndMm()} is used for the estimate.");
                    }
                }
                else
                {
                    // The tabulated height includes the flange, so its thickness and hub are
                    // removed.
                    Neck.LengthCalc = height - Flange.MaximumThickness - Flange.HubLength;
                }

            }

            // The blind shares the flange's bolting and copies its code calc loads and gasket
            // size, so it must be built after the flange calcs.
            if (Flange != null && IncludeBlindInput)
            {
                Blind = new ShellTubeParts.FlatCoverPlate
                {

                    Name = "Nozzle " + Mark + " blind",
                    Id = "nozzle_blind_" + Id,
                    Material = Material,
                    Lining = Lining.Clone(),
                    DesignPress = DesignPress,
                    DesignTemp = DesignTemp,
                    HeatExch = HeatExch,
                    Flange = Flange,
                    FlangeDesignCalc = Flange.FlangeDesignCalc,
                    ParentNozzle = this,
                    Bolting = Flange.Bolting,
                    CorrosionAllowance = CorrosionAllowance,

                };
                Blind.ChanNomDiameter = Neck.InsideDiameter ?? 0;
                Blind.PurchaseTwoParts = true;
                Blind.CodeCalcs.W = Flange.CodeCalc.W;
                Blind.CodeCalcs.Wm1 = Flange.CodeCalc.Wm1;
                Blind.CodeCalcs.Sb = Flange.CodeCalc.Sb;
                Blind.CodeCalcs.Ab = Flange.CodeCalc.Ab;
                Blind.CodeCalcs.G = Flange.Gasket.G;
                Blind.CodeCalcs.hG = Flange.CodeCalc.hG;
                Blind.OutsideDiameter = Flange.OutsideDiameter ?? 0;
                // Uses the gasket contact face OD, then the recess diameter, then 0.
                Blind.GasketOD = Flange.Gasket.OutsideDiameterContactFace ?? Flange.RecessDiameter ?? 0;


                Blind.PartCountPerExch = QuantityPerExch;

                // Links the flange to its blind.
                Flange.FlatCoverPlate = Blind;
                Parts.Add(Blind);
            }

            (Neck as Part)?.CalcWeight();
            // Weights are recalculated after the neck lengths above have been set.
            NeckCylinder?.CalcWeight();
            NozzleForging?.CalcWeight();
            SwagedNozzle?.CalcWeight();
            Blind?.CalcWeight();
            // Runs again because the drop lengths and neck lengths have changed since the kettle
            // or earlier passes.
            CalcCutoutAndWeldProperties();

            // An axial nozzle on a near head points opposite the parent centerline; its centre of
            // gravity offset is simply Offset.
            if (Orientation == NozzleOrientation.Axial
                && ParentPart is ShellTubeParts.IAxialNozzleParentPart axPart)
            {

                if (axPart.IsLocatedOnNearHead)
                {
                    StartCenterlineDirection = ParentPart.CenterlineDirection.Flip();
                }
                else
                {
                    StartCenterlineDirection = ParentPart.CenterlineDirection;
                }
                VerticalVesselCenterOfGravityOffsetFromVesselCenterline = Offset;
            }
            else if (ParentPart != null)
            {
                // Radial nozzles take a weight-averaged lever arm, then map RadialPosition to an
                // axis perpendicular to the parent. Example: on an x-axis parent, Top gives
                // y_positive; on a y-axis parent, Top gives x_negative.
                VerticalVesselCenterOfGravityOffsetFromVesselCenterline = CalculateRadialNozzleCenterOfGravity();

                if (ParentPart.CenterlineDirection == CenterlineDirection.x_positive
                    || ParentPart.CenterlineDirection == CenterlineDirection.x_negative)
                {
                    if (RadialPosition == NozzleRadialPosition.Top)
                    {
                        StartCenterlineDirection = CenterlineDirection.y_positive;
                    }

                    if (RadialPosition == NozzleRadialPosition.Bottom)
                    {
                        StartCenterlineDirection = CenterlineDirection.y_negative;
                    }

                    if (RadialPosition == NozzleRadialPosition.FrontSide)
                    {
                        StartCenterlineDirection = CenterlineDirection.z_positive;
                    }

                    if (RadialPosition == NozzleRadialPosition.BackSide)
                    {
                        StartCenterlineDirection = CenterlineDirection.z_negative;
                    }

                }
                if (ParentPart.CenterlineDirection == CenterlineDirection.y_positive
                    || ParentPart.CenterlineDirection == CenterlineDirection.y_negative)
                {
                    if (RadialPosition == NozzleRadialPosition.Top)
                    {
                        StartCenterlineDirection = CenterlineDirection.x_negative;
                    }

                    if (RadialPosition == NozzleRadialPosition.Bottom)
                    {
                        StartCenterlineDirection = CenterlineDirection.x_positive;
                    }

                    if (RadialPosition == NozzleRadialPosition.FrontSide)
                    {
                        StartCenterlineDirection = CenterlineDirection.z_positive;
                    }

                    if (RadialPosition == NozzleRadialPosition.BackSide)
                    {
                        StartCenterlineDirection = CenterlineDirection.z_negative;
                    }

                }
                if (ParentPart.CenterlineDirection == CenterlineDirection.z_positive
                    || ParentPart.CenterlineDirection == CenterlineDirection.z_negative)
                {
                    if (RadialPosition == NozzleRadialPosition.Top)
                    {
                        StartCenterlineDirection = CenterlineDirection.y_positive;
                    }

                    if (RadialPosition == NozzleRadialPosition.Bottom)
                    {
                        StartCenterlineDirection = CenterlineDirection.y_negative;
                    }

                    if (RadialPosition == NozzleRadialPosition.FrontSide)
                    {
                        StartCenterlineDirection = CenterlineDirection.x_positive;
                    }

                    if (RadialPosition == NozzleRadialPosition.BackSide)
                    {
                        StartCenterlineDirection = CenterlineDirection.x_negative;
                    }
                }

            }

        }

        /// <summary>
        /// Models the cutout as an ellipse. Its half width is the neck base OD/2 (or the inside
        /// radius when set on the vessel), and its half height is √(width² + maxDrop²). Example: 5
        /// and 1.2 give √26.44 ≈ 5.14. The perimeter sets the weld length; the area × parent
        /// thickness × density × QuantityPerExch gives the removed weight.
        /// </summary>
        private void CalcCutoutAndWeldProperties()
        {
            double? cutoutCenterEllipseHalfWidth;
            if (!IsNeckSetOnVessel)
            {
                cutoutCenterEllipseHalfWidth = Neck.BaseOutsideDiameter / 2;
            }
            else
            {
                cutoutCenterEllipseHalfWidth = Neck.InsideDiameter / 2;
            }
            double? cutoutCenterEllipseHalfWidth2 = cutoutCenterEllipseHalfWidth * cutoutCenterEllipseHalfWidth;
            double? cutoutCenterEllipseHalfHeight_squared = MaxDropLength * MaxDropLength;

            var cutoutCenterEllipseHalfHeight = OptimizerMath.Sqrt(cutoutCenterEllipseHalfWidth2 + cutoutCenterEllipseHalfHeight_squared);

            VesselCutoutCircumference = OptimizerMath.EllipsePerimiter(cutoutCenterEllipseHalfHeight, cutoutCenterEllipseHalfWidth);
            // Registers this nozzle with its parent; a null parent is skipped.
            ParentPart?.Nozzles.Add(this);

            if (ParentPart is ShellTubeParts.FlatCoverPlate cp)
            {
                var area = OptimizerMath.EllipseArea(cutoutCenterEllipseHalfHeight, (cutoutCenterEllipseHalfWidth));
                var coverCutoutVolume = area * cp.Thickness;
                var coverCutoutMass = coverCutoutVolume * ParentPart.Material.Density;
                var coverCutoutMassTotal = coverCutoutMass * QuantityPerExch;
                // For parents that are neither a flat cover nor a welded part, the per-exchanger
                // value keeps its previous value.
                ParentCutoutWeightPerExch = coverCutoutMassTotal ?? 0;
            }
            else if (ParentPart is WeldedCodePart wcp)
            {
                var area = OptimizerMath.EllipseArea(cutoutCenterEllipseHalfHeight, (cutoutCenterEllipseHalfWidth));
                var cutoutWeight = area * wcp.Thickness * ParentPart.Material?.Density;
                var cutoutWeightTotal = cutoutWeight * QuantityPerExch;
                ParentCutoutWeightPerExch = cutoutWeightTotal ?? 0;
            }
            // Scales the per-exchanger weight by the neck's ratio of total count to per-exchanger
            // count.
            ParentCutoutWeightTotal = ParentCutoutWeightPerExch / Neck?.PartCountPerExch * Neck?.PartCountTotal;

            // Half the leg squared is the area of each fillet weld; the outward and inward welds
            // are added and then run around the full cutout perimeter.
            var weldConstant = (.5 * ((Outward_Nozzle_Weld.Leg.Square() ?? 0) + (Inward_Nozzle_Weld.Leg.Square() ?? 0)));
            var weldArea = weldConstant * VesselCutoutCircumference;
            var weldVolume = weldArea * (Neck as Part)?.PartCountPerExch;
            var weldWeight = weldVolume * Material.Density;

            NeckFilletWeldWeightPerExch = weldWeight;

            if (Repad != null)
            {
                Repad.InsidePerimeter = VesselCutoutCircumference;
                // A repad adds its pad-to-vessel fillet around the repad's outside perimeter.
                NeckFilletWeldWeightPerExch = NeckFilletWeldWeightPerExch + .5 * Pad_to_Vessel_Weld.Leg.Square() * Repad.OutsidePerimeter * (Neck as Part)?.PartCountPerExch * Material.Density;
            }
            else
            {
                // Zeroing the hold keeps a pad weld leg from lingering after the repad is removed.
                Pad_to_Vessel_Weld.LegHold = 0;
            }

            // Scaled to all exchangers by the neck count ratio; a null neck makes the total null.
            NeckFilletWeldWeightTotal = (NeckFilletWeldWeightPerExch / (Neck as Part)?.PartCountPerExch * (Neck as Part)?.PartCountTotal);
        }



        /// <summary>
        /// Strips the nozzle down to a weld-neck flange carried by an axial assembly: no parent,
        /// neck, repad or reinforcement calc, and Parts holds only the current Flange.
        /// </summary>
        internal void SetAsAxialAssemblyFlangeOnlyNozzle()
        {
            NozzleType = NozzleType.WeldNeck;
            IsIncludedInAxialAssembly = true;
            ParentPart = null;
            Neck = null;
            Repad = null;
            NozzleDesigner.Calc = null;
            Parts.Clear();
            Parts.Add(Flange);
        }

        /// <summary>
        /// Returns the weighted average distance of the nozzle mass from the parent reference axis.
        /// The repad sits at half its thickness, the flange at its base, the neck at its midpoint,
        /// the cover above the top, and the welds and cutout at the surface. The cutout is
        /// subtracted from the numerator only. Example: 10 units at 13 and 5 units at 20 give 230 /
        /// 15 ≈ 15.3.
        /// </summary>
        private double? CalculateRadialNozzleCenterOfGravity()
        {
            double? sum = 0.0;
            foreach (var part in Parts)
            {
                if (part is NozzleRepad repad)
                {
                    sum += (ZeroHeightNozzleProjection + repad.Thickness / 2) * (part.WeightFinishedPerExch ?? 0);
                }
                if (part is Flange barrel)
                {
                    sum += (ZeroHeightNozzleProjection + HeightAboveVessel - barrel.MaximumThickness) * (part.WeightFinishedPerExch ?? 0);
                }
                // Compared by reference, so only the object held in Neck matches here.
                if (part == Neck)
                {
                    sum += (ZeroHeightNozzleProjection + (NeckHeightAboveVessel - ParentPartThickness - InsideProjectionNew) / 2) * (part.WeightFinishedPerExch ?? 0);
                }
                if (part is FlatCoverPlate cover)
                {
                    sum += (ZeroHeightNozzleProjection + HeightAboveVessel + cover.Thickness / 2) * (part.WeightFinishedPerExch ?? 0);
                }
            }

            sum += ZeroHeightNozzleProjection * NeckFilletWeldWeightPerExch;
            sum = sum - ZeroHeightNozzleProjection * ParentCutoutWeightPerExch;

            // The divisor is all parts plus the welds; a null weld weight makes the result null.
            var denominator = Parts.Sum(x => x.WeightFinishedPerExch) + NeckFilletWeldWeightPerExch;

            return sum / denominator;
        }

        /// <summary>
        /// Snaps any nonzero calculated offset to the reinforcing radius, keeping its sign. It then
        /// finds the drop lengths for a cylindrical or elliptical-head parent, and for a cylinder
        /// with a repad, the repad angles and repad drop.
        /// </summary>
        private void CalcJointDimensions()
        {
            //renf = reinforcing element diameter
            double? renf;
            if (NozzleForging == null)
            {
                // Example: base OD 8.625 gives 4.3125 + 0.75 = 5.0625; a forged 6 NPS gives 3 + 1
                // = 4.
                renf = Neck.BaseOutsideDiameter / 2 + 0.75;
            }
            else
            {
                renf = NominalSize / 2 + 1;

            }
            // A zero or null calculated offset is left unchanged.
            if (OffsetCalc > 0)
            {
                OffsetCalc = renf;
            }
            if (OffsetCalc < 0)
            {
                OffsetCalc = -renf;
            }

            // Distance from the parent axis to the outer neck edge; dr minus the base OD is the
            // inner edge.
            var dr = Neck.BaseOutsideDiameter / 2 + OptimizerMath.Abs(Offset);


            //distance from the intersection the neck end to the parent cylinder surface
            MaxDropLength = 0;
            // All drop lengths are reset so a parent that is neither a cylinder nor a head ends
            // with zeros.
            MinDropLength = 0;
            CenterDropLength = 0;
            if (ParentPart is ShellTubeParts.Cylinder pc)
            {

                // The cylinder routine is given diameters (2 × dr), while the head routine below
                // is given radii.
                MaxDropLength = OptimizerMath.Max(0, OptimizerMath.CylinderIntersectionDropLength(pc.BaseOutsideDiameter ?? 0, 2 * dr ?? 0));

                //distance from the intersection the neck end to the parent cylinder surface 
                MinDropLength = OptimizerMath.Max(0, OptimizerMath.CylinderIntersectionDropLength(pc.BaseOutsideDiameter ?? 0,
                    2 * OptimizerMath.Abs(dr - Neck.BaseOutsideDiameter) ?? 0));

                CenterDropLength = OptimizerMath.Max(0, OptimizerMath.CylinderIntersectionDropLength(pc.BaseOutsideDiameter ?? 0, 2 * Math.Abs(Offset ?? 0)));

                //center of gravity calc
                if (Repad == null)
                {
                    // Without a repad the repad angles and drop are not recalculated.
                    return;
                }
                var midpointHeightShell = (Offset ?? 0) - Neck.BaseOutsideDiameter / 2;
                var midpointHeightHead = (Offset ?? 0) + Neck.BaseOutsideDiameter / 2;
                // Radius to the repad mid-thickness; dividing the pad width by it gives the pad's
                // angular width in radians.
                var midpointRepad = pc.OutsideDiameter / 2 + Repad.Thickness / 2;
                var widthOfPad = Repad.Width / midpointRepad;

                // The neck's edges give arcsin angles, offset by π/2 and widened by the pad width
                // on each side. The repad drop is taken at the far angle.
                if (RadialPosition == NozzleRadialPosition.Bottom)
                {
                    RepadAngle1 = (OptimizerMath.Asin(midpointHeightShell / midpointRepad) - Math.PI / 2 - widthOfPad);
                    RepadAngle2 = (OptimizerMath.Asin(midpointHeightHead / midpointRepad) - Math.PI / 2 + widthOfPad);
                    MaxRepadDropLength = midpointRepad * (1 - OptimizerMath.Abs(OptimizerMath.Sin(RepadAngle2)));
                }
                if (RadialPosition == NozzleRadialPosition.Top)
                {
                    RepadAngle1 = (-(OptimizerMath.Asin(midpointHeightHead / midpointRepad)) + Math.PI / 2 - widthOfPad);
                    RepadAngle2 = (-(OptimizerMath.Asin(midpointHeightShell / midpointRepad)) + Math.PI / 2 + widthOfPad);
                    MaxRepadDropLength = midpointRepad * (1 - OptimizerMath.Abs(OptimizerMath.Sin(RepadAngle1)));

                }
                // For Front or Back positions, the earlier value is only clamped here.
                MaxRepadDropLength = OptimizerMath.Max(0, MaxRepadDropLength);
            }
            // Head drops are measured from the inside diameter at the outer edge, inner edge and
            // centre.
            if (ParentPart is ShellTubeParts.EllipticalHead eh)
            {
                //distance from the intersection the neck end to the parent cylinder surface
                MaxDropLength = OptimizerMath.Max(0, OptimizerMath.EllipticalHeadIntersectionDropLength(eh.InsideDiameter ?? 0, dr ?? 0));
                MinDropLength = OptimizerMath.Max(0, OptimizerMath.EllipticalHeadIntersectionDropLength(eh.InsideDiameter ?? 0, OptimizerMath.Abs(dr - Neck.BaseOutsideDiameter) ?? 0));
                CenterDropLength = OptimizerMath.Max(0, OptimizerMath.EllipticalHeadIntersectionDropLength(eh.InsideDiameter ?? 0, OptimizerMath.Abs(Offset) ?? 0));
            }
        }

        /// <summary>
        /// This is set up a little differently than a cylinder or an elliptical head because we need to save
        /// information on the Flange to the cylinder itself.
        /// </summary>
        internal Flange SetupFlange(INozzleNeck nozzleNeck)
        {
            // The flange gets its stresses and bore from the neck. A slip-on nozzle defaults to a
            // ring integral flange, otherwise a weld neck, and the part count follows
            // QuantityPerExch.
            var flange = new Flange
            {

                Name = "Nozzle " + Mark + " flange",
                Id = "nozzle_flange_" + Id,
                Material = Material,
                Lining = Lining.Clone(),
                DesignPress = DesignPress,
                DesignTemp = DesignTemp,
                NominalSize = NominalSize,
                HeatExch = HeatExch,
                FlangeDesignInput = FlangeClassDesired,
                Sno = nozzleNeck.AllowableStressDesign,
                Sna = nozzleNeck.AllowableStressAtm,
                CylinderInsideDiameter = nozzleNeck.InsideDiameter,
                g0New_Mating_Part = nozzleNeck is ShellTubeParts.Cylinder || nozzleNeck is SwagedNozzle ? Neck.Thickness ?? .375 : ((ForgedNozzle)nozzleNeck).ThicknessAtFlange ?? .375,
                Facing = FlangeFacing.RaisedFace,
                Gasket = { RibLengthFactor = 0 },
                FlangeTypeDefault = NozzleType == NozzleType.SlipOn ? FlangeType.RingIntegral : FlangeType.WeldNeck,
                PartCountPerExch = QuantityPerExch,

            };

            flange.Bolting.Name = "Nozzle " + Mark + " bolting";
            // The back reference lets the flange read nozzle data.
            flange.Nozzle = this;
            return flange;

        }


        /// <summary>
        /// Null entries are skipped.
        /// </summary>
        internal void CalcPartCost()
        {
            foreach (var part in Parts)
            {
                part?.CalcCost();
            }
        }

        /// <summary>
        /// Weights must come first because CalcWeights rebuilds Parts, which the cost pass walks.
        /// </summary>
        internal void CalcAll()
        {
            CalcWeights();
            CalcPartCost();
        }
    }
}
