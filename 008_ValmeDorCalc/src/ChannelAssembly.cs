/*
 * Sizes the tube-side channels at both ends of a shell-and-tube exchanger. It picks each channel's
 * shape, builds and calculates the cylinders, cones, heads, cover plates, flanges and pass
 * partition plates, places the channel nozzles, and gathers all of these into the part list and
 * two axial stacks. Initialize must run first, because it stores the pass count and exchanger,
 * splits Nozzles into front, rear and floating-head lists, and resolves the channel types that
 * every later step branches on. The later steps fill part properties that other steps read through
 * the derived thickness, diameter and length properties, so cover flanges must exist before cover
 * plates and cylinders before the flanges that take their allowable stresses. CreatePartList then
 * rebuilds Parts and the axial stacks from whichever parts are non-null, and the assembly lengths
 * and external pressure checks read those stacks.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Channel assembly handled as a cylindrical, welded assembly. Design pressure, temperature,
    /// material, lining, corrosion allowance, radiography, heat treatment and flange settings come
    /// from members of the base types and are passed into each part built here.
    /// </summary>
    public class ChannelAssembly : CylindricalAssembly, IWeldedAssembly
    {
        /// <summary>
        /// Tube pass count stored by Initialize and 0 until then. It decides whether partition
        /// plates are built, which nozzles go to which channel and how the channel lengths are set.
        /// </summary>
        int _tubepasses = 0;
        /// <summary>
        /// Owning exchanger, set by Initialize through an 'as' cast, so it is null when the
        /// exchanger passed in is not a ShellTube. Nearly every calculation reads messages, TEMA
        /// class, bundle or shell data from it.
        /// </summary>
        ShellTube _shellTube = null;
        /// <summary>
        /// True for rear TEMA types L, M, N, W and P and set at the end of CalcChannelTypes. It is
        /// passed to the cylinder constructors and used as PurchaseTwoParts on the cover plates.
        /// </summary>
        bool _twoChannels = false;

        public override string Name => "Channel";

        public double InsideDiameter { get; set; }

        /// <summary>
        /// Factor that depends on the pass count, taken from the quadrant layout helper in
        /// Initialize. It scales the shell inside diameter into the partition-plate gasket rib
        /// length and is handed to every channel flange.
        /// </summary>
        internal double GasketRibLengthFactor { get; set; }

        public Enums.ChannelType FrontChanType { get; set; }
        public Enums.ChannelType RearChanType { get; set; }

        /// <summary>
        /// Eccentric and concentric cones both count as conical. These flags drive the cone
        /// branches in type selection, wall sizing and the axial stacks.
        /// </summary>
        public bool IsFrontChanCone => FrontChanType == Enums.ChannelType.EccentricCone || FrontChanType == Enums.ChannelType.ConcentricCone;
        public bool IsRearChanCone => RearChanType == Enums.ChannelType.EccentricCone || RearChanType == Enums.ChannelType.ConcentricCone;

        public ShellTubeParts.Cylinder FrontCylinder { get; set; }
        public ShellTubeParts.Cylinder RearCylinder { get; set; }

        public ShellTubeParts.EllipticalHead FrontChanEllipticalHead { get; set; }
        public ShellTubeParts.EllipticalHead RearChanEllipticalHead { get; set; }
        
        public ShellTubeParts.FlatCoverPlate FrontChanCoverPlate { get; set; }
        public ShellTubeParts.FlatCoverPlate RearChanCoverPlate { get; set; }

        public Flange FrontChanCoverFlange { get; set; }
        public Flange RearChanCoverFlange { get; set; }

        public Flange FrontChanTubeshtFlange { get; set; }
        public Flange RearChanTubeshtFlange { get; set; }

        public ShellTubeParts.PassPartitionPlates FrontChanPartitionPlates { get; set; }
        public ShellTubeParts.PassPartitionPlates RearChanPartitionPlates { get; set; }

        public ShellTubeParts.Cone FrontCone { get; set; }
        public ShellTubeParts.Cone RearCone { get; set; }

        public ShellTubeParts.Cylinder FrontChanConeCylinder { get; set; }
        public ShellTubeParts.Cylinder RearChanConeCylinder { get; set; }

        public Enums.TemaFrontType TemaFront { get; set; }
        public Enums.TemaRearType TemaRear { get; set; }
        /// <summary>
        /// Defaults to Front. Initialize also turns Program and Middle into Front, so only Front or
        /// Rear reach the nozzle split.
        /// </summary>
        public Enums.NozzleAxialLocation TubesideInletPosition { get; set; } = Enums.NozzleAxialLocation.Front;
        public List<Nozzle> Nozzles { get; } = new List<Nozzle>();
        /// <summary>
        /// Replaced by Initialize. For an even pass count it becomes the same list object as
        /// Nozzles; otherwise it becomes a new filtered list.
        /// </summary>
        public List<Nozzle> FrontChanNozzles { get; private set; } = new List<Nozzle>();
        public List<Nozzle> RearChanNozzles { get; private set; } = new List<Nozzle>();
        /// <summary>
        /// Nozzles moved off the rear channel for floating-head rear types S and T. CalcNozzleAll
        /// parents them to the shell's cover elliptical head.
        /// </summary>
        internal List<Nozzle> FloatingHeadNozzles { get; } = new List<Nozzle>();

        /// <summary>
        /// Channel parts in axial order, rebuilt by CreatePartList. They feed the assembly lengths
        /// and the external pressure checks.
        /// </summary>
        public List<CodePart> FrontChannelAxialAssembly { get; } = new List<CodePart>();
        public List<CodePart> RearChannelAxialAssembly { get; } = new List<CodePart>();

        public double? InletOperatingTemp { get; set; }
        public double? OutletOperatingTemp { get; set; }


        /// <summary>
        /// Thickness of the first front part present, checked as cylinder, then cone, then
        /// elliptical head, else 0. The rear value falls back to the front one, so a rear with no
        /// cylinder or cone takes the front wall thickness.
        /// </summary>
        internal double FrontChanThickness => FrontCylinder?.Thickness ?? FrontCone?.Thickness ?? FrontChanEllipticalHead?.Thickness ?? 0;
        internal double RearChanThickness => RearCylinder?.Thickness ?? RearCone?.Thickness ?? FrontChanThickness;

        /// <summary>
        /// Inside diameter with the same fallback order. Cones give their large end, the end sized
        /// to the channel. The rear falls back to the shell inside diameter.
        /// </summary>
        internal double FrontChanInsideDiameter => FrontCylinder?.InsideDiameter ?? FrontCone?.LargeInsideDiameter ?? FrontChanEllipticalHead?.InsideDiameter ?? 0;
        internal double RearChanInsideDiameter => RearCylinder?.InsideDiameter ?? RearCone?.LargeInsideDiameter ?? InsideDiameter;

        /// <summary>
        /// Sum of the cylinder, elliptical head and cover flange axial lengths, with a missing part
        /// counting as 0. It is used as the partition plate channel length, so those parts need
        /// lengths before CalcPassPartionPlates runs.
        /// </summary>
        internal double FrontPassPlateLength => (FrontCylinder?.AxialLength ?? 0) + (FrontChanEllipticalHead?.AxialLength ?? 0) + (FrontChanCoverFlange?.AxialLength ?? 0);
        internal double RearPassPlateLength => (RearCylinder?.AxialLength ?? 0) + (RearChanEllipticalHead?.AxialLength ?? 0) + (RearChanCoverFlange?.AxialLength ?? 0);
        /// <summary>
        /// Total axial length of the stack parts that implement IAxialLength, plus the tallest
        /// axial nozzle. For example, parts of 4 and 12 with a nozzle height of 6 give 22.
        /// </summary>
        public double? FrontChannelAssemblyLength => FrontChannelAxialAssembly.OfType<IAxialLength>().Sum(x => x.AxialLength) + FrontAxialNozzleMaxHeight;
        public double? RearChannelAssemblyLength => RearChannelAxialAssembly.OfType<IAxialLength>().Sum(x => x.AxialLength) + RearAxialNozzleMaxHeight;

        /// <summary>
        /// Highest HeightAboveVessel among nozzles whose parent is an axial-nozzle parent part. Max
        /// over nullable values returns null for an empty sequence, and the ?? turns that into 0.
        /// </summary>
        public double FrontAxialNozzleMaxHeight => FrontChanNozzles.Where(x => x.ParentPart is IAxialNozzleParentPart).Max(x => x.HeightAboveVessel) ?? 0;
        public double RearAxialNozzleMaxHeight => RearChanNozzles.Where(x => x.ParentPart is IAxialNozzleParentPart).Max(x => x.HeightAboveVessel) ?? 0;


        public ChannelAssembly() { }

        /// <summary>
        /// Resolves FrontChanType and RearChanType into a shape that can be built, and sets
        /// _twoChannels. Multi-pass exchangers always get covered cylinders at both ends, with a
        /// design message when a cone or flanged cylinder was requested. A single-pass cone with no
        /// axial nozzle on its channel falls back to a covered cylinder. A Program type is then
        /// chosen by comparing the largest axial nozzle with the shell inside diameter.
        /// </summary>
        void CalcChannelTypes()
        {
            if (_tubepasses > 1)
            {
                if (IsFrontChanCone ||
                    IsRearChanCone ||
                    FrontChanType == Enums.ChannelType.FlangedCylinder ||
                    RearChanType == Enums.ChannelType.FlangedCylinder)
                {
                    _shellTube.Messages.Design.Add("The number of tubepasses must be set to one for a conical channel type.  A cylindrical channel is used for the estimate.");               
                }
                // Set even when no message was added, so a multi-pass channel is never Program,
                // cone or flanged after this point.
                FrontChanType = Enums.ChannelType.CoveredCylinder;
                RearChanType = Enums.ChannelType.CoveredCylinder;
            }
            else
            {
                // Uses the per-channel nozzle lists, so Initialize must split Nozzles before
                // calling here.
                if (!FrontChanNozzles.Exists(x => x.Orientation == Enums.NozzleOrientation.Axial) &&
                    IsFrontChanCone)
                {
                    _shellTube.Messages.Design.Add("The front channel is specified as conical, but does not have any axial nozzles.  A cylindrical channel is used for the estimate.");
                    FrontChanType = Enums.ChannelType.CoveredCylinder;
                }

                if (!RearChanNozzles.Exists(x => x.Orientation == Enums.NozzleOrientation.Axial) &&
                    IsRearChanCone)
                {
                    _shellTube.Messages.Design.Add("The rear channel is specified as conical, but does not have any axial nozzles.  A cylindrical channel is used for the estimate.");
                    RearChanType = Enums.ChannelType.CoveredCylinder;
                }
            }

            if (FrontChanType == Enums.ChannelType.Program)
            {
                // Largest axial nozzle size, or null when the front has no axial nozzle. In C#,
                // comparisons with null are false, so a null size gives a covered cylinder.
                var maxNozzle = FrontChanNozzles.OrderByDescending(x => x.NominalSize).FirstOrDefault(x => x.Orientation == Enums.NozzleOrientation.Axial)?.NominalSize;
                // Example with InsideDiameter 20: a 19 nozzle exceeds 18 and gives a flanged
                // cylinder, a 12 nozzle exceeds only 9 and gives a concentric cone, and an 8
                // nozzle gives a covered cylinder.
                if (maxNozzle > (InsideDiameter * 0.9))
                {
                    FrontChanType = Enums.ChannelType.FlangedCylinder;
                }
                else if (maxNozzle > (InsideDiameter * 0.45))
                {
                    FrontChanType = Enums.ChannelType.ConcentricCone;
                }
                else
                {
                    FrontChanType = Enums.ChannelType.CoveredCylinder;                    
                }
            }

            // Uses the same thresholds as the front, applied to the rear list. When that list is
            // empty, as after the S and T move in Initialize, a Program rear becomes a covered
            // cylinder.
            if (RearChanType == Enums.ChannelType.Program)
            {
                var maxNozzle = RearChanNozzles.OrderByDescending(x => x.NominalSize).FirstOrDefault(x => x.Orientation == Enums.NozzleOrientation.Axial)?.NominalSize;
                if (maxNozzle > (InsideDiameter * 0.9))
                {
                    RearChanType = Enums.ChannelType.FlangedCylinder;
                }
                else if (maxNozzle > (InsideDiameter * 0.45))
                {
                    RearChanType = Enums.ChannelType.ConcentricCone;
                }
                else
                {
                    RearChanType = Enums.ChannelType.CoveredCylinder;
                }
            }

            // Rear head types L, M, N, W and P count as a second channel. The same five types gate
            // the rear cylinder build in CalcWtRearChan.
            _twoChannels = TemaRear== TemaRearType.L 
                        || TemaRear== TemaRearType.M 
                        || TemaRear== TemaRearType.N 
                        || TemaRear== TemaRearType.W 
                        || TemaRear== TemaRearType.P;
        }


        /// <summary>
        /// Prepares the assembly for calculation. It stores the pass count, TEMA types, shell
        /// diameter and exchanger, distributes the nozzles to the channels, resolves the channel
        /// types, and fills in Program radial positions before the base nozzle setup runs. Every
        /// other calculation here reads the fields and lists it sets.
        /// </summary>
        internal void Initialize(Enums.TemaFrontType temaFront, Enums.TemaRearType temaRear, double shellInsideDiameter, HeatExchanger exch, int tubepasses)
        {
            _tubepasses = tubepasses;
            TemaFront = temaFront;
            TemaRear = temaRear;
            InsideDiameter = shellInsideDiameter;
            _shellTube = exch as ShellTube;
            // Computed from the pass count, so _tubepasses has to be set first.
            GasketRibLengthFactor = ValmeDor.Calc.ShellTubeParts.TubeLayoutHelper.QuadrantLayoutGasketRibLengthFactor(_tubepasses);

            if (TubesideInletPosition== Enums.NozzleAxialLocation.Program 
                || TubesideInletPosition== Enums.NozzleAxialLocation.Middle)
            {
                TubesideInletPosition = Enums.NozzleAxialLocation.Front;
            }

            // With an even pass count every nozzle goes to the front channel: the front list
            // becomes the Nozzles list itself, and the rear list is left as it was.
            if (_tubepasses % 2 == 0)
            {
                FrontChanNozzles = Nozzles;
            }
            else
            {
                // Odd pass count: TubesideInletPosition decides which end takes the inlet nozzles,
                // and the other end gets the outlet, liquid outlet, vent and drain nozzles. Each
                // Where(...).ToList() makes a new list, so later changes to these lists leave
                // Nozzles untouched.
                if (TubesideInletPosition== Enums.NozzleAxialLocation.Front)
                {
                    FrontChanNozzles = Nozzles.Where(x => x.Service == NozzleService.Inlet).ToList();                                                                                                                                                          
                    RearChanNozzles = Nozzles.Where(x => x.Service == NozzleService.Outlet
                                                         || x.Service == NozzleService.LiquidOutlet
                                                         || x.Service == NozzleService.Vent
                                                         || x.Service == NozzleService.Drain).ToList();
                }
                else
                {
                    FrontChanNozzles = Nozzles.Where(x => x.Service == NozzleService.Outlet 
                                                       || x.Service == NozzleService.LiquidOutlet
                                                       || x.Service == NozzleService.Vent
                                                       || x.Service == NozzleService.Drain).ToList();
                    RearChanNozzles = Nozzles.Where(x => x.Service == NozzleService.Inlet).ToList();
                }

                // On S and T rears the far-end nozzles move to FloatingHeadNozzles and the rear
                // channel list is emptied.
                if (TemaRear == TemaRearType.S
                    || TemaRear == TemaRearType.T)
                {
                    FloatingHeadNozzles.AddRange(RearChanNozzles);
                    RearChanNozzles.Clear();
                }

                // On odd pass counts, auxiliary nozzles are added to the front channel. On even
                // counts they are already in it through the shared list.
                FrontChanNozzles.AddRange(Nozzles.Where(x => x.Service == NozzleService.Auxiliary));
            }

            // Runs after the split because the cone and Program checks look at each channel's own
            // axial nozzles.
            CalcChannelTypes();
            foreach (var item in Nozzles)
            {
                // Only Program positions are filled, and a nozzle whose service is none of the
                // five listed stays Program. An inlet goes on top when the hot fluid is shellside
                // and on the bottom otherwise, and an outlet the reverse. Liquid outlets and
                // drains go to the bottom; vents go to the top.
                if (item.RadialPosition == NozzleRadialPosition.Program)
                {
                    if (item.Service == NozzleService.Inlet)
                    {
                        item.RadialPosition = _shellTube.HotFluidLocation == HotFluidLocations.Shellside ? NozzleRadialPosition.Top : NozzleRadialPosition.Bottom;
                    }
                    if (item.Service == NozzleService.Outlet)
                    {
                        item.RadialPosition = _shellTube.HotFluidLocation == HotFluidLocations.Shellside ? NozzleRadialPosition.Bottom : NozzleRadialPosition.Top;
                    }
                    if (item.Service == NozzleService.LiquidOutlet)
                    {
                        item.RadialPosition = NozzleRadialPosition.Bottom;
                    }
                    if (item.Service == NozzleService.Vent)
                    {
                        item.RadialPosition = NozzleRadialPosition.Top;
                    }
                    if (item.Service == NozzleService.Drain)
                    {
                        item.RadialPosition = NozzleRadialPosition.Bottom;
                    }
                }
            }

            InitializeNozzles(Nozzles, _shellTube);            
        }


        /// <summary>
        /// Builds and calculates pass partition plates when there is more than one pass. The front
        /// plates are built whenever that holds. The rear gets plates only when a rear cylinder or
        /// elliptical head exists. Plate length comes from the channel part lengths, so cylinders,
        /// heads and cover flanges need sizing before this runs.
        /// </summary>
        internal void CalcPassPartionPlates()
        {
            if (_tubepasses > 1)
            {
                // Uses the lining material when a lining exists, else the channel material. An
                // elliptical head adds a third welded side: a B front has three, a flat-covered
                // front two. Rib length is the layout factor times the shell inside diameter.
                FrontChanPartitionPlates = new ShellTubeParts.PassPartitionPlates()
                {
                    ChannelDiameter = FrontChanInsideDiameter,
                    Material = Lining?.Material ?? Material,
                    GasketRibLength = GasketRibLengthFactor * InsideDiameter,
                    ChannelLength = FrontPassPlateLength,
                    WeldedSides = FrontChanEllipticalHead == null ? PartitionWeldedSides.Two : PartitionWeldedSides.Three,
                    Name = "Front chan pass plates",
                    AttachedPart = FrontCylinder,
                    Id = "front_chan_pass_plates",
                    Api660Requirement = _shellTube.Api660Requirement,
                    HeatExch = _shellTube
                };
                FrontChanPartitionPlates.CalcAll();

                // With two passes only the front gets plates. From three passes on, the rear gets
                // them too, provided a rear cylinder or head is present.
                if ((RearCylinder != null || RearChanEllipticalHead != null) && _tubepasses > 2)
                {
                    RearChanPartitionPlates = new ShellTubeParts.PassPartitionPlates()
                    {
                        ChannelDiameter = RearChanInsideDiameter,
                        Material = Lining?.Material ?? Material,
                        GasketRibLength = GasketRibLengthFactor * InsideDiameter,
                        ChannelLength = RearPassPlateLength,
                        WeldedSides = RearChanEllipticalHead == null ? PartitionWeldedSides.Two : PartitionWeldedSides.Three,
                        Name = "Rear chan pass plates",
                        AttachedPart = RearCylinder,
                        Id = "rear_chan_pass_plates",
                        Api660Requirement = _shellTube.Api660Requirement,
                        HeatExch = _shellTube
                    };
                    RearChanPartitionPlates.CalcAll();
                }
            }

        }


        /// <summary>
        /// Sets the front cylinder length in three steps. On single pass it first applies a minimum
        /// that depends on the channel type. It then ensures a length large enough for the radial
        /// nozzles. Finally it writes one reference distance into every radial nozzle location.
        /// FrontCylinder.LengthCalc is read as the floor, so FrontCylinder must exist.
        /// </summary>
        internal void CalcFrontChanLength()
        {
            var radialNozzles = FrontChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Radial).ToList();
            // Auxiliary, vent and drain nozzles are left out, so only process nozzles set the
            // axial clearance.
            var axialNozzles = FrontChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Axial && x.Service != NozzleService.Auxiliary && x.Service != NozzleService.Vent && x.Service != NozzleService.Drain).ToList();

            // Only single-pass exchangers get the minimum that depends on the type. Multi-pass
            // fronts keep whatever LengthCalc already held as the floor for the comparison below.
            if (_tubepasses == 1)
            {
                if (FrontChanType == Enums.ChannelType.FlangedCylinder)
                {
                    // Flanged and conical fronts get the larger of 4 and a tenth of the inside
                    // diameter: 4 for a diameter of 30, and 6 for 60.
                    FrontCylinder.LengthCalc = OptimizerMath.Max(4, FrontCylinder.InsideDiameter * 0.1);
                }
                else if (FrontChanType == Enums.ChannelType.EccentricCone ||
                        FrontChanType == Enums.ChannelType.ConcentricCone)
                    {
                    FrontCylinder.LengthCalc = OptimizerMath.Max(4, FrontCylinder.InsideDiameter * 0.1);
                }
                else if (axialNozzles.Count > 0)
                {
                    // Example: inside diameter 24 and largest axial nozzle 12 give (24 - 12) *
                    // 0.866 = 10.39. Subtracting a head depth of 6 and a tubesheet flange length
                    // of 3 leaves 1.39, so the length becomes 4.
                    double? nozzleXlenFromChan = (FrontCylinder.InsideDiameter - axialNozzles.Max(x => x.NominalSize)) * 0.866; //Cos(30o) = 0.866
                    FrontCylinder.LengthCalc = OptimizerMath.Max(4, nozzleXlenFromChan - (FrontChanEllipticalHead?.InsideDepth ?? 0) - (FrontChanTubeshtFlange?.AxialLength ?? 0));
                }
            }

            var radiaNozzleCalc = new List<NozzleLocationCalc>();
            var axialNozzleCalc = new List<NozzleLocationCalc>();
            // Each location of each radial nozzle gets two calcs attached to it. The one with
            // UseNozzlePartPartFrom false feeds the datum offset; the one with it true feeds the
            // required length.
            foreach (var nozzle in radialNozzles)
            {
                foreach (NozzleLocation loc in nozzle.NozzleLocations)
                {
                    var locationCalc = new NozzleLocationCalc() { Nozzle = nozzle, UseNozzlePartPartFrom = false };
                    loc.NozzleLocationCalcs.Add(locationCalc);
                    radiaNozzleCalc.Add(locationCalc);
                    locationCalc.Calculate();

                    var locationValidationCalc = new NozzleLocationCalc() { Nozzle = nozzle, UseNozzlePartPartFrom = true };
                    loc.NozzleLocationCalcs.Add(locationValidationCalc);
                    axialNozzleCalc.Add(locationValidationCalc);
                    locationValidationCalc.Calculate();
                }
            }

            // The largest required end offset of the first calc set, less the cylinder's DatumEnd,
            // is rounded with RoundEighthUp into the datum offset.
            var minCoverOffset = radiaNozzleCalc.Max(x => x.RequiredEndOffset);
            var datumOffset = OptimizerMath.RoundEighthUp(minCoverOffset - FrontCylinder.DatumEnd);

            var lengthLeftOfCenterline = -datumOffset; 
            // Front reference distances are negative, left of the centerline, and the code takes
            // the more negative of the largest entered distance and the datum offset. For example,
            // entered distances up to 6 and a datum offset of 8 give min(-6, -8) = -8.
            var refDistanceForLeftOfCenterline = OptimizerMath.Min(-radiaNozzleCalc.SelectMany(x => x.Nozzle.NozzleLocations).Max(y => OptimizerMath.Abs(y.RefDistanceInput)), lengthLeftOfCenterline);  

            var _offsetValidation = axialNozzleCalc.Max(x => x.RequiredEndOffset);
            // Continuing the example with a second-set offset of 9 and DatumEnd 2: 9 - (-8) + 2 =
            // 19. That value is kept only if it exceeds the length set above, so this step can
            // only lengthen the cylinder.
            FrontCylinder.LengthCalc = OptimizerMath.Max(_offsetValidation - refDistanceForLeftOfCenterline + FrontCylinder.DatumEnd, FrontCylinder.LengthCalc); //cylinders will be increased for radial nozzles

            // Every radial front nozzle location receives the same reference distance, so all
            // radial nozzles are placed from one datum.
            foreach (var nozzle in FrontChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Radial))           
                foreach (NozzleLocation location in nozzle.NozzleLocations)                
                    location.RefDistanceCalc = refDistanceForLeftOfCenterline;
        }

        /// <summary>
        /// Rear counterpart of CalcFrontChanLength with the signs mirrored. Reference distances are
        /// positive and measured with DatumStart, and the two calc sets swap their
        /// UseNozzlePartPartFrom flags.
        /// </summary>
        internal void CalcRearChanLength()
        {
            var radialNozzles = RearChanNozzles.Where(x => x.Orientation == default(Enums.NozzleOrientation) && x.Service != NozzleService.Auxiliary).ToList();
            var axialNozzles = RearChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Axial && x.Service != NozzleService.Auxiliary && x.Service != NozzleService.Vent && x.Service != NozzleService.Drain).ToList();

            // Single-pass rears use the same minimums as the front. Multi-pass rears get the
            // larger of 4 and 0.3 times the inside diameter less the head depth; for example,
            // diameter 40 with a head depth of 10 gives 12 - 10 = 2, so the length is 4.
            if (_tubepasses == 1)
            {
                if (RearChanType == Enums.ChannelType.FlangedCylinder)
                {
                    RearCylinder.LengthCalc = OptimizerMath.Max(4, RearCylinder.InsideDiameter * 0.1);
                }
                else if (RearChanType == Enums.ChannelType.EccentricCone ||
                        RearChanType == Enums.ChannelType.ConcentricCone)
                    {
                    RearCylinder.LengthCalc = OptimizerMath.Max(4, RearCylinder.InsideDiameter * 0.1);
                }
                else if (axialNozzles.Count > 0)
                {
                    // Same 30-degree clearance as the front: with diameter 30 and a 10 nozzle, 20
                    // * 0.866 = 17.32 before the head depth and tubesheet flange length are
                    // subtracted.
                    double? nozzleXlenFromChan = (RearCylinder.InsideDiameter - axialNozzles.Max(x => x.NominalSize)) * 0.866; //Cos(30o) = 0.866
                    RearCylinder.LengthCalc = OptimizerMath.Max(4, nozzleXlenFromChan - (RearChanEllipticalHead?.InsideDepth ?? 0) - (RearChanTubeshtFlange?.AxialLength ?? 0));
                }
            }
            else
            {
                RearCylinder.LengthCalc = OptimizerMath.Max(4, RearCylinder.InsideDiameter * 0.3 - (RearChanEllipticalHead?.InsideDepth ?? 0));
            }

            var radiaNozzleCalc = new List<NozzleLocationCalc>();
            var axialNozzleCalc = new List<NozzleLocationCalc>();
            foreach (var nozzle in radialNozzles)
            {
                foreach (NozzleLocation loc in nozzle.NozzleLocations)
                {
                    var locationCalc = new NozzleLocationCalc() { Nozzle = nozzle, UseNozzlePartPartFrom = true };
                    loc.NozzleLocationCalcs.Add(locationCalc);
                    radiaNozzleCalc.Add(locationCalc);
                    locationCalc.Calculate();

                    var locationValidationCalc = new NozzleLocationCalc() { Nozzle = nozzle, UseNozzlePartPartFrom = false };
                    loc.NozzleLocationCalcs.Add(locationValidationCalc);
                    axialNozzleCalc.Add(locationValidationCalc);
                    locationValidationCalc.Calculate();
                }
            }

            var minCoverOffset = radiaNozzleCalc.Max(x => x.RequiredEndOffset);
            // Here the datum offset adds DatumStart to the largest end offset, where the front
            // subtracts DatumEnd.
            var datumOffset = OptimizerMath.RoundEighthUp(RearCylinder.DatumStart + minCoverOffset); 

            // This is the larger of the largest input distance and the rounded datum offset.
            var refDistanceForLeftOfCenterline = OptimizerMath.Max(radiaNozzleCalc.SelectMany(x => x.Nozzle.NozzleLocations).Max(y => OptimizerMath.Abs(y.RefDistanceInput)), datumOffset);
            var _offsetValidation = axialNozzleCalc.Max(x => x.RequiredEndOffset);
            // Example: reference 8, second-set offset 9 and DatumStart 1 give 9 + 8 - 1 = 16,
            // which only replaces a shorter existing length.
            RearCylinder.LengthCalc = OptimizerMath.Max(_offsetValidation + refDistanceForLeftOfCenterline - RearCylinder.DatumStart, RearCylinder.LengthCalc); //cylinders will be increased for radial nozzles
                       
            foreach (var nozzle in RearChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Radial))            
                foreach (NozzleLocation location in nozzle.NozzleLocations)                
                    location.RefDistanceCalc = refDistanceForLeftOfCenterline;
        }


        /// <summary>
        /// Builds the rear channel walls. For the two-channel rear types with a covered or conical
        /// channel, it first creates a rear cylinder at the shell diameter with length 4. Covered
        /// channels stop there. Flanged and conical rears are sized from the largest axial rear
        /// nozzle, which CalcChannelTypes ensures exists for cones, and cones also get a cylinder
        /// sized to the nozzle plus the cone itself.
        /// </summary>
        internal void CalcWtRearChan()
        {
            if ((TemaRear == TemaRearType.L
                || TemaRear == TemaRearType.M
                || TemaRear == TemaRearType.N
                || TemaRear == TemaRearType.W
                || TemaRear == TemaRearType.P) )
            {
                if (RearChanType == Enums.ChannelType.CoveredCylinder ||
                    IsRearChanCone)
                {
                    // Holds the internal thickness to the front cylinder's entered thickness when
                    // there is one, and passes _twoChannels to the constructor.
                    RearCylinder = new ShellTubeParts.Cylinder(InsideDiameter, DesignPressure ?? 0, DesignTemp ?? 0,
                                                   Material, Lining.Clone(), CorrosionAllowance, _shellTube, 12, null, _twoChannels)
                    {
                        Name = "Rear chan cylinder",
                        TemaClass = _shellTube.TemaClass,
                        Id = "rear_chan_cylinder",
                        RadiographyHold = Radiography,
                        ThicknessInternalHold = FrontCylinder?.ThicknessInput
                    };
                    RearCylinder.CalcThickness();
                    RearCylinder.LengthCalc = 4;
                }
            }

            if (RearChanType == Enums.ChannelType.CoveredCylinder)
            {
                return; // Calc not required for other cylinder types
            }

            // The largest axial rear nozzle sets the small end. It is calculated first so its
            // flange inside diameter is known.
            var nozzle = RearChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Axial)
                                        .OrderByDescending(x => x.NominalSize)
                                        .FirstOrDefault();
            nozzle.CalcAll();

            //ASME UG36(a)(1) Fig UG-36.4
            double nozzleInnerDiameter = nozzle.Flange?.InsideDiameter ?? nozzle.NominalSize;

            // A flanged rear cylinder is sized to the nozzle bore instead of the shell diameter.
            if (RearChanType == Enums.ChannelType.FlangedCylinder)
            {
                RearCylinder = new ShellTubeParts.Cylinder(nozzleInnerDiameter, DesignPressure ?? 0, DesignTemp ?? 0,
                                                  Material, Lining.Clone(), CorrosionAllowance, _shellTube, 12, null, _twoChannels)
                {
                    Name = "Rear chan cylinder",
                    TemaClass = _shellTube.TemaClass,
                    Id = "rear_chan_cylinder",
                    RadiographyHold = Radiography,
                    ThicknessInternalHold = FrontCylinder?.ThicknessInput
                };
                RearCylinder.CalcThickness();
            }

            if (IsRearChanCone)
            {
                // Short cylinder of length 6 at the nozzle bore that forms the small end of the
                // cone. It takes its radiography from the front cylinder.
                RearChanConeCylinder = new ShellTubeParts.Cylinder()
                {
                    Name = "Rear chan cone cylinder",
                    Id = "rear_chan_cone_cylinder",
                    RadiographyCalc = FrontCylinder.Radiography,
                    InsideDiameterEstimated = nozzleInnerDiameter,
                    DesignPress = DesignPressure ?? 0,
                    DesignTemp = DesignTemp ?? 0,
                    TemaClass = _shellTube.TemaClass,
                    Material = Material,
                    CorrosionAllowance = CorrosionAllowance,
                    Lining = Lining.Clone(),
                    HeatExch = _shellTube,
                    PurchaseTwoParts = IsRearChanCone,
                    LengthCalc = 6
                };
                RearChanConeCylinder.CalcAll();

                //## Rear Chan Cone
                bool isFromSmallDiameter = false;
                // The cone runs from the nozzle bore at the small end to RearChanInsideDiameter at
                // the large end. That property reads RearCylinder first and falls back to the
                // shell inside diameter.
                nozzleInnerDiameter = nozzle.Flange?.InsideDiameter ?? nozzle.NominalSize;
                RearCone = new ShellTubeParts.Cone(isFromSmallDiameter,
                                                   nozzleInnerDiameter, RearChanInsideDiameter,
                                                   DesignPressure ?? 0, DesignTemp ?? 0,
                                                   Material, Lining.Clone(), CorrosionAllowance, _shellTube)
                {
                    Name = "Rear chan cone",
                    Id = "rear_chan_cone",
                    RadiographyCalc = RearCylinder.Radiography,
                    IsFromSmallDiameter = false,
                    ConeTypeCalc = RearChanType == Enums.ChannelType.ConcentricCone ? ConeType.Concentric : ConeType.Eccentric
                };
                RearCone.CalcAll();

                // A cone thicker than the channel cylinder raises the cylinder's hold: a 0.75 cone
                // over a 0.5 cylinder sets the cylinder's ThicknessInternalHold to 0.75.
                if (RearCone.Thickness > RearCylinder.Thickness)
                {
                    RearCylinder.ThicknessInternalHold = RearCone.Thickness;
                }
            }
        }


        /// <summary>
        /// Builds a cylinder at the shell inside diameter, which becomes FrontCylinder for covered,
        /// conical and flanged fronts. Conical fronts also get a cylinder sized to the nozzle and a
        /// cone. Non-covered types need an axial front nozzle, whose flange bore sets the small
        /// end.
        /// </summary>
        internal void CalcWtFrontChanCylinders()
        {
            var cylinder = new ShellTubeParts.Cylinder(InsideDiameter, DesignPressure ?? 0, DesignTemp ?? 0,
                                                        Material, Lining.Clone(), CorrosionAllowance, _shellTube, 12, null, _twoChannels)
            {
                Name = "Front chan cylinder",
                TemaClass = _shellTube.TemaClass,
                Id = "front_chan_cylinder",
                RadiographyHold = Radiography

            };
            cylinder.CalcThickness();

            // Initial length is the larger of 2 and six wall thicknesses: 3 for a 0.5 wall, 2 for
            // a 0.25 wall.
            cylinder.LengthCalc = OptimizerMath.Max(2, 6 * cylinder.Thickness);
            // A Program flange code becomes Ansi when the cylinder comes out as pipe. The cover
            // and tubesheet flanges later pick Program design for Ansi and Custom design
            // otherwise.
            if (BodyFlangeCode== Enums.FlangeCode.Program 
                && cylinder.ProductForm== Enums.ProductForm.Pipe)
            {
                BodyFlangeCode= Enums.FlangeCode.Ansi;
            }

            // Assigned before the covered return and before the cone section, which reads
            // FrontCylinder.Radiography and FrontChanInsideDiameter.
            if (FrontChanType == Enums.ChannelType.CoveredCylinder ||
                    IsFrontChanCone)
            {
                this.FrontCylinder = cylinder;
            }

            if (FrontChanType == Enums.ChannelType.CoveredCylinder)
            {
                return; // Calc not required for other cylinder types
            }

            // The largest axial front nozzle sets the small end and is calculated first so its
            // flange bore is available.
            var nozzle = FrontChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Axial)
                                        .OrderByDescending(x => x.NominalSize)
                                        .FirstOrDefault();
            nozzle.CalcAll();

            //ASME UG36(a)(1) Fig UG-36.4
            double nozzleInnerDiameter = nozzle.Flange?.InsideDiameter ?? nozzle.NominalSize;

            // For a flanged front, FrontCylinder is assigned only after the nozzle is calculated.
            if (FrontChanType == Enums.ChannelType.FlangedCylinder)
            {
                this.FrontCylinder = cylinder;
            }

            if (IsFrontChanCone)
            {
                // Small-end cylinder of length 6 at the nozzle bore. It is fully calculated before
                // the cone so the cone can start from its resulting inside diameter.
                this.FrontChanConeCylinder = new ShellTubeParts.Cylinder() 
                {
                    Name = "Front chan cone cylinder",
                    Id = "front_chan_cone_cylinder",
                    RadiographyCalc = this.FrontCylinder.Radiography,
                    InsideDiameterEstimated = nozzleInnerDiameter,
                    DesignPress = DesignPressure ?? 0,
                    DesignTemp = DesignTemp ?? 0,
                    Material = Material,
                    CorrosionAllowance = CorrosionAllowance,
                    Lining = Lining.Clone(),
                    HeatExch = _shellTube,
                    PurchaseTwoParts = IsRearChanCone,
                    LengthCalc = 6
                };
                this.FrontChanConeCylinder.CalcAll();

                //## Front Chan Cone
                bool isFromSmallDiameter = false;
                // The small end is the cone cylinder's calculated inside diameter, or 0 if that is
                // null. The large end is the front channel inside diameter, here FrontCylinder's.
                // The initializer's IsFromSmallDiameter = true stands, because object initializers
                // run after the constructor.
                FrontCone = new ShellTubeParts.Cone(isFromSmallDiameter,
                                                    FrontChanConeCylinder.InsideDiameter ?? 0, FrontChanInsideDiameter,
                                                   DesignPressure ?? 0, DesignTemp ?? 0,
                                                   Material, Lining.Clone(), CorrosionAllowance, _shellTube)
                {
                    Name = "Front chan cone",
                    Id = "front_chan_cone",
                    RadiographyCalc = this.FrontCylinder.Radiography,
                    IsFromSmallDiameter = true,
                    TemaClass = _shellTube.TemaClass,
                    ConeTypeCalc = FrontChanType == Enums.ChannelType.ConcentricCone ? ConeType.Concentric : ConeType.Eccentric
                };

                FrontCone.CalcAll();

                // A thicker cone sets FrontCylinder.ThicknessInternalHold to the cone thickness,
                // as on the rear.
                if (FrontCone.Thickness > this.FrontCylinder.Thickness)
                {
                    this.FrontCylinder.ThicknessInternalHold = FrontCone.Thickness;
                }
            }
        }


        /// <summary>
        /// Makes the front closure, for a covered front only. TEMA front B gets an elliptical head;
        /// any other front gets a flat cover plate bolted to FrontChanCoverFlange. The flat-cover
        /// path reads bolting, code loads and gasket values from that flange, so
        /// CalculateFrontChanCoverFlange has to run first.
        /// </summary>
        internal void CalcWtFrontChanCover()
        {
            if (FrontChanType != Enums.ChannelType.CoveredCylinder)
            {
                return; //Cover not required  
            }

            if (TemaFront == Enums.TemaFrontType.B)
            {
                FrontChanEllipticalHead = new ShellTubeParts.EllipticalHead(Material, Lining.Clone(), DesignPressure ?? 0, DesignTemp ?? 0, CorrosionAllowance, _shellTube)
                {
                    Name = "Front chan head",
                    TemaClass = _shellTube.TemaClass,
                    Id = "front_chan_elliptical_head",
                    IsLocatedOnNearHead = true,
                    RadiographyHold = Radiography
                };
                // When the rear cylinder is pipe, the head's outside diameter is held to the front
                // inside diameter plus two rear walls, e.g. 20 + 2 * 0.5 = 21. Otherwise its
                // inside diameter is held to the front inside diameter.
                if (RearCylinder?.ProductForm == Enums.ProductForm.Pipe)
                {
                    FrontChanEllipticalHead.OutsideDiameterHold = FrontChanInsideDiameter + 2 * RearChanThickness; //match rear cover plate diameter for mismatch
                }
                else
                {
                    FrontChanEllipticalHead.InsideDiameterHold = FrontChanInsideDiameter;//match rear cover plate diameter for mismatch
                }
                FrontChanEllipticalHead.CalcAll();
            }
            else   //## Flat Head Cover
            {
                // The flange code loads W, Wm1, Sb, Ab and hG and the gasket G are copied into the
                // plate's code calc. So are the flange outside diameter and the gasket contact
                // outside diameter, with null taken as 0. The pass count defaults to 2 when the
                // bundle has none.
                FrontChanCoverPlate = new ShellTubeParts.FlatCoverPlate()
                {
                    Name = "Front chan cover plate",
                    Id = "front_chan_flat_cover",
                    HeatExch = _shellTube,
                    Bolting = FrontChanCoverFlange.Bolting,
                    Material = Material,
                    DesignPress = DesignPressure ?? 0,
                    DesignTemp = DesignTemp,
                    CorrosionAllowance = CorrosionAllowance,
                    ChanNomDiameter = FrontChanInsideDiameter,
                    Lining = Lining.Clone(),
                    PurchaseTwoParts = _twoChannels,
                    Tubepasses = _shellTube.Bundle.Tubepasses ?? 2,
                    IsLocatedOnNearHead = true,
                    Flange = FrontChanCoverFlange,
                    CodeCalcs = 
                    {
                        W = FrontChanCoverFlange.CodeCalc.W,
                        Wm1 = FrontChanCoverFlange.CodeCalc.Wm1,
                        Sb = FrontChanCoverFlange.CodeCalc.Sb,
                        Ab = FrontChanCoverFlange.CodeCalc.Ab,
                        G = FrontChanCoverFlange.Gasket.G,
                        hG = FrontChanCoverFlange.CodeCalc.hG
                    },
                    OutsideDiameter = FrontChanCoverFlange.OutsideDiameter??0,
                    GasketOD = FrontChanCoverFlange.Gasket.OutsideDiameterContactFace??0
                };
                // The flange gets its link to the plate before the plate is calculated.
                FrontChanCoverFlange.FlatCoverPlate = FrontChanCoverPlate;
                FrontChanCoverPlate.CalcAll();
            }
        }


        /// <summary>
        /// Flat rear cover for a covered rear of type L, N, P or W, built from RearChanCoverFlange
        /// like the front plate. The front plate thickness is passed as OtherCoverThickness, so the
        /// front cover should be calculated first.
        /// </summary>
        internal void CalcWtRearChanCover()
        {
            if (RearChanType != Enums.ChannelType.CoveredCylinder)
            {
                return; //Cover not required
            }

            if (TemaRear == TemaRearType.L ||
                TemaRear == TemaRearType.N ||
                TemaRear == TemaRearType.P ||
                TemaRear == TemaRearType.W)
            {
                RearChanCoverPlate = new ShellTubeParts.FlatCoverPlate()
                {
                    Name = "Rear chan cover plate",
                    Id = "rear_chan_flat_cover",
                    HeatExch = _shellTube,
                    Bolting = RearChanCoverFlange.Bolting,
                    Material = Material,
                    DesignPress = DesignPressure ?? 0,
                    DesignTemp = DesignTemp,
                    CorrosionAllowance = CorrosionAllowance,
                    ChanNomDiameter = RearChanInsideDiameter,
                    IsLocatedOnNearHead = false,
                    Lining = Lining.Clone(),
                    PurchaseTwoParts = _twoChannels,
                    Tubepasses = _shellTube.Bundle.Tubepasses ?? 2,
                    OtherCoverThickness = FrontChanCoverPlate?.Thickness,
                    Flange = RearChanCoverFlange,
                    CodeCalcs =
                    {
                        W = RearChanCoverFlange.CodeCalc.W,
                        Wm1 = RearChanCoverFlange.CodeCalc.Wm1,
                        Sb = RearChanCoverFlange.CodeCalc.Sb,
                        Ab = RearChanCoverFlange.CodeCalc.Ab,
                        G = RearChanCoverFlange.Gasket.G,
                        hG = RearChanCoverFlange.CodeCalc.hG
                    },
                    OutsideDiameter = RearChanCoverFlange.OutsideDiameter??0,
                    GasketOD = RearChanCoverFlange.Gasket.OutsideDiameterContactFace??0
                };
                RearChanCoverFlange.FlatCoverPlate = RearChanCoverPlate;
                RearChanCoverPlate.CalcAll();
            }
        }


        /// <summary>
        /// Only a type M rear with a covered channel gets a rear elliptical head. The pipe check
        /// and diameter holds mirror the front head but use the rear diameter and wall.
        /// </summary>
        internal void CalcWtRearEllipticalHead()
        {
            if (TemaRear== TemaRearType.M && RearChanType== Enums.ChannelType.CoveredCylinder)
            {
                RearChanEllipticalHead = new ShellTubeParts.EllipticalHead(Material, Lining.Clone(), DesignPressure ?? 0, DesignTemp ?? 0, CorrosionAllowance, _shellTube)
                {
                    Name = "Rear chan head",
                    TemaClass = _shellTube.TemaClass,
                    Id = "rear_chan_elliptical_head",
                    RadiographyHold = Radiography
                };
                if (RearCylinder?.ProductForm == Enums.ProductForm.Pipe)
                {
                    // Example: a rear inside diameter of 24 and a wall of 0.375 hold the outside
                    // diameter at 24.75.
                    RearChanEllipticalHead.OutsideDiameterHold = RearChanInsideDiameter + 2 * RearChanThickness; //match front cover plate diameter for mismatch;
                }
                else
                {
                    RearChanEllipticalHead.InsideDiameterHold = RearChanInsideDiameter; //match front cover plate diameter for mismatch;
                }
                RearChanEllipticalHead.CalcAll();
            }
        }


        /// <summary>
        /// Builds the front cover flange for a covered front that is not TEMA B; a B front is
        /// closed by the elliptical head instead. Its allowable stresses come from FrontCylinder,
        /// so the front cylinder has to be calculated before this.
        /// </summary>
        internal void CalculateFrontChanCoverFlange()
        {
            if (FrontChanType != Enums.ChannelType.CoveredCylinder)
            {
                return; //Cover not required
            }

            if (TemaFront != Enums.TemaFrontType.B)
            {
                FrontChanCoverFlange = new Flange(DesignPressure ?? 0,
                                            DesignTemp ?? 0,
                                            diameter: FrontChanInsideDiameter,
                                            Material,
                                            Lining.Clone(),
                                            FrontChanThickness,
                                            CorrosionAllowance,
                                            _shellTube,
                                            GasketRibLengthFactor)
                {
                    FlangeTypeDefault = BodyFlangeType,

                    Id = "front_chan_to_cover_flange",
                    Name = "Front chan to cover flange",
                    FlangeDesignInput = BodyFlangeCode== Enums.FlangeCode.Ansi ? FlangeDesign.Program : FlangeDesign.Custom,
                    CalculateLoadsForAnsiFlanges = true,
                    TemaClass = _shellTube.TemaClass,
                    Sno = FrontCylinder.AllowableStressDesign,
                    Sna = FrontCylinder.AllowableStressAtm,

                    BoltingId = "front_chan_cover_bolting",
                    BoltingName = "Front chan cover bolting",
                    GasketId = "front_chan_cover_gasket",
                    GasketName = "Front chan cover gasket"
                };

                if (TemaFront== Enums.TemaFrontType.D)
                {
                    // TEMA D fronts set the gasket rib factor and the m and y values before
                    // CalcAll, so the flange calculation runs with them.
                    FrontChanCoverFlange.Gasket.RibLengthFactor = 0.0;
                    FrontChanCoverFlange.Gasket.m_Calculated = 0.0;
                    FrontChanCoverFlange.Gasket.y_Calculated = 18000;
                }

                FrontChanCoverFlange.CalcAll();
            }
        }

        /// <summary>
        /// Rear cover flange for a covered rear of type L, N, P or W, the same types that get a
        /// flat rear cover. Its stresses come from RearCylinder, and its channel thickness from
        /// RearChanThickness, which falls back to the front wall.
        /// </summary>
        internal void CalculateRearChanCoverFlange()
        {
            if (RearChanType != Enums.ChannelType.CoveredCylinder)
            {
                return; //Cover not required
            }

            if (TemaRear == Enums.TemaRearType.L ||
                TemaRear == Enums.TemaRearType.N ||
                TemaRear == Enums.TemaRearType.P ||
                TemaRear == Enums.TemaRearType.W)
            {
                RearChanCoverFlange = new Flange(DesignPressure ?? 0,
                                                 DesignTemp ?? 0,
                                                 diameter: RearChanInsideDiameter,
                                                 Material,
                                                 Lining.Clone(),
                                                 channelThickness: RearChanThickness,
                                                 CorrosionAllowance,
                                                 _shellTube,
                                                 GasketRibLengthFactor)
                {
                    Id = "rear_chan_to_cover_flange",
                    Name = "Rear chan to cover flange",
                    FlangeDesignInput = BodyFlangeCode == Enums.FlangeCode.Ansi ? FlangeDesign.Program : FlangeDesign.Custom,
                    CalculateLoadsForAnsiFlanges = true, 
                    TemaClass = _shellTube.TemaClass,
                    Sno = RearCylinder.AllowableStressDesign,
                    Sna = RearCylinder.AllowableStressAtm,

                    BoltingId = "rear_chan_cover_bolting",
                    BoltingName = "Rear chan cover bolting",
                    GasketId = "rear_chan_cover_gasket",
                    GasketName = "Rear chan cover gasket",
                    FlangeTypeDefault = BodyFlangeType
                };

                RearChanCoverFlange.CalcAll();
            }
        }
        /// <summary>
        /// Creates, without calculating, the front channel to tubesheet flange for TEMA fronts A
        /// and B. The extra temperature argument is the larger of the channel and shell design
        /// temperatures. Stresses come from the front cylinder or, without one, the front cone.
        /// </summary>
        internal void InitializeFrontChanTubeshtFlange()
        {
            if (TemaFront == Enums.TemaFrontType.A || TemaFront == Enums.TemaFrontType.B)
            {
                FrontChanTubeshtFlange = new Flange(designPressure: DesignPressure ?? 0,
                                                designTemp: DesignTemp ?? 0,
                                                diameter: FrontChanInsideDiameter,
                                                Material,
                                                Lining.Clone(),
                                                FrontChanThickness,
                                                CorrosionAllowance,
                                                _shellTube,
                                                GasketRibLengthFactor,
                                                OptimizerMath.Max(DesignTemp, _shellTube.ShellAssembly.DesignTemp)
                                                )
                {
                    Id = "front_chan_to_tubesheet_flange",
                    Name = "Front chan to tubesheet flange",
                    BoltingId = "front_chan_to_shell_bolting",
                    BoltingName = "Front chan to shell bolting",
                    GasketId = "front_chan_to_tubesheet_gasket",
                    GasketName = "Front chan to tubesheet gasket",
                    TemaClass = _shellTube.TemaClass,
                    Sno = FrontCylinder?.AllowableStressDesign ?? FrontCone?.AllowableStressDesign,
                    Sna = FrontCylinder?.AllowableStressAtm ?? FrontCone?.AllowableStressAtm,

                    FlangeDesignInput = BodyFlangeCode == Enums.FlangeCode.Ansi ? FlangeDesign.Program : FlangeDesign.Custom,
                    CalculateLoadsForAnsiFlanges = true,
                    FlangeTypeDefault = BodyFlangeType
                };
            }
        }
        /// <summary>
        /// Creates, without calculating, the rear channel to tubesheet flange for rear types L and
        /// M. Stresses come from the first rear part present: cylinder, then cone, then elliptical
        /// head.
        /// </summary>
        internal void InitializeRearChanTubeshtFlange()
        {
            var partalloand = RearCylinder ?? (CodePart)RearCone ?? RearChanEllipticalHead;

            if (TemaRear == Enums.TemaRearType.L ||
                TemaRear == Enums.TemaRearType.M)
            {
                RearChanTubeshtFlange = new Flange(designPressure: DesignPressure ?? 0,
                                                designTemp: DesignTemp ?? 0,
                                                diameter: RearChanInsideDiameter,
                                                Material,
                                                Lining.Clone(),
                                                RearChanThickness,
                                                CorrosionAllowance,
                                                _shellTube,
                                                GasketRibLengthFactor
                                                )
                {
                    Id = "rear_chan_to_tubesheet_flange",
                    Name = "Rear chan to tubesheet flange",
                    BoltingId = "rear_chan_to_shell_bolting",
                    BoltingName = "Rear chan to shell bolting",
                    GasketId = "rear_chan_to_tubesheet_gasket",
                    GasketName = "Rear chan to tubesheet gasket",
                    TemaClass = _shellTube.TemaClass,
                    Sno = partalloand.AllowableStressDesign,
                    Sna = partalloand.AllowableStressAtm,

                    FlangeDesignInput = BodyFlangeCode == Enums.FlangeCode.Ansi ? FlangeDesign.Program : FlangeDesign.Custom,
                    CalculateLoadsForAnsiFlanges = true,
                    FlangeTypeDefault = BodyFlangeType
                };
            }
        }


        /// <summary>
        /// Returns the channel weight per exchanger that goes through furnace heat treatment, or 0.
        /// The need is judged from the front cylinder's or cone's P-number, group number and
        /// thickness, and a Program setting is resolved from that result. On low-alloy channels
        /// without an API 660 requirement, six or more passes or a large nozzle force treatment on.
        /// HeatTreatment is left changed, so later calls see the resolved value.
        /// </summary>
        internal double GetFurnaceHeatTreatmentWeight()
        {
            var furnace = FrontCylinder ?? (CodePartWithThickness)FrontCone;
            string pNumber = furnace?.Pnumber;
            string groupNumber = furnace?.GroupNumber;
            double? thickness = furnace?.Thickness;
            // A missing thickness is passed as 0.
            bool isHtRequired = WeldFactory.IsHeatTreatmentRequired(pNumber, groupNumber, thickness.GetValueOrDefault());

            if (isHtRequired)
            {
                _shellTube.Messages.Informative.Add("Post weld heat treatment is required for the channel per ASME Code Section VIII, Div 1 - UCS-56.");
            }

            // An explicit No returns 0 before the low-alloy rules run, so only a No set on entry
            // keeps those rules from switching treatment on.
            if (HeatTreatment== Enums.HeatTreatmentRequirement.No)
            {
                return 0;
            }
            else if (HeatTreatment== Enums.HeatTreatmentRequirement.Program)
            {
                HeatTreatment = (isHtRequired) ? Enums.HeatTreatmentRequirement.Yes : Enums.HeatTreatmentRequirement.No;
            }

            //Inspired by ASME SEC VIII Division 1 - UCS-56 item a 
            if (_shellTube.Api660Requirement== Enums.Api660Requirement.None)
            {
                // Low alloy is read from the front cylinder, or from the front cone when there is
                // no cylinder.
                if (FrontCylinder?.IsLowAlloy ?? FrontCone.IsLowAlloy)
                {
                    if (_tubepasses >= 6)
                    {
                        HeatTreatment = Enums.HeatTreatmentRequirement.Yes;
                    }
                    double? nozzleDiameter = FrontChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Radial)
                                                          .OrderByDescending(x => x.NominalSize)
                                                          .FirstOrDefault()?.NominalSize;
                    if (FrontChanType == Enums.ChannelType.CoveredCylinder)
                    {
                        // Ratio of the largest radial nozzle to the channel bore; above 0.5 it
                        // forces treatment. For example, a 12 nozzle in a 20 channel gives 0.6.
                        // With no radial nozzle the ratio is null and the comparison is false.
                        double? ratio = nozzleDiameter / FrontChanInsideDiameter;
                        if (ratio > 0.5)
                        {
                            HeatTreatment = Enums.HeatTreatmentRequirement.Yes;
                        }
                    }

                    nozzleDiameter = RearChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Radial)
                                                       .OrderByDescending(x => x.NominalSize)
                                                       .FirstOrDefault()?.NominalSize;
                    if (RearChanType == Enums.ChannelType.CoveredCylinder)
                    {
                        double? ratio = nozzleDiameter / RearChanInsideDiameter;
                        if (ratio > 0.5)
                        {
                            HeatTreatment = Enums.HeatTreatmentRequirement.Yes;
                        }
                    }
                }
            }
           
            if (HeatTreatment== Enums.HeatTreatmentRequirement.Yes)
            {
                // Starts from the empty weight, removes any cover plates counted in the estimate
                // and divides by the exchanger count. For example, 5000 less a 600 plate over 2
                // exchangers gives 2200.
                double totalWeld = EmptyWeightTotal ?? 0;

                //remove plates if used
                if (FrontChanCoverPlate?.IncludeInEstimate ?? false)
                {
                    totalWeld -= FrontChanCoverPlate.WeightFinishedTotal ?? 0;                
                }
                if (RearChanCoverPlate?.IncludeInEstimate ?? false)
                {
                    totalWeld -= RearChanCoverPlate.WeightFinishedTotal ?? 0;
                }

                return totalWeld / _shellTube.ExchCount;
            }
            return 0;
        }


        /// <summary>
        /// Assigns parent parts and calculates every nozzle. The tube layout gets the exchanger and
        /// computes its pass layout type first, because the quadrant offsets depend on it. All
        /// parents are set before any nozzle is calculated.
        /// </summary>
        internal virtual void CalcNozzleAll()
        {
            _shellTube.Bundle.TubeLayout.ShellTube = _shellTube;
            _shellTube.Bundle.TubeLayout.CalcPassLayoutType();

            foreach (Nozzle nozzle in FrontChanNozzles.Where(x => x.Orientation == Enums.NozzleOrientation.Radial))
            {
                if (_shellTube.Bundle.TubeLayout.PassLayoutType == Enums.PassLayoutType.Quadrant)
                {
                    // && binds tighter than ||, so a top nozzle gets offset 1, and a bottom nozzle
                    // gets 1 only when the pass count is a multiple of 4. For example, a bottom
                    // nozzle with 4 passes gets 1 and with 2 passes gets -1. Layouts other than
                    // quadrant keep their offset.
                    if (nozzle.RadialPosition == Enums.NozzleRadialPosition.Top ||
                        nozzle.RadialPosition == Enums.NozzleRadialPosition.Bottom && _shellTube.Bundle.Tubepasses % 4 == 0)
                    {
                        nozzle.OffsetCalc = 1;
                    }
                    else
                    {
                        nozzle.OffsetCalc = -1;
                    }
                }
            }

            //Must run to update X length of tubesheet and cylinders
            foreach (Nozzle nozzle in FrontChanNozzles)
            {
                // Axial nozzles sit on the closure (the flat cover, else the elliptical head);
                // radial ones sit on the channel wall (the cylinder, else the cone).
                if (nozzle.Orientation == Enums.NozzleOrientation.Axial)
                {
                    nozzle.ParentPart = FrontChanCoverPlate ?? (CodePart)FrontChanEllipticalHead;
                }
                else
                {
                    nozzle.ParentPart = FrontCylinder ?? (CodePart)FrontCone;
                }
            }

            foreach (Nozzle nozzle in RearChanNozzles)
            {
                if (nozzle.Orientation == Enums.NozzleOrientation.Axial)
                {
                    nozzle.ParentPart = RearChanCoverPlate ?? (CodePart)RearChanEllipticalHead;
                }
                else
                {
                    nozzle.ParentPart = RearCylinder ?? (CodePart)RearCone;
                }
            }

            // Floating-head nozzles of S and T rears are placed on the shell assembly's cover
            // head.
            foreach (Nozzle nozzle in FloatingHeadNozzles)
            {
                nozzle.ParentPart = _shellTube.ShellAssembly.CoverEllipticalHead;
            }

            // Nozzles that have a parent nozzle are skipped here and calculated right after their
            // parent.
            var allNozzles = Nozzles.Where(x => x.ParentNozzle == null);
            foreach (Nozzle nozzle in allNozzles)
            {
                CalcNozzle(nozzle);

                var addonNozzles = Nozzles.Where(x => x.ParentNozzle == nozzle);
                foreach (Nozzle item in addonNozzles)
                {
                    CalcNozzle(item);
                }
            }
        }

        /// <summary>
        /// Calculates one nozzle and registers its parts. An entered parent part id replaces the
        /// assigned parent when it matches a CodePart already in Parts, so the lookup depends on
        /// what Parts holds at this point. A nozzle still without a parent goes on the front
        /// cylinder or cone. Nozzle parts are added once each, skipping nulls and parts already
        /// present.
        /// </summary>
        private void CalcNozzle(Nozzle nozzle)
        {
            if (nozzle.ParentPartIdInput != null)
            {
                if (Parts.FirstOrDefault(x => x.Id == nozzle.ParentPartIdInput) is CodePart part)
                {     
                    nozzle.ParentPart = part;
                }
            }
            if (nozzle.ParentPart == null)
            {
                nozzle.ParentPart = FrontCylinder ?? (CodePart)FrontCone; 
            }

            nozzle.CalcAll();

            foreach (Part item in nozzle.Parts)
            {
                if (item != null && !Parts.Contains(item))
                {
                    Parts.Add(item);
                }
            }
        }


        /// <summary>
        /// Sets each cover flange's bolt length to the cover plate thickness plus the flange
        /// thickness, e.g. 2.5 + 3 = 5.5, then calculates the bolting and gasket. A cover flange is
        /// built under the same conditions as its flat cover plate, so the plate is expected to
        /// exist.
        /// </summary>
        internal void CalcFlangedJoints()
        {
            if (FrontChanCoverFlange != null)
            {
                Flange f = FrontChanCoverFlange;

                f.Bolting.RequiredLength = (FrontChanCoverPlate.Thickness + f.Thickness);
                f.Bolting.CalcAll();
                f.Gasket.CalcAll();
            }

            if (RearChanCoverFlange != null)
            {
                Flange f = RearChanCoverFlange;

                f.Bolting.RequiredLength = (RearChanCoverPlate.Thickness + f.Thickness);
                f.Bolting.CalcAll();
                f.Gasket.CalcAll();
            }
        }


        /// <summary>
        /// External pressure runs only when VacuumPressure is positive. It works over the two axial
        /// stacks, so CreatePartList must fill them first.
        /// </summary>
        internal void CalcExternalPressure()
        {
            if (VacuumPressure > 0)
            {
                RunExternalPressureCalcs(FrontChannelAxialAssembly);
                RunExternalPressureCalcs(RearChannelAxialAssembly);
            }
        }

        /// <summary>
        /// Rebuilds Parts and both axial stacks from the parts that exist now. Bolt lengths are
        /// refreshed first, so the bolting in the list is current. Null entries are dropped at the
        /// end, which lets every optional part be listed unconditionally.
        /// </summary>
        internal override void CreatePartList()
        {
            Parts.Clear();

            CalcFlangedJoints();


            var tmpList = new List<Part>
            { RearChanPartitionPlates, FrontChanPartitionPlates ,
              FrontCylinder, RearCylinder,
              FrontCone, RearCone,
              FrontChanConeCylinder, RearChanConeCylinder,
              FrontChanCoverPlate, RearChanCoverPlate,
              RearChanEllipticalHead, FrontChanEllipticalHead,
              FrontChanCoverFlange, FrontChanCoverFlange?.Bolting, FrontChanCoverFlange?.Gasket,
              RearChanCoverFlange, RearChanCoverFlange?.Bolting, RearChanCoverFlange?.Gasket,
              FrontChanTubeshtFlange,
              RearChanTubeshtFlange
            };


            // For a conical or flanged front, the first axial inlet or outlet nozzle becomes a
            // flange-only nozzle. Its flange heads the front stack and is added to Parts directly.
            FrontChannelAxialAssembly.Clear();
            if (IsFrontChanCone || FrontChanType== Enums.ChannelType.FlangedCylinder)
            {
                var flangeNozzle = FrontChanNozzles.Where(x => (x.Service == Enums.NozzleService.Inlet || x.Service == Enums.NozzleService.Outlet) && x.Orientation == Enums.NozzleOrientation.Axial).FirstOrDefault();
                if (flangeNozzle != null)
                {
                    flangeNozzle.SetAsAxialAssemblyFlangeOnlyNozzle();
                    Parts.Add(flangeNozzle.Flange);
                    flangeNozzle.Flange.CalcAll();
                    FrontChannelAxialAssembly.Add(flangeNozzle.Flange);

                    if (FrontCone?.ConeType == Enums.ConeType.Eccentric)
                    {
                        // An eccentric cone shifts the small-end cylinder and the nozzle flange
                        // off the centerline by half the diameter difference: large 30 and small
                        // 12 give -9.
                        FrontChanConeCylinder.CenterlineOffset = -(FrontCone.LargeInsideDiameter-FrontCone.SmallInsideDiameter)/2; //negative moves cylinders to the left
                        flangeNozzle.Flange.CenterlineOffset = FrontChanConeCylinder.CenterlineOffset;
                    }
                }
            }
            // The front stack runs from the outer end to the tubesheet flange: cover plate, head,
            // cover flange, cone cylinder, cone, cylinder, tubesheet flange.
            FrontChannelAxialAssembly.AddRange(new List<CodePart>() { FrontChanCoverPlate, FrontChanEllipticalHead, FrontChanCoverFlange, FrontChanConeCylinder, FrontCone, FrontCylinder, FrontChanTubeshtFlange }.Where(x => x != null).ToList());

            RearChannelAxialAssembly.Clear();
            // The rear stack runs the other way, from the tubesheet flange outward, with the
            // nozzle flange appended last.
            RearChannelAxialAssembly.AddRange(new List<CodePart>() { RearChanTubeshtFlange, RearCylinder, RearCone, RearChanConeCylinder, RearChanCoverFlange, RearChanCoverPlate, RearChanEllipticalHead }.Where(x => x != null).ToList());
            if (IsRearChanCone || RearChanType== Enums.ChannelType.FlangedCylinder)
                {
                    var flangeNozzle = RearChanNozzles.Where(x => (x.Service == Enums.NozzleService.Inlet || x.Service == Enums.NozzleService.Outlet) && x.Orientation == Enums.NozzleOrientation.Axial).FirstOrDefault();
                    if (flangeNozzle != null)
                    {
                        RearChannelAxialAssembly.Add(flangeNozzle.Flange);
                        Parts.Add(flangeNozzle.Flange);
                        flangeNozzle.Flange.CalcAll();
                        flangeNozzle.SetAsAxialAssemblyFlangeOnlyNozzle();

                        if (RearCone?.ConeType == Enums.ConeType.Eccentric)
                        {
                            RearChanConeCylinder.CenterlineOffset = -(RearCone.LargeInsideDiameter - RearCone.SmallInsideDiameter) / 2;
                            flangeNozzle.Flange.CenterlineOffset = RearChanConeCylinder.CenterlineOffset;

                        }
                    }
                }

                // Only nozzles whose IsIncludedInAxialAssembly is false contribute their parts
                // here. The flanges of the axial-stack nozzles were added to Parts directly above.
                tmpList.AddRange(Nozzles.Where(x => !x.IsIncludedInAxialAssembly).SelectMany(x => x.Parts));

            Parts.AddRange(tmpList.Where(x => x != null));
        }
    }
}
