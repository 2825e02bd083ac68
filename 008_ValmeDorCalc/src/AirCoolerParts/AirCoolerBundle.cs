/*
 * Models one air cooler tube bundle and drives its sizing, weight and cost from a parent air
 * cooler. Initialize stores the air cooler, picks a layout of two to four header boxes from the
 * pass count and split choice, hangs each nozzle on a header, initializes the headers and gathers
 * the bundle's own parts. CalcWeight then adds tube inserts and every header's parts, runs the
 * tube pressure checks, sizes the frame from the header tubesheets, settles heat treatment and
 * asks each part for its weight. Initialize must run before CalcWeight, since CalcWeight reads
 * Headers and the stored air cooler, and CalcCost walks whatever Parts holds when it is called.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Parts.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class AirCoolerBundle : AirCoolerPartAssembly
    {
        /// <summary>
        /// Set only by Initialize; CalcWeight and the heat treatment check read its messages and
        /// bundle data.
        /// </summary>
        private AirCooler _airCooler;

        public HeaderBox HeaderBox1 { get; } = new HeaderBox { Id = "header_box_1" };
        public HeaderBox HeaderBox2 { get; } = new HeaderBox { Id = "header_box_2" };
        /// <summary>
        /// Private setters let Initialize null this header and the fourth one when the chosen split
        /// has no use for them.
        /// </summary>
        public HeaderBox HeaderBox3 { get; private set; } = new HeaderBox { Id = "header_box_3" };
        public HeaderBox HeaderBox4 { get; private set; } = new HeaderBox { Id = "header_box_4" };

        public List<HeaderBox> Headers { get; } = new List<HeaderBox>();
        public TubeInsert TubeInsert { get; } = new TubeInsert();
        public HeatTreatmentRequirement HeaderBoxHeatTreatmentRequirement { get; set; }
        public Tubes Tubes { get; } = new Tubes { Id = "tubes" };
        public BundleShippingCover ShippingCover { get; } = new BundleShippingCover();
        public TubeSpacerBars TubeSpacerBar { get; } = new TubeSpacerBars();
        public HighFins HighFins { get; } = new HighFins();
        public BundleFrame BundleFrame { get; } = new BundleFrame { Id = "bundle_frame" };
        public HeaderBoxSplit HeaderBoxSplit { get; set; }
        public AirCoolerBundleSlopeConfig SlopingConfig { get; set; }
        /// <summary>
        /// Default slope of 0.01, used through SlopeRatio unless SlopeRatioInput holds a value.
        /// </summary>
        public double? SlopeRatioCalc { get; private set; } = 0.01;
        public double? SlopeRatioInput { get; set; }
        public double? SlopeRatio => this.SlopeRatioInput ?? this.SlopeRatioCalc;
        public double? BundleWidth { get; set; }
        public int TubeRows { get; set; }
        public int? Tubepasses { get; set; } = 2;

        public int BundlesPerBay { get; set; }
        public double? DesignPress { get; set; }
        public double? DesignTemp { get; set; }
        public int HeaderBoxSurfaceTeatmentProcessNumber { get; set; } = 1;
        public int HeaderWeldingProcessNumber { get; set; } = 1;
        public double CorrosionAllowance { get; set; } = 0.125;
        public double? FrontHeadersTotalHeight { get; private set; }
        public double? RearHeadersTotalHeight { get; private set; }
        
        /// <summary>
        /// Sums width times length of the top/bottom plate, end plate and plug sheet of every
        /// header, then doubles it. For a single header with plates of 10×20, 6×10 and 8×20 the sum
        /// is 420 and the result is 840. Headers is empty until Initialize runs, so the result is 0
        /// before then.
        /// </summary>
        public double? GetBundleHeaderBoxSurfaceArea()
        {
            var allParts = new List<HeaderBoxPlate>();
            allParts.AddRange(Headers.Select(x => x.TopBottomPlate));
            allParts.AddRange(Headers.Select(x => x.EndPlate));
            allParts.AddRange(Headers.Select(x => x.PlugSheet));

            return 2 * allParts.Sum(x => x.Width * x.Length);
        }

        public double? TubesideInletTemp { get; set; }
        public double? TubesideOutletTemp { get; set; }
        /// <summary>
        /// A fluid that cools or heats by 200 or more over more than one pass calls for a split
        /// header; Initialize reads this only when HeaderBoxSplit is Program.
        /// </summary>
        public bool IsSplitHeaderRequired => OptimizerMath.Abs(this.TubesideInletTemp - this.TubesideOutletTemp) >= 200 && this.Tubepasses > 1;
        public Material HeaderMaterial { get; set; }

        public override string Name => "Bundle";
        /// <summary>
        /// A value in the Input property wins; otherwise the value Initialize derives from the tube
        /// joint groove count is used.
        /// </summary>
        public double? MinimumTubesheetThicknessforTubeJoint => MinimumTubesheetThicknessforTubeJointInput ?? MinimumTubesheetThicknessforTubeJointCalc;
        public double? MinimumTubesheetThicknessforTubeJointCalc { get; set; }
        public double? MinimumTubesheetThicknessforTubeJointInput { get; set; }
        public double? FrameTopClearance { get; set; } = 3;
        public double? FrameBottomClearance { get; set; } = 4;
        public List<Nozzle> Nozzles { get; } = new List<Nozzle>();
        public int? FrontPassPartitionsCount { get; set; }
        public int? RearPassPartitionsCount { get; set; }
        public List<HeaderBox> FrontHeaders { get; } = new List<HeaderBox>();
        public List<HeaderBox> RearHeaders { get; } = new List<HeaderBox>();
        public HeaderBoxPlugType PlugType { get; set; }

        /// <summary>
        /// Initialize must run before CalcWeight, because it fills Headers and places nozzles. With
        /// an even pass count the fluid comes back to the front, so the first header serves both
        /// inlet and outlet; with an odd count it leaves at the rear header.
        /// </summary>
        internal void Initialize(AirCooler airCooler)
        {
            this._airCooler = airCooler;
            var defaultIsSynchronizedHeaderBoxes = Tubepasses % 2 == 0;
            // Pass partition counts are needed below when each header gets its partition count.
            this.CalcPassPlateCounts();

            var inletHeaderBox = (HeaderBox)null;
            var outletHeaderBox = (HeaderBox)null;
            var ventHeaderBox = (HeaderBox)null;
            var drainHeaderBox = (HeaderBox)null;

            // Fin outer diameter is tube diameter plus a fin height on each side, for example 1
            // plus 2×0.625 gives 2.25.
            this.HighFins.PartCountPerExch = this.BundlesPerBay;
            this.HighFins.OverFinDiameter = this.Tubes.OutsideDiameter + 2 * this.HighFins.FinHeight;

            // A split is forced only when the user left the choice to the program; an explicit
            // None or split choice is kept as given.
            if (this.IsSplitHeaderRequired && this.HeaderBoxSplit == HeaderBoxSplit.Program)
            {
                airCooler.Messages.Informative.Add("The header box is designed with one header box split because the fluid temperature difference exceeds 200°F (110°C) in the Xchanger Suite file");
                this.HeaderBoxSplit = HeaderBoxSplit.OneSplit;
            }
            if (this.SlopingConfig == AirCoolerBundleSlopeConfig.Program) this.SlopingConfig = AirCoolerBundleSlopeConfig.None;



            // Groove counts other than one or two leave the computed minimum thickness unchanged.
            if (this.Tubes.JointGrooveCount == 1) this.MinimumTubesheetThicknessforTubeJointCalc = 0.625;
            if (this.Tubes.JointGrooveCount == 2) this.MinimumTubesheetThicknessforTubeJointCalc = 1.0;

            if (this.Tubes.TransversePitch == null) this.Tubes.TransversePitch = this.Tubes.OutsideDiameter + 1.5;
            // Half the transverse pitch times tan 60°, which is about 0.866 times the transverse
            // pitch; a 1 inch tube gives a 2.5 transverse pitch and about 2.165 longitudinal.
            if (this.Tubes.LongitudinalPitch == null) this.Tubes.LongitudinalPitch = 0.5 * this.Tubes.TransversePitch * Math.Tan(60 * Math.PI / 180); // equilateral triangle pitch;

            // When the program was left to choose and no split was required above, it falls back
            // to no split.
            if (this.HeaderBoxSplit == HeaderBoxSplit.Program) this.HeaderBoxSplit = HeaderBoxSplit.None;

            inletHeaderBox = this.HeaderBox1;

            // Without a split only the first two headers exist, each spanning all tube rows; the
            // front one takes the front partitions and the rear one takes the rear partitions.
            if (this.HeaderBoxSplit == HeaderBoxSplit.None)
            {
                if (defaultIsSynchronizedHeaderBoxes)
                {
                    this.HeaderBox1.Name = "Inlet / Outlet Header";
                    this.HeaderBox2.Name = "Return Header";
                    outletHeaderBox = this.HeaderBox1;
                    ventHeaderBox = this.HeaderBox2;
                    drainHeaderBox = this.HeaderBox2;
                }
                else
                {
                    this.HeaderBox1.Name = "Inlet Header";
                    this.HeaderBox2.Name = "Outlet Header";
                    outletHeaderBox = this.HeaderBox2;
                    ventHeaderBox = this.HeaderBox2;
                    drainHeaderBox = this.HeaderBox1;
                }

                this.HeaderBox1.PassPartitionCountCalc = this.FrontPassPartitionsCount;
                this.HeaderBox1.TubeRowsCalc = this.TubeRows;

                this.HeaderBox2.TubeRowsCalc = this.TubeRows;
                this.HeaderBox2.PassPartitionCountCalc = this.RearPassPartitionsCount;

                this.HeaderBox3 = null;
                this.HeaderBox4 = null;
            }

            // With one split the first header is cut down to a one-row inlet with no partitions,
            // and the third header takes the remaining rows and one fewer front partition. For 4
            // passes and 6 rows, the third header gets 5 rows and 1 partition and the second keeps
            // all 6 rows with 1 partition.
            if (this.HeaderBoxSplit == HeaderBoxSplit.OneSplit)
            {
                this.HeaderBox1.Name = "Inlet Header";
                this.HeaderBox1.IsLocatedAtFront = true;
                inletHeaderBox.TubeRowsCalc = 1;
                inletHeaderBox.PassPartitionCountCalc = 0;

                if (defaultIsSynchronizedHeaderBoxes)
                {
                    this.HeaderBox2.Name = "Return Header";
                    this.HeaderBox3.Name = "Outlet Header";
                    outletHeaderBox = this.HeaderBox3;
                    ventHeaderBox = this.HeaderBox2;
                    drainHeaderBox = this.HeaderBox2;
                }
                else
                {
                    this.HeaderBox2.Name = "Outlet Header";
                    this.HeaderBox3.Name = "Return Header";
                    outletHeaderBox = this.HeaderBox2;
                    ventHeaderBox = this.HeaderBox2;
                    drainHeaderBox = this.HeaderBox1;
                }
                this.HeaderBox2.PassPartitionCountCalc = this.RearPassPartitionsCount;
                this.HeaderBox2.TubeRowsCalc = this.TubeRows;

                this.HeaderBox3.PassPartitionCountCalc = this.FrontPassPartitionsCount - 1;
                this.HeaderBox3.TubeRowsCalc = this.TubeRows - this.HeaderBox1.TubeRows;

                this.HeaderBox4 = null;
            }

            // With two splits the inlet takes one row and the first return takes two, both without
            // partitions. The third and fourth headers take the rows left over on their side and
            // one fewer partition each; 6 rows give 5 rows to the third header and 4 to the
            // fourth.
            if (this.HeaderBoxSplit == HeaderBoxSplit.TwoSplits)
            {
                this.HeaderBox1.Name = "Inlet Header";
                inletHeaderBox.TubeRowsCalc = 1;
                inletHeaderBox.PassPartitionCountCalc = 0;

                this.HeaderBox2.Name = "First Return Header";
                this.HeaderBox2.TubeRowsCalc = 2;
                this.HeaderBox2.PassPartitionCountCalc = 0;

                if (defaultIsSynchronizedHeaderBoxes)
                {
                    this.HeaderBox3.Name = "Outlet Header";
                    this.HeaderBox4.Name = "Second Return Header";
                    outletHeaderBox = this.HeaderBox3;
                    ventHeaderBox = this.HeaderBox2;
                    drainHeaderBox = this.HeaderBox4;
                }
                else
                {
                    this.HeaderBox3.Name = "Second Return Header";
                    this.HeaderBox4.Name = "Outlet Header";
                    outletHeaderBox = this.HeaderBox4;
                    ventHeaderBox = this.HeaderBox2;
                    drainHeaderBox = this.HeaderBox3;
                }

                this.HeaderBox3.TubeRowsCalc = this.TubeRows - this.HeaderBox1.TubeRows;
                this.HeaderBox4.TubeRowsCalc = this.TubeRows - this.HeaderBox2.TubeRows;

                this.HeaderBox3.PassPartitionCountCalc = this.FrontPassPartitionsCount - 1;
                this.HeaderBox4.PassPartitionCountCalc = this.RearPassPartitionsCount - 1;
            }
            // Odd-numbered headers sit at the front and even-numbered ones at the rear, which is
            // what the frame height and tube support lengths group on later.
            this.HeaderBox1.IsLocatedAtFront = true;
            this.HeaderBox2.IsLocatedAtFront = false;
            //these have to be in this order!
            this.Headers.Add(this.HeaderBox1);
            this.Headers.Add(this.HeaderBox2);
            if (this.HeaderBox3 != null)
            {
                this.HeaderBox3.IsLocatedAtFront = true;
                this.Headers.Add(this.HeaderBox3);
            }

            if (this.HeaderBox4 != null)
            {
                this.HeaderBox4.IsLocatedAtFront = false;
                this.Headers.Add(this.HeaderBox4);
            }

            // Only the final header in Headers is raised for a sloped last pass, which is the
            // fourth, third or second header depending on how many exist.
            if (_airCooler.Bundle.SlopingConfig == AirCoolerBundleSlopeConfig.SlopeLastTubepass)
                this.Headers.Last().IncreaseHeightForTubeSloping = true;


            // A nozzle goes by its service first, then by a header id found in its parent id.
            // Anything else, including a reference to a header nulled above, lands on the first
            // header.
            foreach (var nozzle in this.Nozzles)
            {
                var headerBox = (HeaderBox)null;
                if (nozzle.Service == NozzleService.LiquidInlet || nozzle.Service == NozzleService.Inlet) headerBox = inletHeaderBox;
                else if (nozzle.Service == NozzleService.LiquidOutlet || nozzle.Service == NozzleService.Outlet) headerBox = outletHeaderBox;
                else if (nozzle.Service == NozzleService.Vent) headerBox = ventHeaderBox;
                else if (nozzle.Service == NozzleService.Drain) headerBox = drainHeaderBox;
                else if (nozzle.ParentPartIdInput?.Contains("header_box_1") ?? false) headerBox = this.HeaderBox1;
                else if (nozzle.ParentPartIdInput?.Contains("header_box_2") ?? false) headerBox = this.HeaderBox2;
                else if (nozzle.ParentPartIdInput?.Contains("header_box_3") ?? false) headerBox = this.HeaderBox3;
                else if (nozzle.ParentPartIdInput?.Contains("header_box_4") ?? false) headerBox = this.HeaderBox4;

                (headerBox ?? this.HeaderBox1).Nozzles.Add(nozzle);
            }

            // Headers are initialized only after nozzle assignment, so each header sees its own
            // nozzles.
            Headers.ForEach(x => { x.Initialize(_airCooler); });


            // Frame and tubes are always parts; header parts and tube inserts are added later in
            // CalcWeight.
            this.Parts.AddRange(new List<Part> { this.BundleFrame, this.Tubes });

            this.Tubes.PartCountPerExch = this.BundlesPerBay;
            this.BundleFrame.PartCountPerExch = this._airCooler.Bundle.BundlesPerBay;

            if (this.Tubes.Type == TubeType.HighFin)
            {
                this.Parts.Add(this.HighFins);
                this.Parts.Add(this.TubeSpacerBar);
            }

            if (ShippingCover.BundleCoverType != AirCoolerBundleShippingCoverType.None)
                this.Parts.Add(ShippingCover);


            // Only parts added so far get the air cooler link here; CalcWeight links the tube
            // insert itself.
            foreach (var part in Parts)
                part.HeatExch = this._airCooler;

            // Bay width in feet split across the bundles and turned into inches: a 12 ft bay with
            // 2 bundles gives 72.
            if (this.BundleWidth == null || this.BundleWidth == 0)
                this.BundleWidth = this._airCooler.BayWidthFeetExcludingDucts / this._airCooler.Bundle.BundlesPerBay * 12;

            this.TubeSpacerBar.PartCountPerExch = this.BundlesPerBay;
            this.TubeSpacerBar.TubeRows = this.TubeRows;
            // The spacer bar row width is 2 less than the bundle width, so 72 gives 70.
            this.TubeSpacerBar.TubeRowWidth = this.BundleWidth - 2;

            Headers.ForEach(x =>
            {
                // The long span is 5 less than the bundle width, so 72 gives 67.
                x.TopBottomPlateLongSpanCalc = BundleWidth - 5; // as defined by u bolt instrallation
            });

            if (this.Tubes.TransversePitch == null) this.Tubes.TransversePitch = this.Tubes.OutsideDiameter * 2.5;
        }

        public void CalcPassPlateCounts()
        {
            // Both divisions run on int? values, so they truncate before Ceiling is applied. Four
            // passes give 2 front and 1 rear partitions, three give 1 and 1, and two give 1 and 0.
            FrontPassPartitionsCount = (int?)OptimizerMath.Ceiling(Tubepasses / 2);
            RearPassPartitionsCount = (int?)OptimizerMath.Ceiling((Tubepasses - 1) / 2);
        }

        /// <summary>
        /// Copies each header's activity list into this assembly's list, in Headers order.
        /// </summary>
        public void AddHeaderActivitiesToBundleAssembly()
        {
            this.Activities.AddRange(this.Headers.SelectMany(x => x.Activities));
        }

        /// <summary>
        /// Initialize must already have filled Headers, since the tube and frame lengths below read
        /// tubesheet thicknesses from them.
        /// </summary>
        internal void CalcWeight()
        {
            // An insert is added as a part only when a type is chosen, sized from the tube count
            // and length; 200 holes of 30 ft give 6000 ft in total.
            if (this.TubeInsert.Type != TubeInsertType.None)
            {
                this.TubeInsert.TubeLengthFeet = this.Tubes.StraightLengthFeet;
                this.TubeInsert.TubeCountPerBundle = this.Tubes.TubesheetHoleCount;
                this.TubeInsert.TubeOD = this.Tubes.OutsideDiameter;
                this.TubeInsert.TubeMaterial = this.Tubes.Material;
                this.TubeInsert.TubeTotalLengthFeet = this.Tubes.StraightLengthFeet * (double?)this.Tubes.TubesheetHoleCount;
                this.TubeInsert.HeatExch = this._airCooler;
                this.Parts.Add(this.TubeInsert);
            }

            foreach (var header in Headers)
            {
                header.CalcWeight();

                // Header parts have to be in Parts before the heat treatment check, which looks
                // for header box plates there.
                this.Parts.AddRange(header.Parts, header);
            }

            this.Tubes.HighFinType = HighFins.HighFinType;
            this.Tubes.IsEmbeddedWithHighFins = this.Tubes.Type == TubeType.HighFin && HighFins?.HighFinType == HighFinType.Embedded;
            this.Tubes.InternalDesignPressure = this.DesignPress;
            this.Tubes.DesignTempCalc = this.DesignTemp;
            this.Tubes.ExternalDesignPressure = 0;
            this.Tubes.TubeCorrodedHotExternalPressureCalc.SetupCorrodedHotMAWP(this.Tubes);
            // Length L is the straight tube length less the first two tubesheet thicknesses, and a
            // missing thickness counts as 0. It is assigned after setup and before RunCalcs, so
            // the run uses it.
            this.Tubes.TubeCorrodedHotExternalPressureCalc.L = this.Tubes.StraightLength - (HeaderBox1.Tubesheet.Thickness + HeaderBox2.Tubesheet.Thickness).GetValueOrDefault();
            this.Tubes.TubeCorrodedHotExternalPressureCalc.RunCalcs();
            this.Tubes.TubeCorrodedHotInternalMAWPCalc.SetupCalc(this.Tubes);
            this.Tubes.TubeCorrodedHotInternalMAWPCalc.RunCalcs();
            this.Tubes.TubeCorrodedHotInternalMAWPCalc.DeficiciencyCheck();
            this.BundleFrame.TubeRows = _airCooler.Bundle.TubeRows;
            this.BundleFrame.SideFrameHeightCalc = CalcRequiredSideFrameHeight();
            // Support count uses the thinnest front and thinnest rear tubesheet, while side frame
            // length below uses the thickest. With 360 length, front sheets of 1.5 and 2 and a
            // rear sheet of 1.25, that is 357.25 for supports and 356.75 for the frame. The first
            // header is always at the front and the second always at the rear, so neither side is
            // empty.
            this.BundleFrame.CalcTubeSupportCount(_airCooler.Bundle.Tubes.StraightLength
                                                    - Headers.Where(x => x.IsLocatedAtFront).Select(x => x.Tubesheet.Thickness).Min()
                                                    - Headers.Where(x => !x.IsLocatedAtFront).Select(x => x.Tubesheet.Thickness).Min());
            this.BundleFrame.SideFrameLength =
                                                this.Tubes.StraightLength
                                                - Headers.Where(x => x.IsLocatedAtFront).Select(x => x.Tubesheet.Thickness).Max()
                                                - Headers.Where(x => !x.IsLocatedAtFront).Select(x => x.Tubesheet.Thickness).Max();

            this.BundleFrame.SideFrameWidth = BundleWidth;
            // Spacer bars take their beam count from the frame, so this follows
            // CalcTubeSupportCount.
            this.TubeSpacerBar.TubeSupportBeamCount = this.BundleFrame.TubeSupportCount;
            CalcHeaderBoxHeatTreatmentRequirement();

            // Runs last, once every part, including tube inserts and header parts, is in Parts and
            // all inputs above are set.
            foreach (var item in this.Parts)
                item.CalcWeight();
        }

        /// <summary>
        /// Frame height is the taller of the front and rear header stacks plus bottom clearance.
        /// The first header on each side gets the top clearance and the others 0.125. Front sheets
        /// of 10 and 20 give 3+10+0.125+20=33.125; a rear sheet of 30 gives 33. With the default
        /// bottom clearance of 4 the result is 37.125.
        /// </summary>
        private double? CalcRequiredSideFrameHeight()
        {
            // Fills both lists from Headers in Headers order, so the first and second headers head
            // their sides.
            FrontHeaders.AddRange(Headers.Where(x => x.IsLocatedAtFront));
            RearHeaders.AddRange(Headers.Where(x => !x.IsLocatedAtFront));

            foreach (var item in FrontHeaders)
            {
                if (FrontHeaders.IndexOf(item) == 0)
                    item.ClearanceAboveHeaderBox = FrameTopClearance;
                else item.ClearanceAboveHeaderBox = 0.125;
            }

            foreach (var item in RearHeaders)
            {
                if (RearHeaders.IndexOf(item) == 0)
                    item.ClearanceAboveHeaderBox = FrameTopClearance;
                else item.ClearanceAboveHeaderBox = 0.125;
            }
            FrontHeadersTotalHeight = FrontHeaders.Sum(x => x.ClearanceAboveHeaderBox + x.Tubesheet.Length);

            RearHeadersTotalHeight = RearHeaders.Sum(x => x.ClearanceAboveHeaderBox + x.Tubesheet.Length);
            var frameHeight = NullMath.Max(FrontHeadersTotalHeight, RearHeadersTotalHeight);



            // Sloping the whole bundle raises the frame by tube length times slope, for example
            // 360×0.01 gives 3.6.
            if (_airCooler.Bundle.SlopingConfig == AirCoolerBundleSlopeConfig.SlopeEntireBundle)
                frameHeight = frameHeight + _airCooler.Bundle.Tubes.StraightLength * _airCooler.Bundle.SlopeRatio;

            frameHeight = frameHeight + FrameBottomClearance;

            return frameHeight;
        }

        /// <summary>
        /// Heat treatment is judged from the thickest header plate other than plug sheets and
        /// tubesheets, while material data comes from the first header box plate in Parts.
        /// </summary>
        private void CalcHeaderBoxHeatTreatmentRequirement()
        {
            var thickestPlateInBundle = this.Parts.OfType<HeaderBoxPlate>().ToList().Where(x => !(x is HeaderBoxPlugSheet) && !(x is HeaderBoxTubesheet)).Max(x => x.Thickness);
            var firstPlate = this.Parts.OfType<HeaderBoxPlate>().FirstOrDefault();
            bool isHTRequiedPerPWHT = WeldFactory.IsHeatTreatmentRequired(firstPlate.Pnumber, firstPlate.GroupNumber, thickestPlateInBundle.GetValueOrDefault());
            bool isHTRequiedPerXchangerSuite = firstPlate.IsLowAlloy;

            // Under Program the requirement becomes Yes if either test calls for it, with a
            // message naming which tests apply.
            if (this.HeaderBoxHeatTreatmentRequirement == HeatTreatmentRequirement.Program)
            {
                this.HeaderBoxHeatTreatmentRequirement = isHTRequiedPerPWHT || isHTRequiedPerXchangerSuite ? HeatTreatmentRequirement.Yes : HeatTreatmentRequirement.No;
                if (isHTRequiedPerPWHT && isHTRequiedPerXchangerSuite)
                    _airCooler.Messages.Informative.Add("Post weld heat treatment is required for the header box per API 661 and ASME Code Section VIII, Div 1 - UCS-56");
                else if (isHTRequiedPerXchangerSuite)
                    _airCooler.Messages.Informative.Add("Post weld heat treatment is required for the header box per API 661.");
                else if (isHTRequiedPerPWHT)
                    _airCooler.Messages.Informative.Add("Post weld heat treatment is required for the header box per ASME Code Section VIII, Div 1 - UCS-56.");
            }

            // Code messages can only appear when the user chose No, because a computed No means
            // both tests were false.
            if (this.HeaderBoxHeatTreatmentRequirement == HeatTreatmentRequirement.No && isHTRequiedPerPWHT)
                _airCooler.Messages.Code.Add("Post weld heat treatment is required for the header box per ASME Code Section VIII, Div 1 - UCS-56.");

            if (this.HeaderBoxHeatTreatmentRequirement == HeatTreatmentRequirement.No && isHTRequiedPerXchangerSuite)
                _airCooler.Messages.Code.Add("Post weld heat treatment is required for the header box per API 661.");
        }

        /// <summary>
        /// Costs come from whatever Parts holds at the time of the call.
        /// </summary>
        internal void CalcCost()
        {
            foreach (Part part in this.Parts)
                part.CalcCost();
        }
    }
}
