/*
 * Creates and sizes the shell side of a shell-and-tube exchanger: the shell or kettle cylinder,
 * kettle stubs, cones, heads and weir, a removable cover with its flange pair, distribution belts,
 * expansion-joint parts and saddles or lugs, and it places the shell nozzles axially. Initialize
 * records the TEMA types, resolves "Program" defaults and calls AddCylinders, and the owning
 * exchanger then calls the other internal methods. They share the part properties, the nozzle and
 * belt lists, the front, rear and center nozzle lists, ShellAxialAssembly and the inherited Parts
 * list. Support, baffle-space and belt-count steps read the nozzle positions that
 * CalculateNozzlePositions writes.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using EnumsCalc = ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Shell-side assembly built on CylindricalAssembly. DesignPressure, DesignTemp, Material,
    /// Lining, CorrosionAllowance, Radiography, Parts and the other shared inputs come from the
    /// base class and are copied into every part this class creates. Most branching below depends
    /// on the three TEMA type codes stored by Initialize.
    /// </summary>
    public class ShellAssembly : CylindricalAssembly, IWeldedAssembly
    {
        /// <summary>
        /// Shell type code set by Initialize. It chooses between kettle and plain shell parts, how
        /// nozzles are split between front, rear and center, and how belt counts are made.
        /// </summary>
        EnumsCalc.TemaShellType _temaShell;

        /// <summary>
        /// Rear-end type code set by Initialize. It decides whether rear kettle parts, a weir, a
        /// removable cover or a cover head exist, and whether the front tubesheet flange is built.
        /// </summary>
        EnumsCalc.TemaRearType _temaRear;

        /// <summary>
        /// Front-end type code. It is read only when building the front tubesheet flange: an N
        /// front skips the flange, and a D front gets fixed gasket factors.
        /// </summary>
        EnumsCalc.TemaFrontType _temaFront;

        /// <summary>
        /// Exchanger passed to Initialize, cast with "as". Later code dereferences it without null
        /// checks, so Initialize must receive a ShellTube before any other method runs.
        /// </summary>
        ShellTube shellTube;

        public override string Name { get { return "Shell"; } }

        /// <summary>
        /// Only matters for K shells. When true and the rear type is S, U or T, AddCylinders
        /// creates the weir plate, and CalcRequiredShellLength and CalculateSupportLocations
        /// measure from it.
        /// </summary>
        public bool IncludeKettleWeir { get; set; } = true;

        //optimized values
        /// <summary>
        /// Always the nominal value. For removing removing the rear end, this is the inside diameter of any floating head or removable shell cover.
        /// </summary>
        public double ShellInsideDiameter { get; set; }

        /// <summary>
        /// Used only by K shells. Initialize zeroes it for every other shell type. For kettles it
        /// seeds the cylinder's estimated diameter, is replaced by the calculated inside diameter,
        /// and becomes the large end of both kettle cones and the weir diameter.
        /// </summary>
        public double KettleInsideDiameter { get; set; }

        /// <summary>
        /// Extra kettle length past the weir (or past the bundle end when there is no weir).
        /// CalcRequiredShellLength uses 36 when it is null. In saddle placement a null here makes
        /// the rear-saddle shift 0.
        /// </summary>
        public double? KettleLengthAfterWeirOrBundle { get; set; }

        /// <summary>
        /// Main shell or kettle cylinder, replaced on each AddCylinders call. After
        /// SplitShellsForExpansionJoints it is the first (front) segment, and its MirroredCylinders
        /// list holds itself followed by each later segment.
        /// </summary>
        public Cylinder Cylinder { get; private set; }

        /// <summary>
        /// Rearmost shell segment: the last entry of MirroredCylinders once the shell has been
        /// split, otherwise the main Cylinder. Rear nozzles, the rear saddle and the kettle
        /// condensate datum are measured from it.
        /// </summary>
        public Cylinder RearCylinder { get { return Cylinder.MirroredCylinders.LastOrDefault() ?? Cylinder; } }

        /// <summary>
        /// Removable cover barrel. It exists only for non-kettle shells with an S rear, or a T rear
        /// when RemovableShellCoverForTemaRearT is true. Its presence is what makes CalcShellCover
        /// build the cover flange pair.
        /// </summary>
        public Cylinder CoverCylinder { get; private set; }

        /// <summary>
        /// Short cylinder between the front tubesheet and the kettle cone or head. It is created
        /// only for ConeWithStub and HeadWithStub kettles, with a fixed length of 6.
        /// </summary>
        public Cylinder FrontKettleStub { get; private set; }

        /// <summary>
        /// Rear counterpart of FrontKettleStub, made only for L, M, N or W rear ends. It is
        /// mirrored with the front stub and takes its thickness input.
        /// </summary>
        public Cylinder RearKettleStub { get; private set; }

        /// <summary>
        /// Transition from the stub (or shell) diameter up to the kettle diameter at the front, for
        /// cone kettle types only.
        /// </summary>
        public Cone FrontKettleCone { get; private set; }

        /// <summary>
        /// Rear cone running from kettle diameter down to stub or shell diameter, made only for L,
        /// M, N or W rear ends.
        /// </summary>
        public Cone RearKettleCone { get; private set; }

        /// <summary>
        /// Front elliptical head for HeadWithStub kettles. The front stub is computed as a
        /// nozzle-like branch on this head.
        /// </summary>
        public EllipticalHead FrontKettleHead { get; private set; }

        /// <summary>
        /// Rear elliptical head for HeadWithStub kettles with an L, M, N or W rear end.
        /// </summary>
        public EllipticalHead RearKettleHead { get; private set; }

        /// <summary>
        /// Created up front so that axial nozzles can be parented to it. CalcShellCover fills it in
        /// for U, S and T rear ends and sets it to null for every other rear type.
        /// </summary>
        public EllipticalHead CoverEllipticalHead { get; private set; } = new EllipticalHead();

        public double? ShellCoverToBundleMinClearance { get; set; } = 6;

        /// <summary>
        /// Flange bolting the shell to the front tubesheet. It stays null for L, M or N rear ends
        /// and for an N front end.
        /// </summary>
        public Flange ShellFrontTubeshtFlange { get; private set; }

        /// <summary>
        /// Shell-side half of the cover joint. It shares bolting and gasket ids with
        /// ShellCoverToShellFlange, and its Bolting receives the required length in
        /// CalcFlangedJoints.
        /// </summary>
        public Flange ShellToShellCoverFlange { get; private set; }

        /// <summary>
        /// Cover-side half of the cover joint. It copies the shell half's FlangeDesignInput so that
        /// both halves use the same design mode.
        /// </summary>
        public Flange ShellCoverToShellFlange { get; private set; }

        /// <summary>
        /// Affects only T rear ends: when false, no cover cylinder or cover flanges are made, and
        /// CalcRequiredShellLength uses the floating-flange branch instead.
        /// </summary>
        public bool RemovableShellCoverForTemaRearT { get; set; } = true;

        /// <summary>
        /// Sum of the axial lengths of the cover parts (gasket, flange, cylinder, head as listed by
        /// CreatePartList; null lengths are skipped), plus the tallest axial nozzle when the cover
        /// has any parts. For example, lengths 0.125 + 3 + 10 + 6 with an 8-high axial nozzle give
        /// 27.125, and an empty cover gives 0.
        /// </summary>
        public double? RemovableCoverLength { get { return RemovableShellCoverAxialAssembly.OfType<IAxialLength>().Sum(x => x.AxialLength) + (RemovableShellCoverAxialAssembly.Count > 0 ? AxialNozzleMaxHeight : 0); } }

        public double AxialNozzleMaxHeight
        {
            get
            {
                // Only nozzles whose parent implements IAxialNozzleParentPart count. With no such
                // nozzle, LINQ Max over the nullable heights returns null and the result is 0.
                return Nozzles.Where(x => x.ParentPart is IAxialNozzleParentPart).Max(x => x.HeightAboveVessel) ?? 0;
            }
        }

        /// <summary>
        /// Built by CreateFlexibleShellElementsParts. SplitShellsForExpansionJoints inserts its
        /// assembly into the shell when it is not null.
        /// </summary>
        public FlexibleShellElements FlexibleShellElement { get; private set; }

        public Cylinder FlexibleShellElementOuterCylinder { get { return FlexibleShellElement?.OuterCylinder; } }

        /// <summary>
        /// Built by CreateBellowsExpansionJointParts, using the main cylinder's outside diameter
        /// and thickness as its stub size.
        /// </summary>
        public BellowsExpansionJoint BellowsExpansionJoint { get; private set; }

        /// <summary>
        /// Default instance. Initialize sets both saddles to null for vertical exchangers, and
        /// CalculateSupportLocations returns early when either is null.
        /// </summary>
        public Saddle FrontSaddle { get; private set; } = new Saddle();

        public Saddle RearSaddle { get; private set; } = new Saddle();

        /// <summary>
        /// Default instance. Initialize sets it to null for horizontal exchangers, so
        /// CalcWtSupports and CalculateSupportLocations use lugs only when the exchanger is
        /// vertical.
        /// </summary>
        public LugSupport LugSupports { get; private set; } = new LugSupport();

        /// <summary>
        /// Every shell nozzle. Initialize resolves their radial positions, AddCylinders may
        /// reparent them onto distribution belts, and CalculateNozzlePositions sorts their
        /// locations.
        /// </summary>
        public List<Nozzle> Nozzles { get; } = new List<Nozzle>();

        /// <summary>
        /// For F, G, H and X shells AddCylinders collapses several belts into the first one.
        /// CalcDistributionBeltQuantity later recounts belts per shell from the nozzle positions.
        /// </summary>
        public List<DistributionBelt> DistributionBelts { get; } = new List<DistributionBelt>();

        /// <summary>
        /// Shell parts in axial order, front to rear, rebuilt by CreatePartList and extended by
        /// SplitShellsForExpansionJoints. UpdateYoffset, CalcRequiredShellLength and the external
        /// pressure run read it.
        /// </summary>
        public List<CodePart> ShellAxialAssembly { get; } = new List<CodePart>();

        public WeirPlate WeirPlate { get; private set; }

        /// <summary>
        /// Cover parts in axial order (gasket, flange, cylinder, head), refilled by CreatePartList.
        /// RemovableCoverLength sums it.
        /// </summary>
        public List<Part> RemovableShellCoverAxialAssembly { get; } = new List<Part>();

        //parameters
        public EnumsCalc.KettleType KettleType { get; set; }

        /// <summary>
        /// Decides which end the inlet sits at for E shells; outlet and liquid outlet go to the
        /// opposite end. Initialize forces Front for F shells and resolves Program to Front.
        /// </summary>
        public EnumsCalc.NozzleAxialLocation ShellInletLocation { get; set; }

        /// <summary>
        /// Nozzle locations measured from the front of their root cylinder, filled by
        /// CalculateNozzlePositions. The code here only appends to this list and to the next two;
        /// it never clears them.
        /// </summary>
        public List<NozzleLocation> FrontNozzleLocations = new List<NozzleLocation>();

        /// <summary>
        /// Nozzle locations measured back from the rear cylinder end, or from the U-bend tangent
        /// when the rear is U.
        /// </summary>
        public List<NozzleLocation> RearNozzleLocations = new List<NozzleLocation>();

        /// <summary>
        /// Whole nozzles, not locations, that LocateCenterNozzles places near mid-bundle for G, H,
        /// J12 and J21 shells. Null entries from empty searches are removed before use.
        /// </summary>
        public List<Nozzle> CenterNozzles = new List<Nozzle>();

        /// <summary>
        /// Where rear nozzles sit relative to the U-bend for U rear ends. Initialize resolves
        /// Program to BeforeUBend.
        /// </summary>
        public EnumsCalc.NozzleUBendLocation NozzleUBendLocation { get; set; }

        /// <summary>
        /// Result of CalcRequiredShellLength, which also copies it into the main cylinder's
        /// LengthCalc.
        /// </summary>
        public double? RequiredShellLength { get; internal set; }

        public double? InletOperatingTemp { get; set; }

        public double? OutletOperatingTemp { get; set; }

        /// <summary>
        /// Initialize resets this to Program for every rear type except L, M and N, so a user
        /// choice survives only on those rear ends.
        /// </summary>
        public EnumsCalc.ShellExpansionJointType ShellExpansionJointType { get; set; }

        /// <summary>
        /// Entry point that must run before the other internal methods: it stores the TEMA types
        /// and exchanger, resolves Program defaults, builds the cylinders and kettle parts through
        /// AddCylinders, assigns default radial positions to nozzles and drops the support type
        /// that does not match the orientation.
        /// </summary>
        internal void Initialize(EnumsCalc.TemaShellType temaShell, EnumsCalc.TemaRearType temaRear, EnumsCalc.TemaFrontType temaFront, HeatExchanger exch)
        {
            _temaShell = temaShell;
            _temaRear = temaRear;
            _temaFront = temaFront;
            // Every later step uses this reference, so exch must be a ShellTube.
            shellTube = exch as ShellTube;

            // True only for L, M and N rear ends. It keeps the user's expansion-joint choice and
            // forces a stub between tubesheet and cone.
            var isTemaUSSize = _temaRear == EnumsCalc.TemaRearType.L || _temaRear == EnumsCalc.TemaRearType.M || _temaRear == EnumsCalc.TemaRearType.N;

            if (!isTemaUSSize)
            {
                ShellExpansionJointType = EnumsCalc.ShellExpansionJointType.Program;
            }

            // Plain shells ignore any kettle diameter that was entered, so AddCylinders sizes from
            // ShellInsideDiameter and no kettle diameter leaks into later parts.
            if (_temaShell != EnumsCalc.TemaShellType.K)
            {
                KettleInsideDiameter = 0;
            }

            if (_temaShell == EnumsCalc.TemaShellType.F)
            {
                ShellInletLocation = EnumsCalc.NozzleAxialLocation.Front;
            }

            // Kettle type must be final before AddCylinders runs, because AddCylinders branches on
            // it when creating stubs, cones and heads.
            if (KettleType == EnumsCalc.KettleType.Program)
            {
                KettleType = EnumsCalc.KettleType.ConeWithStub;
            }

            // With an L, M or N rear end a cone-only kettle is upgraded to ConeWithStub, and a
            // design message records the change.
            if (KettleType == EnumsCalc.KettleType.ConeWithoutStub && isTemaUSSize)
            {
                KettleType = EnumsCalc.KettleType.ConeWithStub;
                exch.Messages.Design.Add("The kettle type was changed to include a cylinder between the tubesheet and the cone.");
            }

            // Runs after the kettle diameter and type are resolved and before nozzles are
            // processed, because the loop below roots every nozzle on the Cylinder created here.
            AddCylinders();

            if (ShellInletLocation == EnumsCalc.NozzleAxialLocation.Program)
            {
                ShellInletLocation = EnumsCalc.NozzleAxialLocation.Front;
            }

            // Only nozzles still at Program get a position. Inlet goes to the top when the hot
            // fluid is shellside and to the bottom otherwise, outlet takes the opposite side,
            // liquid outlets and drains go to the bottom, and vents go to the top. Other services
            // keep Program.
            foreach (var nozzle in Nozzles)
            {
                if (nozzle.RadialPosition == EnumsCalc.NozzleRadialPosition.Program)
                {
                    if (nozzle.Service == EnumsCalc.NozzleService.Inlet)
                    {
                        nozzle.RadialPosition = shellTube.HotFluidLocation == EnumsCalc.HotFluidLocations.Shellside ? EnumsCalc.NozzleRadialPosition.Top : EnumsCalc.NozzleRadialPosition.Bottom;
                    }

                    if (nozzle.Service == EnumsCalc.NozzleService.Outlet)
                    {
                        nozzle.RadialPosition = shellTube.HotFluidLocation == EnumsCalc.HotFluidLocations.Shellside ? EnumsCalc.NozzleRadialPosition.Bottom : EnumsCalc.NozzleRadialPosition.Top;
                    }

                    if (nozzle.Service == EnumsCalc.NozzleService.LiquidOutlet)
                    {
                        nozzle.RadialPosition = EnumsCalc.NozzleRadialPosition.Bottom;
                    }

                    if (nozzle.Service == EnumsCalc.NozzleService.Vent)
                    {
                        nozzle.RadialPosition = EnumsCalc.NozzleRadialPosition.Top;
                    }

                    if (nozzle.Service == EnumsCalc.NozzleService.Drain)
                    {
                        nozzle.RadialPosition = EnumsCalc.NozzleRadialPosition.Bottom;
                    }
                }

                // Every nozzle starts rooted on the main cylinder. CalculateNozzlePositions later
                // moves rear-end nozzles onto RearCylinder.
                nozzle.RootParentPart = Cylinder;
            }

            InitializeNozzles(Nozzles, shellTube);

            // Uses the same orientation flag that CalcWtSupports checks, so the null support
            // object is never the one that gets configured there.
            if (!shellTube.IsOrientationHorizontal)
            {
                FrontSaddle = null;
                RearSaddle = null;
            }
            else
            {
                LugSupports = null;
            }


            if (NozzleUBendLocation == EnumsCalc.NozzleUBendLocation.Program)
            {
                NozzleUBendLocation = EnumsCalc.NozzleUBendLocation.BeforeUBend;
            }
        }

        //update nozzles after build
        internal void CalculateNozzlePositions()
        {
            // Runs after the shell is built. It decides which nozzles are axial, sorts radial
            // nozzle locations into front, rear or center groups by shell type, and then sets each
            // location's reference distance. The three lists here keep only nozzles that are
            // radial at this moment. They are used only by the J, G, H and K branches below.
            var shellInlet = Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Inlet && x.Orientation == EnumsCalc.NozzleOrientation.Radial).ToList();

            var outlet = Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Outlet && x.Orientation == EnumsCalc.NozzleOrientation.Radial).ToList();

            var condensate = Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.LiquidOutlet && x.Orientation == EnumsCalc.NozzleOrientation.Radial).ToList();

            // Only for E shells with a U rear and nozzles at the rear head: the nozzle at the rear
            // end becomes axial. That is the inlet when the inlet is at the rear, or the outlet
            // when the inlet is at the front.
            if (shellTube.TemaRear == EnumsCalc.TemaRearType.U && NozzleUBendLocation == EnumsCalc.NozzleUBendLocation.AtRearHead && shellTube.TemaShell == EnumsCalc.TemaShellType.E)
            {
                foreach (var nozzle in Nozzles)
                {
                    if (nozzle.Service == EnumsCalc.NozzleService.Inlet && ShellInletLocation == EnumsCalc.NozzleAxialLocation.Rear)
                    {
                        nozzle.Orientation = EnumsCalc.NozzleOrientation.Axial;
                    }

                    if (nozzle.Service == EnumsCalc.NozzleService.Outlet && ShellInletLocation == EnumsCalc.NozzleAxialLocation.Front)
                    {
                        nozzle.Orientation = EnumsCalc.NozzleOrientation.Axial;
                    }
                }
            }

            // A fixed tubesheet turns every axial nozzle back to radial, including those just made
            // axial above. The order of these two loops lets this rule win.
            foreach (var nozzle in Nozzles.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Axial))
            {
                if (shellTube.IsFixedTubesheet)
                {
                    nozzle.Orientation = EnumsCalc.NozzleOrientation.Radial;
                }
            }

            // Axial nozzles sit on the cover head. Nozzles turned radial above are excluded.
            foreach (var nozzle in Nozzles.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Axial))
            {
                nozzle.ParentPart = CoverEllipticalHead;
            }

            foreach (var nozzle in Nozzles.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Radial))
            {
                nozzle.RootParentPart = Cylinder;
                // E shells: the inlet goes to the front when the inlet is Front, and the outlet or
                // liquid outlet goes to the front when the inlet is Rear. Every other radial
                // nozzle, vents and drains included, falls to the else branch and is rooted on
                // RearCylinder.
                if(shellTube.TemaShell == EnumsCalc.TemaShellType.E)
                {
                    if (nozzle.Service == EnumsCalc.NozzleService.Inlet && ShellInletLocation == EnumsCalc.NozzleAxialLocation.Front
                        || nozzle.Service == EnumsCalc.NozzleService.Outlet && ShellInletLocation == EnumsCalc.NozzleAxialLocation.Rear
                        || nozzle.Service == EnumsCalc.NozzleService.LiquidOutlet && ShellInletLocation == EnumsCalc.NozzleAxialLocation.Rear)
                    {
                        this.FrontNozzleLocations.AddRange(nozzle.NozzleLocations);
                    }
                    else
                    {
                        nozzle.RootParentPart = RearCylinder;
                        this.RearNozzleLocations.AddRange(nozzle.NozzleLocations);
                    }
                }

                // F shells put every radial nozzle location at the front.
                if (shellTube.TemaShell == EnumsCalc.TemaShellType.F)
                {
                    this.FrontNozzleLocations.AddRange(nozzle.NozzleLocations);
                }
            }

            // J12: the first radial inlet is a center nozzle. Outlet locations alternate by a
            // running count, odd to rear and even to front: with two locations, the first goes
            // rear and the second front. The count restarts for liquid outlets.
            if (shellTube.TemaShell == EnumsCalc.TemaShellType.J12)
            {
                this.CenterNozzles.Add(shellInlet.FirstOrDefault());

                var i = 0;
                foreach (var nozzle in outlet.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Radial))
                {
                    foreach (var location in nozzle.NozzleLocations)
                    {
                        i++;

                        if (i % 2 == 0)
                        {
                            this.FrontNozzleLocations.Add(location);
                        }
                        else
                        {
                            this.RearNozzleLocations.Add(location);
                        }
                    }
                }

                i = 0;
                foreach (var nozzle in condensate.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Radial))
                {
                    foreach (var location in nozzle.NozzleLocations)
                    {
                        i++;

                        if (i % 2 == 0)
                        {
                            this.FrontNozzleLocations.Add(location);
                        }
                        else
                        {
                            this.RearNozzleLocations.Add(location);
                        }
                    }
                }
            }

            // J21 mirrors J12: the first outlet and first liquid outlet go to the center, and
            // inlet locations alternate rear and front.
            if (shellTube.TemaShell == EnumsCalc.TemaShellType.J21)
            {
                this.CenterNozzles.Add(outlet.FirstOrDefault());
                this.CenterNozzles.Add(condensate.FirstOrDefault());

                var i = 0;
                foreach (var nozzle in shellInlet.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Radial))
                {
                    foreach (var location in nozzle.NozzleLocations)
                    {
                        i++;

                        if (i % 2 == 0)
                        {
                            this.FrontNozzleLocations.Add(location);
                        }
                        else
                        {
                            this.RearNozzleLocations.Add(location);
                        }
                    }
                }
            }


            // X shells spread inlets, then outlets, evenly along the baffled length. These
            // locations are not added to the front or rear lists.
            if(shellTube.TemaShell == EnumsCalc.TemaShellType.X)
            {
                UpdateNozzleLocationsForTemaShellX(true);
                UpdateNozzleLocationsForTemaShellX(false);
            }

            // G and H shells center the first outlet, liquid outlet and inlet. LocateCenterNozzles
            // then decides how each of their locations is placed.
            if (shellTube.TemaShell == EnumsCalc.TemaShellType.G)
            {
                this.CenterNozzles.Add(outlet.FirstOrDefault());
                this.CenterNozzles.Add(condensate.FirstOrDefault());
                this.CenterNozzles.Add(shellInlet.FirstOrDefault());
            }

            if (shellTube.TemaShell == EnumsCalc.TemaShellType.H)
            {
                this.CenterNozzles.Add(outlet.FirstOrDefault());
                this.CenterNozzles.Add(condensate.FirstOrDefault());
                this.CenterNozzles.Add(shellInlet.FirstOrDefault());
            }

            // K shells spread inlets and outlets along the kettle. Each liquid-outlet location is
            // offset from the rear cylinder end: with DatumEnd 120 and nominal size 4 the offset
            // is 118.
            if (shellTube.TemaShell == EnumsCalc.TemaShellType.K)
            {
                this.UpdateNozzleLocationsForTemaShellK(true);
                this.UpdateNozzleLocationsForTemaShellK(false);

                foreach (var kettleOutlet in condensate)
                {
                    foreach (var nozzleLocation in kettleOutlet.NozzleLocations)
                    {
                        nozzleLocation.SetDatumOffsetCalc(this.RearCylinder.DatumEnd - kettleOutlet.NominalSize + 2);
                    }
                }
            }

            // Vents and drains are centered on their parent part, at the average of its start and
            // end datums; the result is null when there is no parent. Any of them already placed
            // in the front or rear lists are repositioned again by the loops below.
            foreach (var nozzle in Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Vent || x.Service == EnumsCalc.NozzleService.Drain))
            {
                var nozzleLocations = nozzle.NozzleLocations.ToList();

                for (var i = 0; i < nozzleLocations.Count(); i++)
                {
                    var nozzleLocation = nozzleLocations[i];

                    nozzleLocation.RefDistanceCalc = (nozzle.ParentPart?.DatumStart + nozzle.ParentPart?.DatumEnd) / 2;
                }
            }


            // FirstOrDefault on an empty nozzle list adds null entries above, and they are removed
            // before any location is dereferenced.
            this.FrontNozzleLocations.RemoveAll(x => x == null);
            this.RearNozzleLocations.RemoveAll(x => x == null);
            this.CenterNozzles.RemoveAll(x => x == null);

            // Front locations are measured from the start of their root part plus the required end
            // offset from a recorded NozzleLocationCalc. For example, a start of 2 and an offset
            // of 6.5 give 8.5, which is then passed through RoundEighthUp.
            foreach (var numberedNozzleLocation in this.FrontNozzleLocations)
            {
                numberedNozzleLocation.NozzleAxialLocation = EnumsCalc.NozzleAxialLocation.Front;

                var calc = new NozzleLocationCalc() { Nozzle = numberedNozzleLocation.Nozzle, UseNozzlePartPartFrom = true };

                numberedNozzleLocation.NozzleLocationCalcs.Add(calc);

                calc.Calculate();

                numberedNozzleLocation.RefDistanceCalc = OptimizerMath.RoundEighthUp(numberedNozzleLocation.Nozzle.RootParentPart.DatumStart + calc.RequiredEndOffset);
            }

            foreach (var numberedNozzleLocation in this.RearNozzleLocations)
            {
                // Rear locations are moved onto the rearmost segment so that their distances
                // follow any split shell.
                numberedNozzleLocation.NozzleAxialLocation = EnumsCalc.NozzleAxialLocation.Rear;

                if (this.RearCylinder != null)
                {
                    numberedNozzleLocation.Nozzle.RootParentPart = this.RearCylinder;
                }

                //calc for first u bend nozzle
                if (this.shellTube.TemaRear == EnumsCalc.TemaRearType.U)
                {
                    // U rear with AtUBend: tangent plus half the neck ID plus 2 plus 0.3 of the
                    // largest bend radius. Tangent 200, ID 6 and bend radius 10 give 200 + 3 + 2 +
                    // 3 = 208.
                    if (NozzleUBendLocation == EnumsCalc.NozzleUBendLocation.AtUBend)
                    {
                        //30% of the thimble
                        numberedNozzleLocation.RefDistanceCalc = shellTube.Bundle.Tubes.DatumTangement + numberedNozzleLocation.Nozzle.Neck.InsideDiameter / 2 + 2 + shellTube.Bundle.Tubes.LargestOutsideBendRadius * 0.3;
                    }

                    // BeforeUBend: the tangent minus the full-support distance (0 when missing)
                    // minus half the neck ID times a baffle-space factor. The impingement factor
                    // applies to circular plates, or to rectangular plates for inlets only.
                    // Tangent 200, support 4, ID 6 and factor 2 give 190.
                    if (NozzleUBendLocation == EnumsCalc.NozzleUBendLocation.BeforeUBend)
                    {
                        bool isImpingementPlate = shellTube.Bundle.ImpingementType == EnumsCalc.ImpingementType.CircularPlate || (shellTube.Bundle.ImpingementType == EnumsCalc.ImpingementType.RectangularPlate && numberedNozzleLocation.Nozzle.Service == EnumsCalc.NozzleService.Inlet);

                        numberedNozzleLocation.RefDistanceCalc = shellTube.Bundle.Tubes.DatumTangement
                            - shellTube.Bundle.TransverseBaffles.FullSupportDistanceToUBendTangentInput.GetValueOrDefault(0)
                            - (numberedNozzleLocation.Nozzle.Neck.InsideDiameter / 2 * (isImpingementPlate ? shellTube.DesignSettings.MinBaffleSpaceRelativeToNozzleIDForImpingementPlatesInput : shellTube.DesignSettings.MinBaffleSpaceRelativeToNozzleIDInput));
                    }

                    // AfterUBend places the nozzle one full bend radius plus half the neck ID past
                    // the tangent.
                    if (NozzleUBendLocation == EnumsCalc.NozzleUBendLocation.AfterUBend)
                    {
                        numberedNozzleLocation.RefDistanceCalc = shellTube.Bundle.Tubes.DatumTangement + shellTube.Bundle.Tubes.LargestOutsideBendRadius + numberedNozzleLocation.Nozzle.Neck.InsideDiameter / 2;
                    }

                    // This calc is not stored on the location. It only checks whether the nozzle's
                    // required end offset runs past the rear cylinder.
                    var calc = new NozzleLocationCalc() { Nozzle = numberedNozzleLocation.Nozzle };

                    calc.Calculate();

                    // Lengthens the rear cylinder so that its end meets the nozzle: if the end is
                    // 210 and the reference distance plus offset is 213, the new length is 213
                    // minus DatumStart.
                    if (this.RearCylinder.DatumEnd < numberedNozzleLocation.RefDistance + calc.RequiredEndOffset)
                    {
                        this.RearCylinder.LengthCalc = numberedNozzleLocation.RefDistance + calc.RequiredEndOffset - this.RearCylinder.DatumStart;
                    }
                }
                else
                {
                    // Non-U rear ends place rear nozzles back from the rear cylinder end by the
                    // required offset, rounded down so that they stay inside.
                    var calc = new NozzleLocationCalc() { Nozzle = numberedNozzleLocation.Nozzle, UseNozzlePartPartFrom = false };

                    numberedNozzleLocation.NozzleLocationCalcs.Add(calc);

                    calc.Calculate();

                    numberedNozzleLocation.RefDistanceCalc = OptimizerMath.RoundEighthDown(this.RearCylinder.DatumEnd - calc.RequiredEndOffset);
                }
            }

            // Center nozzles are placed last. They depend on baffle positions, not on the front
            // and rear lists.
            this.LocateCenterNozzles();
        }

        /// <summary>
        /// Puts center-nozzle locations near mid-bundle and then recomputes every belt's datums
        /// from the new positions.
        /// </summary>
        internal void LocateCenterNozzles()
        {
            foreach (var nozzle in this.CenterNozzles)
            {
                foreach (var nozzleLocation in nozzle.NozzleLocations)
                {
                    nozzleLocation.NozzleAxialLocation = EnumsCalc.NozzleAxialLocation.Middle;

                    // Middle of the baffled span: a baffle start of 10 and a length of 200 give
                    // 110.
                    var midPoint = shellTube.Bundle.TransverseBaffles.BaffleStart + shellTube.Bundle.TotalLengthForBaffles / 2;

                    // J12, J21 and G put all locations of a center nozzle at the first
                    // full-support-under-nozzle distance, or at the midpoint when none is
                    // returned, rounded to the nearest eighth.
                    if (this.shellTube.TemaShell == EnumsCalc.TemaShellType.J12 || this.shellTube.TemaShell == EnumsCalc.TemaShellType.J21 || this.shellTube.TemaShell == EnumsCalc.TemaShellType.G)
                    {
                        nozzleLocation.RefDistanceCalc = OptimizerMath.RoundEighthNearest(shellTube.Bundle.TransverseBaffles?.FullSupportUnderNozzleRefDistances.FirstOrDefault() ?? midPoint);
                    }
                    else if (this.shellTube.TemaShell == EnumsCalc.TemaShellType.H)
                    {
                        // H inlets and outlets split in two: the first location goes to the first
                        // full-support distance or the quarter point, and any other location goes
                        // to the second or the three-quarter point. A start of 10 and a length of
                        // 200 give 60 and 160.
                        if (nozzleLocation.Nozzle.Service == EnumsCalc.NozzleService.Inlet || nozzleLocation.Nozzle.Service == EnumsCalc.NozzleService.Outlet)
                        {
                            if (nozzle.NozzleLocations.IndexOf(nozzleLocation) == 0)
                            {
                                nozzleLocation.RefDistanceCalc = OptimizerMath.RoundEighthNearest(shellTube.Bundle.TransverseBaffles?.FullSupportUnderNozzleRefDistances.ElementAtOrDefault(0) ?? shellTube.Bundle.TransverseBaffles.BaffleStart + shellTube.Bundle.TotalLengthForBaffles / 4);
                            }
                            else
                            {
                                nozzleLocation.RefDistanceCalc = OptimizerMath.RoundEighthNearest(shellTube.Bundle.TransverseBaffles?.FullSupportUnderNozzleRefDistances.ElementAtOrDefault(1) ?? shellTube.Bundle.TransverseBaffles.BaffleStart + 3 * shellTube.Bundle.TotalLengthForBaffles / 4);
                            }
                        }
                        else
                        {
                            // Other H nozzles and any other shell type take the unrounded
                            // midpoint.
                            nozzleLocation.RefDistanceCalc = midPoint;
                        }
                    }
                    else
                    {
                        nozzleLocation.RefDistanceCalc = midPoint;
                    }
                }
            }

            foreach (var distributionBelt in this.DistributionBelts)
            {
                distributionBelt.CalcDatums();
            }
        }

        /// <summary>
        /// Creates the main cylinder and, for kettles, the stubs, cones, heads and weir. It also
        /// creates the removable cover cylinder, merges distribution belts, attaches nozzles to
        /// belts and resolves the body flange code. Initialize calls it, and each call replaces
        /// these parts.
        /// </summary>
        internal void AddCylinders()
        {
            Cylinder = new Cylinder()
            {
                InsideDiameterEstimated = _temaShell == EnumsCalc.TemaShellType.K ? this.KettleInsideDiameter : this.ShellInsideDiameter,
                DesignPress = DesignPressure ?? 0,
                DesignTemp = DesignTemp,
                Material = Material,
                CorrosionAllowance = CorrosionAllowance,
                HeatExch = shellTube,
                Name = _temaShell == EnumsCalc.TemaShellType.K ? "Kettle cylinder" : "Shell cylinder",
                TemaClass = shellTube.TemaClass,
                Id = "shell_cylinder",
                RadiographyHold = Radiography,
                Lining = Lining.Clone(),
                IsTooLongForWeldeOverlay = true,
            };

            // Thickness is calculated before Radiography and InsideDiameter are read below,
            // because both are taken from the cylinder after this call.
            Cylinder.CalcThickness();

            // A Program radiography setting is replaced by the cylinder's. That value is then
            // passed as RadiographyHold to every kettle part created below.
            if (this.Radiography == EnumsCalc.RadiographyRequirement.Program)
            {
                Radiography = Cylinder.Radiography;
            }

            // The calculated inside diameter becomes the new nominal value; a null result keeps
            // the previous input.
            if (_temaShell == EnumsCalc.TemaShellType.K)
            {
                KettleInsideDiameter = Cylinder.InsideDiameter ?? KettleInsideDiameter;
            }
            else
            {
                ShellInsideDiameter = Cylinder.InsideDiameter ?? ShellInsideDiameter;
            }

            if (_temaShell == EnumsCalc.TemaShellType.K)
            {
                //kettle
                if (KettleType == EnumsCalc.KettleType.ConeWithStub || KettleType == EnumsCalc.KettleType.HeadWithStub)
                {
                    // Kettle stubs keep the shell diameter so that they meet the tubesheet.
                    // Thickness is calculated first, then a fixed length of 6 is set, then the
                    // full calculation runs.
                    FrontKettleStub = new Cylinder(ShellInsideDiameter, DesignPressure ?? 0, DesignTemp ?? 0, Material, Lining.Clone(), CorrosionAllowance, shellTube, 12)
                    {
                        Name = "Front kettle stub",
                        Id = "shell_front_stub",
                        TemaClass = shellTube.TemaClass,
                        RadiographyHold = Radiography
                    };

                    FrontKettleStub.CalcThickness();

                    FrontKettleStub.LengthCalc = 6;

                    FrontKettleStub.CalcAll();
                }

                if (KettleType == EnumsCalc.KettleType.HeadWithStub)
                {
                    // Head sized to the kettle cylinder's calculated ID, flagged as near-end and
                    // for kettle thickness increase.
                    FrontKettleHead = new EllipticalHead()
                    {
                        Material = Material,
                        Lining = Lining.Clone(),
                        DesignPress = DesignPressure ?? 0,
                        DesignTemp = DesignTemp,
                        CorrosionAllowance = CorrosionAllowance,
                        HeatExch = shellTube,
                        Name = "Kettle front head",
                        TemaClass = shellTube.TemaClass,
                        Id = "shell_kettle_front_head",
                        RadiographyHold = Radiography,
                        InsideDiameterCalculated = Cylinder.InsideDiameter,
                        IsLocatedOnNearHead = true,
                        IncreaseThicknessForKettleHead = true,
                    };

                    FrontKettleHead.CalcAll();

                    // A new Nozzle is attached so that the stub can be computed as a branch
                    // through the head. The stub is recalculated afterwards with the result. The
                    // stub always exists here, because HeadWithStub is one of the two types that
                    // created it.
                    FrontKettleStub.ParentNozzle = new Nozzle();

                    FrontKettleStub.ParentNozzle.CalcKettleStubOnEllipicalHead(FrontKettleHead, FrontKettleStub);

                    FrontKettleStub.CalcAll();
                }

                if (KettleType == EnumsCalc.KettleType.ConeWithoutStub || KettleType == EnumsCalc.KettleType.ConeWithStub)
                {
                    // Front cone small end: the stub ID when a stub exists, otherwise the shell
                    // diameter. The large end is the kettle diameter.
                    FrontKettleCone = new Cone(true, FrontKettleStub?.InsideDiameter ?? ShellInsideDiameter, this.KettleInsideDiameter, DesignPressure ?? 0, this.DesignTemp ?? 0, Material, Lining.Clone(), CorrosionAllowance, shellTube)
                    {
                        Name = "Front kettle cone",
                        Id = "shell_front_cone",
                        TemaClass = shellTube.TemaClass,
                        RadiographyHold = Radiography,
                        IsFromSmallDiameter = true
                    };

                    FrontKettleCone.CalcAll();
                }

                // Rear kettle transitions exist only for L, M, N and W rear ends. Other rear ends
                // close the kettle with the cover head, and some of them get the weir.
                if (_temaRear == EnumsCalc.TemaRearType.L || _temaRear == EnumsCalc.TemaRearType.M || _temaRear == EnumsCalc.TemaRearType.N || _temaRear == EnumsCalc.TemaRearType.W)
                {
                    if (KettleType == EnumsCalc.KettleType.ConeWithStub || KettleType == EnumsCalc.KettleType.HeadWithStub)
                    {
                        // The rear stub mirrors the front stub, takes its thickness input, and
                        // both list each other in MirroredCylinders.
                        RearKettleStub = new Cylinder(ShellInsideDiameter, DesignPressure ?? 0, DesignTemp ?? 0, Material, Lining.Clone(), CorrosionAllowance, shellTube, 12)
                        {
                            Name = "Rear kettle stub",
                            Id = "shell_rear_stub",
                            TemaClass = shellTube.TemaClass,
                            RadiographyHold = Radiography,
                            ThicknessInternalHold = FrontKettleStub?.ThicknessInput,
                            MirroredCylinders = { FrontKettleStub }
                        };

                        RearKettleStub.CalcThickness();

                        RearKettleStub.LengthCalc = 6;

                        RearKettleStub.CalcAll();

                        FrontKettleStub.MirroredCylinders.Add(RearKettleStub);
                    }

                    if (KettleType == EnumsCalc.KettleType.HeadWithStub)
                    {
                        RearKettleHead = new EllipticalHead()
                        {
                            Material = Material,
                            Lining = Lining.Clone(),
                            DesignPress = DesignPressure ?? 0,
                            DesignTemp = DesignTemp,
                            CorrosionAllowance = CorrosionAllowance,
                            HeatExch = shellTube,
                            Name = "Kettle rear head",
                            TemaClass = shellTube.TemaClass,
                            Id = "shell_kettle_rear_head",
                            RadiographyHold = Radiography,
                            InsideDiameterCalculated = Cylinder.InsideDiameter,
                            IncreaseThicknessForKettleHead = true,
                        };

                        RearKettleHead.CalcAll();

                        RearKettleStub.ParentNozzle = new Nozzle();

                        RearKettleStub.ParentNozzle.CalcKettleStubOnEllipicalHead(RearKettleHead, RearKettleStub);

                        RearKettleStub.CalcAll();
                    }

                    if (KettleType == EnumsCalc.KettleType.ConeWithoutStub || KettleType == EnumsCalc.KettleType.ConeWithStub)
                    {
                        // Rear cone, flagged as not starting from the small diameter, with the
                        // same two diameters as the front cone.
                        RearKettleCone = new Cone(true, RearKettleStub?.InsideDiameter ?? ShellInsideDiameter, this.KettleInsideDiameter, DesignPressure ?? 0, this.DesignTemp ?? 0, Material, Lining.Clone(), CorrosionAllowance, shellTube)
                        {
                            Name = "Rear kettle cone",
                            Id = "shell_rear_cone",
                            RadiographyHold = Radiography,
                            TemaClass = shellTube.TemaClass,
                            IsFromSmallDiameter = false
                        };

                        RearKettleCone.CalcAll();
                    }
                }

                if (IncludeKettleWeir)
                {
                    // The weir is built only for S, U and T rear ends. It uses the lining material
                    // when a lining is present, the kettle diameter, and the shell inside diameter
                    // as its height.
                    if (_temaRear == EnumsCalc.TemaRearType.S || _temaRear == EnumsCalc.TemaRearType.U || _temaRear == EnumsCalc.TemaRearType.T)
                    {
                        WeirPlate = new WeirPlate()
                        {
                            Material = Lining?.Material ?? Material,
                            TemaClass = shellTube.TemaClass,
                            Diameter = KettleInsideDiameter,
                            CorrosionAllowance = CorrosionAllowance,
                            Id = "shell_weir_plate",
                            AttachedPart = Cylinder,
                            Height = ShellInsideDiameter,
                            HeatExch = shellTube
                        };

                        WeirPlate.CalcAll();
                    }
                }
            }

            // Plain shells only. Because && binds tighter than ||, an S rear always gets a cover,
            // and a T rear gets one only when RemovableShellCoverForTemaRearT is true.
            if (_temaShell != EnumsCalc.TemaShellType.K)
            {
                //PRE-SEE If the Rear End Head Type is a S or T use Clause 5.10 of the Standards to arrive at a removable shell cover (Figure 10.6). M
                if (_temaRear == EnumsCalc.TemaRearType.S || _temaRear == EnumsCalc.TemaRearType.T && RemovableShellCoverForTemaRearT)
                {
                    // The cover follows the main cylinder's calculated ID (0 when it is null). Its
                    // length is at least 4 or six thicknesses: a thickness of 0.5 gives 4, and a
                    // thickness of 1 gives 6.
                    CoverCylinder = new Cylinder(Cylinder.InsideDiameter.GetValueOrDefault(), DesignPressure ?? 0, DesignTemp ?? 0, Material, Lining.Clone(), CorrosionAllowance, shellTube, 12)
                    {
                        Name = "Shell cover cylinder",
                        TemaClass = shellTube.TemaClass,
                        Id = "shell_cover_cylinder",
                    };

                    CoverCylinder.CalcThickness();

                    CoverCylinder.LengthCalc = OptimizerMath.Max(4, CoverCylinder.Thickness * 6);
                }
            }

            // F, G, H and X shells keep one belt only. The first belt becomes InletAndOutlet and
            // takes the largest radial clearance and length of all belts (lengths 10 and 14 give
            // 14), and the others are dropped.
            if (_temaShell == EnumsCalc.TemaShellType.F || _temaShell == EnumsCalc.TemaShellType.G || _temaShell == EnumsCalc.TemaShellType.H || _temaShell == EnumsCalc.TemaShellType.X)
            {
                if (DistributionBelts.Count > 1)
                {
                    var first = DistributionBelts.FirstOrDefault();

                    first.Function = EnumsCalc.DistributionBeltFunction.InletAndOutlet;

                    first.RadialClearance = DistributionBelts.Max(x => x.RadialClearance);

                    first.Length = DistributionBelts.Max(x => x.Length);

                    DistributionBelts.Clear();

                    DistributionBelts.Add(first);
                }
            }

            // Each belt restarts its per-shell count at 0, then takes the shell cylinder and its
            // weights. Matching nozzles are moved onto the belt's outer cylinder. Counts grow by
            // QuantityPerExch for inlets on an inlet belt and for outlets, but not liquid outlets,
            // on an outlet belt. An InletAndOutlet belt stays at 0 until
            // CalcDistributionBeltQuantity runs.
            foreach (var distributionBelt in DistributionBelts)
            {
                distributionBelt.DistributionBeltCountPerShell = 0;

                distributionBelt.ShellCylinder = Cylinder;

                distributionBelt.CalcWeights();

                if (distributionBelt.Function == EnumsCalc.DistributionBeltFunction.Inlet)
                {
                    foreach (var nozzle in Nozzles)
                    {
                        if (nozzle.Service == EnumsCalc.NozzleService.Inlet)
                        {
                            nozzle.DistributionBelt = distributionBelt;
                            nozzle.DistributionBelt.OuterCylinder.Nozzles.Add(nozzle);
                            nozzle.ParentPart = distributionBelt.OuterCylinder;
                            distributionBelt.DistributionBeltCountPerShell += nozzle.QuantityPerExch;
                        }
                    }
                }

                if (distributionBelt.Function == EnumsCalc.DistributionBeltFunction.Outlet)
                {
                    foreach (var nozzle in Nozzles)
                    {
                        if (nozzle.Service == EnumsCalc.NozzleService.Outlet || nozzle.Service == EnumsCalc.NozzleService.LiquidOutlet)
                        {
                            nozzle.DistributionBelt = distributionBelt;
                            nozzle.DistributionBelt.OuterCylinder.Nozzles.Add(nozzle);

                            nozzle.ParentPart = distributionBelt.OuterCylinder;
                            if (nozzle.Service == EnumsCalc.NozzleService.Outlet)
                            {
                                distributionBelt.DistributionBeltCountPerShell += nozzle.QuantityPerExch;
                            }
                        }
                    }
                }

                if (distributionBelt.Function == EnumsCalc.DistributionBeltFunction.InletAndOutlet)
                {
                    foreach (var nozzle in Nozzles)
                    {
                        if (nozzle.Service == EnumsCalc.NozzleService.Inlet || nozzle.Service == EnumsCalc.NozzleService.Outlet || nozzle.Service == EnumsCalc.NozzleService.LiquidOutlet)
                        {
                            nozzle.DistributionBelt = distributionBelt;
                            nozzle.DistributionBelt.OuterCylinder.Nozzles.Add(nozzle);
                            nozzle.ParentPart = distributionBelt.OuterCylinder;
                        }
                    }
                }
            }

            // A Program body flange code becomes Ansi when the main cylinder or front stub is
            // pipe. Otherwise it remains Program.
            if (BodyFlangeCode == EnumsCalc.FlangeCode.Program)
            {
                if (Cylinder.ProductForm == EnumsCalc.ProductForm.Pipe || FrontKettleStub?.ProductForm == EnumsCalc.ProductForm.Pipe)
                {
                    this.BodyFlangeCode = EnumsCalc.FlangeCode.Ansi;
                }
            }
        }

        /// <summary>
        /// Recounts belts per shell after nozzle positions are known, then prices each belt. K, X
        /// and H shells count distinct reference distances: X inlets at 50 and 150 give 2. Other
        /// shells count distinct axial ends: two E-shell inlets both at Front give 1.
        /// InletAndOutlet belts count inlets only.
        /// </summary>
        internal void CalcDistributionBeltQuantity()
        {
            foreach (var distributionBelt in DistributionBelts)
            {
                if (distributionBelt.Function == EnumsCalc.DistributionBeltFunction.Inlet)
                {
                    if (_temaShell == EnumsCalc.TemaShellType.K || _temaShell == EnumsCalc.TemaShellType.X || _temaShell == EnumsCalc.TemaShellType.H)
                    {
                        distributionBelt.DistributionBeltCountPerShell = this.Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Inlet)
                            .SelectMany(x => x.NozzleLocations)
                            .Select(x => x.RefDistance)
                            .Distinct().Count();
                    }
                    else
                    {
                        distributionBelt.DistributionBeltCountPerShell = this.Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Inlet)
                            .SelectMany(x => x.NozzleLocations)
                            .Select(x => x.NozzleAxialLocation)
                            .Distinct().Count();
                    }
                }

                if (distributionBelt.Function == EnumsCalc.DistributionBeltFunction.Outlet)
                {
                    if (_temaShell == EnumsCalc.TemaShellType.K || _temaShell == EnumsCalc.TemaShellType.X || _temaShell == EnumsCalc.TemaShellType.H)
                    {
                        distributionBelt.DistributionBeltCountPerShell = this.Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Outlet)
                            .SelectMany(x => x.NozzleLocations)
                            .Select(x => x.RefDistance)
                            .Distinct().Count();
                    }
                    else
                    {
                        distributionBelt.DistributionBeltCountPerShell = this.Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Outlet)
                            .SelectMany(x => x.NozzleLocations)
                            .Select(x => x.NozzleAxialLocation)
                            .Distinct().Count();
                    }
                }

                if (distributionBelt.Function == EnumsCalc.DistributionBeltFunction.InletAndOutlet)
                {

                    if (_temaShell == EnumsCalc.TemaShellType.K || _temaShell == EnumsCalc.TemaShellType.X || _temaShell == EnumsCalc.TemaShellType.H)
                    {
                        distributionBelt.DistributionBeltCountPerShell = this.Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Inlet)
                            .SelectMany(x => x.NozzleLocations)
                            .Select(x => x.RefDistance)
                            .Distinct().Count();
                    }
                    else
                    {
                        distributionBelt.DistributionBeltCountPerShell = this.Nozzles.Where(x => x.Service == EnumsCalc.NozzleService.Inlet)
                            .SelectMany(x => x.NozzleLocations)
                            .Select(x => x.NozzleAxialLocation)
                            .Distinct().Count();
                    }
                }

                distributionBelt.CalcPartCost();
            }
        }

        internal void CreateFlexibleShellElementsParts()
        {

            //new calc for finding flexible shell parts to copy, copy is required for access to when they will be initalized
            var flexibleShellElementsParts = DistributionBelts.Where(x => x.Type == EnumsCalc.DistributionBeltType.FlangedAndFlued).FirstOrDefault()?.ClosureMember as FlexibleShellElements;

            // The first flanged-and-flued belt's closure member, when it is a
            // FlexibleShellElements, is passed in as the part to copy. Without one the reference
            // is null.
            FlexibleShellElement = new FlexibleShellElements()
            {
                ShellCylinder = Cylinder,
                Material = Material,
                DesignPress = DesignPressure.GetValueOrDefault(0),
                DesignTemp = DesignTemp,
                HeatExch = shellTube,
                Id = "flexible_shell_elements",
                Lining = Lining.Clone(),
                CorrosionAllowance = CorrosionAllowance,
                FlexibleShellElementsToCopy = flexibleShellElementsParts
            };

            FlexibleShellElement.CalcAll();

            // A second full calculation runs once the cylinder's thickness and outside diameter
            // are both known.
            if (Cylinder.Thickness.HasValue)
            {
                if (Cylinder.BaseOutsideDiameter.HasValue)
                {
                    FlexibleShellElement.CalcAll();
                }
            }

            // The outer cylinder is calculated only when the element reports having one.
            if (FlexibleShellElement.HasOuterCylinder)
            {
                FlexibleShellElement.OuterCylinder.CalcAll();
            }
        }

        /// <summary>
        /// The bellows is sized from the main cylinder. When its thickness or outside diameter is
        /// still missing, the object is created but not calculated.
        /// </summary>
        internal void CreateBellowsExpansionJointParts()
        {
            BellowsExpansionJoint = new BellowsExpansionJoint()
            {
                Material = Material,
                DesignPressure = DesignPressure.GetValueOrDefault(0),
                DesignTemp = DesignTemp,
                StubOutsideDiameter = this.Cylinder.BaseOutsideDiameter,
                StubThickness = this.Cylinder.Thickness,
                Id = "shell_bellows_expansion_joint",
                HeatExch = shellTube
            };

            if (Cylinder.Thickness.HasValue)
            {
                if (Cylinder.BaseOutsideDiameter.HasValue)
                {
                    BellowsExpansionJoint.CalcAll();
                }
            }
        }

        internal void InitializeShellFrontTubeshtFlange()
        {
            //make sure shell is actually being bolted to anything at this location
            if (_temaRear != EnumsCalc.TemaRearType.L && _temaRear != EnumsCalc.TemaRearType.M && _temaRear != EnumsCalc.TemaRearType.N && _temaFront != EnumsCalc.TemaFrontType.N)
            {
                // Runs only when the shell is bolted at the front, which excludes L, M and N rear
                // ends and an N front end. Thickness, allowable stresses and diameter come from
                // the front stub, else the front cone, else the main cylinder, whichever exists
                // first.
                var thisPart = (CodePartWithThickness)FrontKettleStub ?? (CodePartWithThickness)FrontKettleCone ?? Cylinder;

                // The second temperature is the higher of the channel and shell design
                // temperatures. The flange uses Program design only for ANSI body flanges and
                // Custom otherwise. It is not calculated here.
                ShellFrontTubeshtFlange = new Flange(
                    DesignPressure ?? 0,
                    DesignTemp ?? 0,
                    FrontKettleStub?.InsideDiameter ?? FrontKettleCone?.SmallInsideDiameter ?? Cylinder.InsideDiameter ?? ShellInsideDiameter,
                    Material,
                    Lining,
                    thisPart.Thickness.GetValueOrDefault(),
                    CorrosionAllowance,
                    shellTube,
                    temperature2: OptimizerMath.Max(shellTube.ChannelAssembly.DesignTemp, DesignTemp))
                {
                    Name = "Shell to tubesheet flange",
                    Id = "shell_to_front_tubesheet_flange",
                    BoltingId = "front_chan_to_shell_bolting",
                    GasketId = "shell_to_front_tubesheet_gasket",
                    GasketName = "Shell to tubesheet gasket",
                    TemaClass = shellTube.TemaClass,
                    Sno = thisPart.AllowableStressDesign,
                    Sna = thisPart.AllowableStressAtm,
                    FlangeDesignInput = BodyFlangeCode == EnumsCalc.FlangeCode.Ansi ? EnumsCalc.FlangeDesign.Program : EnumsCalc.FlangeDesign.Custom,
                    CalculateLoadsForAnsiFlanges = true,
                    FlangeTypeDefault= this.BodyFlangeType
                };

                // A D front end overrides the gasket's rib length factor, m and y with fixed
                // values.
                if (_temaFront == EnumsCalc.TemaFrontType.D)
                {
                    ShellFrontTubeshtFlange.Gasket.RibLengthFactor = 0;
                    ShellFrontTubeshtFlange.Gasket.m_Calculated = 0;
                    ShellFrontTubeshtFlange.Gasket.y_Calculated = 18000;
                }
            }
        }

        /// <summary>
        /// Builds and calculates the mating cover flanges when a cover cylinder exists, then
        /// configures or discards the cover head.
        /// </summary>
        internal void CalcShellCover()
        {
            if (CoverCylinder != null)
            {
                // The shell half uses the main cylinder's ID and stresses but the cover's
                // thickness. An S rear forces Custom design; otherwise the design is Program only
                // for ANSI body flanges. This half is raised face.
                ShellToShellCoverFlange = new Flange(
                    DesignPressure ?? 0,
                    DesignTemp ?? 0,
                    Cylinder.InsideDiameter ?? 0,
                    Material,
                    Lining.Clone(),
                    CoverCylinder.Thickness ?? 0,
                    CorrosionAllowance,
                    shellTube)
                {
                    Name = "Shell to shell cover flange",
                    Id = "shell_to_shell_cover_flange",
                    BoltingId = "shell_cover_bolting",
                    BoltingName = "Shell cover bolting",
                    GasketId = "shell_cover_gasket",
                    GasketName = "Shell cover gasket",
                    TemaClass = shellTube.TemaClass,
                    Sno = Cylinder.AllowableStressDesign,
                    Sna = Cylinder.AllowableStressAtm,
                    FlangeDesignInput = shellTube.TemaRear == EnumsCalc.TemaRearType.S ? EnumsCalc.FlangeDesign.Custom : BodyFlangeCode == EnumsCalc.FlangeCode.Ansi ? EnumsCalc.FlangeDesign.Program : EnumsCalc.FlangeDesign.Custom,
                    CalculateLoadsForAnsiFlanges=true,
                    Facing = EnumsCalc.FlangeFacing.RaisedFace,
                    FlangeTypeDefault= this.BodyFlangeType
                };

                ShellToShellCoverFlange.CalcAll();

                // The cover half uses the cover cylinder's ID and stresses and copies the shell
                // half's design mode, so the shell half must be built first.
                ShellCoverToShellFlange = new Flange(
                    DesignPressure ?? 0,
                    DesignTemp ?? 0,
                    CoverCylinder.InsideDiameter ?? 0,
                    Material,
                    Lining.Clone(),
                    CoverCylinder.Thickness ?? 0,
                    CorrosionAllowance,
                    shellTube)
                {
                    Name = "Shell cover to shell flange",
                    Id = "shell_cover_to_shell_flange",
                    BoltingId = "shell_cover_bolting",
                    BoltingName = "Shell cover bolting",
                    GasketId = "shell_cover_gasket",
                    GasketName = "Shell cover gasket",
                    TemaClass = shellTube.TemaClass,
                    Sno = CoverCylinder.AllowableStressDesign,
                    Sna = CoverCylinder.AllowableStressAtm,
                    FlangeDesignInput = ShellToShellCoverFlange.FlangeDesignInput,
                    CalculateLoadsForAnsiFlanges = true,
                    FlangeTypeDefault = this.BodyFlangeType
                };

                ShellCoverToShellFlange.CalcAll();
            }

            // U, S and T rear ends get a cover head sized to the cover cylinder, or to the main
            // cylinder when there is no cover. Any other rear end sets the head to null, which
            // CreatePartList's null filtering then drops.
            if (_temaRear == EnumsCalc.TemaRearType.U || _temaRear == EnumsCalc.TemaRearType.S || _temaRear == EnumsCalc.TemaRearType.T)
            {
                CoverEllipticalHead.Material = Material;
                CoverEllipticalHead.Lining = Lining.Clone();
                CoverEllipticalHead.DesignPress = DesignPressure.GetValueOrDefault(0);
                CoverEllipticalHead.DesignTemp = DesignTemp;
                CoverEllipticalHead.CorrosionAllowance = CorrosionAllowance;
                CoverEllipticalHead.HeatExch = shellTube;
                CoverEllipticalHead.Name = _temaShell == EnumsCalc.TemaShellType.K ? "Kettle cylinder head" : "Shell cylinder head";
                CoverEllipticalHead.TemaClass = shellTube.TemaClass;
                CoverEllipticalHead.Id = "shell_elliptical_head";
                CoverEllipticalHead.RadiographyHold = Radiography;
                
                var cover = CoverCylinder ?? Cylinder;

                // A pipe barrel sets the head's outside diameter from the pipe OD. A plate barrel
                // sets its inside diameter instead.
                if (cover != null && cover.ProductForm == EnumsCalc.ProductForm.Pipe)
                {
                    CoverEllipticalHead.OutsideDiameterCalculated = cover.BaseOutsideDiameter;
                }
                else
                {
                    CoverEllipticalHead.InsideDiameterCalculated = cover.InsideDiameter;
                }

                CoverEllipticalHead.CalcAll();
            }
            else
            {
                CoverEllipticalHead = null;
            }
        }

        /// <summary>
        /// Fills in the support objects left by Initialize: two saddles for horizontal exchangers,
        /// lugs for vertical ones. Saddle positions set here are provisional, and
        /// CalculateSupportLocations recomputes them.
        /// </summary>
        internal void CalcWtSupports()
        {
            if (shellTube.IsOrientationHorizontal)
            {
                List<Nozzle> nozzellist = new List<Nozzle>();
                // Bottom radial nozzles from both the channel and the shell decide how tall the
                // saddles must be.
                nozzellist.AddRange(shellTube.ChannelAssembly.Nozzles.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Radial && x.RadialPosition == EnumsCalc.NozzleRadialPosition.Bottom));
                nozzellist.AddRange(shellTube.ShellAssembly.Nozzles.Where(x => x.Orientation == EnumsCalc.NozzleOrientation.Radial && x.RadialPosition == EnumsCalc.NozzleRadialPosition.Bottom));
                FrontSaddle.Id = "front_saddle";
                FrontSaddle.VesselOD = Cylinder.BaseOutsideDiameter ?? ShellInsideDiameter;
                FrontSaddle.WearPlateMaterial = Material;
                FrontSaddle.HeatExch = shellTube;
                FrontSaddle.Name = "Front saddle";
                // First guesses are 20% and 80% of the straight tube length: 100 gives 20 and 80.
                FrontSaddle.RefDistanceCalc = shellTube.Bundle.Tubes.StraightLength * 0.2;

                var kettleBottomRadius = (Cylinder.OutsideDiameter / 2) - Cylinder.CenterlineOffset;

                // Each nozzle's reach is its height plus its parent's radius less its parent's
                // offset, measured against the main cylinder's offset bottom radius. A 6-high
                // nozzle on a 24-OD parent reaches 18; with a 40-OD main cylinder at offset 4 the
                // bottom radius is 16, so the height is 2.
                FrontSaddle.MaxNozzleHeight = OptimizerMath.RoundEighthUp(nozzellist.Max((x) => x.HeightAboveVessel + (x.ParentCylinder?.OutsideDiameter / 2) - x.ParentCylinder?.CenterlineOffset - kettleBottomRadius));
                FrontSaddle.ParentCylinder = Cylinder;
                // The front saddle is fixed and the rear saddle slides. The rear saddle sits on
                // the rearmost segment and reuses the front saddle's nozzle height.
                FrontSaddle.IsSliding = false;
                FrontSaddle.IsFrontSaddle = true;
                FrontSaddle.InsulationThickness = InsulationThickness;

                RearSaddle.Id = "rear_saddle";
                RearSaddle.VesselOD = Cylinder.BaseOutsideDiameter ?? ShellInsideDiameter;
                RearSaddle.WearPlateMaterial = Material;
                RearSaddle.HeatExch = shellTube;
                RearSaddle.Name = "Rear saddle";
                RearSaddle.RefDistanceCalc = shellTube.Bundle.Tubes.StraightLength * 0.8;
                RearSaddle.MaxNozzleHeight = FrontSaddle.MaxNozzleHeight;
                RearSaddle.ParentCylinder = RearCylinder;
                RearSaddle.IsSliding = true;
                RearSaddle.IsFrontSaddle = false;
                RearSaddle.InsulationThickness = InsulationThickness;

                FrontSaddle.CalcAll();
                RearSaddle.CalcAll();
            }
            else
            {
                LugSupports.InsulationThickness = InsulationThickness;
                LugSupports.ParentCylinder = Cylinder;
                LugSupports.Id = "lug_supports";
                LugSupports.HeatExch = shellTube;
                // Lugs put the baseplate first when the front head is at the bottom, and are sized
                // for the hydrotest weight.
                LugSupports.IsBaseplateFirst = shellTube.FrontHeadLocation == EnumsCalc.FrontHeadLocation.Bottom;//per code
                LugSupports.VesselMaximumWeight = shellTube.HydrotestWeightPerExch;
                LugSupports.CalcAll();
            }
        }

        /// <summary>
        /// Places lugs or saddles from fractions of the straight tube length, keeps them clear of
        /// nozzles, and clamps them inside their cylinders. Nozzle locations must already be set.
        /// </summary>
        internal void CalculateSupportLocations()
        {
            // With stacked shells, nozzles still at Program are the ones ignored, so top nozzles
            // count. With a single shell, top nozzles are ignored.
            var ignoredPosition = shellTube.ShellStackingCount > 1 ? EnumsCalc.NozzleRadialPosition.Program : EnumsCalc.NozzleRadialPosition.Top;

            var totalStraightLength = shellTube.Bundle.Tubes.StraightLength;

            if (LugSupports != null)
            {
                NozzleLocation frontNozzleLocation;

                if (this.shellTube.FrontHeadLocation == EnumsCalc.FrontHeadLocation.Bottom)
                {
                    // With the front head at the bottom, lugs go above the furthest front nozzle.
                    // The result is the largest of 0.21 (U rear) or 0.33 of the length, the nozzle
                    // plus half its belt length or flange OD plus the lug length plus 10, and the
                    // cylinder start plus the lug length plus 6, rounded up. Length 120 gives 39.6
                    // against 34 and 14, so 39.6 is used.
                    frontNozzleLocation = FrontNozzleLocations
                        .OrderByDescending(y => y.RefDistance)
                        .FirstOrDefault();

                    this.LugSupports.RefDistanceCalc = OptimizerMath.RoundEighthUp(
                        OptimizerMath.Max(
                            _temaRear == EnumsCalc.TemaRearType.U ? 0.21 * totalStraightLength : 0.33 * totalStraightLength,
                            (frontNozzleLocation?.Nozzle.DistributionBelt?.OutsideLength / 2 ?? frontNozzleLocation?.Nozzle.Flange.OutsideDiameter / 2) + frontNozzleLocation?.RefDistance + this.LugSupports.hl_longitudinal_length + 10,
                            Cylinder.DatumStart + this.LugSupports.hl_longitudinal_length + 6));
                }
                else
                {
                    // Otherwise lugs go below the nearest rear nozzle, using the smallest of the
                    // length fraction, the clearance below that nozzle, and the rear end less the
                    // lug length and 6, rounded down.
                    var rearNozzleLocation = RearNozzleLocations
                        .OrderBy(y => y.RefDistance)
                        .FirstOrDefault();

                    this.LugSupports.RefDistanceCalc = OptimizerMath.RoundEighthDown(
                        OptimizerMath.Min(
                        _temaRear == EnumsCalc.TemaRearType.U ? 0.79 * totalStraightLength : 0.6699999999999999 * totalStraightLength,
                        rearNozzleLocation?.RefDistance - (rearNozzleLocation?.Nozzle.DistributionBelt?.OutsideLength / 2 ?? rearNozzleLocation?.Nozzle.Flange.OutsideDiameter / 2) - this.LugSupports.hl_longitudinal_length - 10,
                        RearCylinder.DatumEnd - this.LugSupports.hl_longitudinal_length - 6));
                }
            }

            // Vertical exchangers have no saddles, so everything below applies to horizontal ones
            // only.
            if (FrontSaddle == null || RearSaddle == null)
            {
                return;
            }

            // The front saddle is the larger of 0.12625 (U rear) or 0.15625 of the length and the
            // last front nozzle plus 2 (at least 6). Length 200 and a nozzle at 12 give 31.25.
            FrontSaddle.RefDistanceCalc = OptimizerMath.RoundEighthUp(OptimizerMath.Max(
                _temaRear == EnumsCalc.TemaRearType.U ? 0.12625 * totalStraightLength : 0.15625 * totalStraightLength,
            OptimizerMath.Max(FrontNozzleLocations.Where(x => x.Nozzle.RadialPosition != ignoredPosition).Max(y => y.RefDistance) + 2, 6)));

            // The rear saddle is the smaller of 0.75125 (U rear) or 0.78125 of the length, the
            // first rear nozzle less 2, and the length less 6. Length 200 with a nozzle at 190
            // gives 156.25.
            RearSaddle.RefDistanceCalc = OptimizerMath.RoundEighthDown(OptimizerMath.Min(
                _temaRear == EnumsCalc.TemaRearType.U ? 0.75125 * totalStraightLength : 0.78125 * totalStraightLength,
            OptimizerMath.Min(RearNozzleLocations.Where(x => x.Nozzle.RadialPosition != ignoredPosition).Min(y => y.RefDistance) - 2, totalStraightLength - 6)));

            // Kettles with a weir and a removable bundle shift the front saddle past the front
            // transition (stub end, else head end plus 12, else cone end). The rear saddle moves
            // by the length after the weir plus half the cover head.
            if (_temaShell == EnumsCalc.TemaShellType.K && this.IncludeKettleWeir && shellTube.IsBundleRemovable)
            {
                FrontSaddle.RefDistanceCalc = FrontSaddle.RefDistanceCalc + OptimizerMath.RoundEighthNearest(FrontKettleStub?.DatumEnd ?? FrontKettleHead?.DatumEnd + 12 ?? FrontKettleCone?.DatumEnd);
                RearSaddle.RefDistanceCalc = OptimizerMath.RoundEighthNearest((KettleLengthAfterWeirOrBundle + CoverEllipticalHead?.AxialLength / 2).GetValueOrDefault()) + RearSaddle.RefDistanceCalc;
            }

            // Plain shells keep each saddle's base plate at least half its width plus 4 inside its
            // parent cylinder's ends.
            if (_temaShell != EnumsCalc.TemaShellType.K)
            {
                FrontSaddle.RefDistanceCalc = OptimizerMath.RoundEighthUp(OptimizerMath.Max(FrontSaddle.RefDistanceCalc, FrontSaddle.ParentCylinder.DatumStart + FrontSaddle.BasePlateWidth_F / 2 + 4));
                RearSaddle.RefDistanceCalc = OptimizerMath.RoundEighthUp(OptimizerMath.Min(RearSaddle.RefDistanceCalc, RearSaddle.ParentCylinder.DatumEnd - RearSaddle.BasePlateWidth_F / 2 - 4));
            }

            // Saddle width used for nozzle clearance, from the total hydrotest weight: above 80000
            // it is 24, above 20000 it is 18, else 12. A weight of 50000 gives 18.
            double GetSupportWidth()
            {
                if (shellTube.HydrotestWeightTotal > 80000)
                {
                    return 24;
                }

                if (shellTube.HydrotestWeightTotal > 20000)
                {
                    return 18;
                }

                return 12;
            }

            // Nearest nozzle location at or before the saddle, among nozzles that are not in the
            // ignored position or that sit on a belt.
            NozzleLocation GetNearestNozzleLocationBefore(Saddle saddle)
            {
                return Nozzles
                    .Where(x => x.RadialPosition != ignoredPosition || x.DistributionBelt != null)
                    .SelectMany(x => x.NozzleLocations)
                    .Where(x => x.RefDistance <= saddle.RefDistance)
                    .OrderBy(y => saddle.RefDistance - y.RefDistance)
                    .FirstOrDefault();
            }

            // Nearest location at or after the saddle, under the same filter.
            NozzleLocation GetNearestNozzleLocationAfter(Saddle saddle)
            {
                return Nozzles
                    .Where(x => x.RadialPosition != ignoredPosition || x.DistributionBelt != null)
                    .SelectMany(x => x.NozzleLocations)
                    .Where(x => x.RefDistance >= saddle.RefDistance)
                    .OrderBy(y => y.RefDistance - saddle.RefDistance)
                    .FirstOrDefault();
            }

            // Front location with the largest reference distance, ignoring nozzles in the ignored
            // position.
            NozzleLocation GetLastFrontNozzleLocation()
            {
                return FrontNozzleLocations
                    .Where(x => x.Nozzle.RadialPosition != ignoredPosition)
                    .OrderByDescending(y => y.RefDistance).FirstOrDefault();
            }

            // Also picks the largest reference distance, here among rear locations.
            NozzleLocation GetLastRearNozzleLocation()
            {
                return RearNozzleLocations
                    .Where(x => x.Nozzle.RadialPosition != ignoredPosition)
                    .OrderByDescending(y => y.RefDistance).FirstOrDefault();
            }

            //move the saddle away from a nozzle that is too close, unless the location was given
            void AdjustSaddleForNozzle(NozzleLocation nozzleLocation, Saddle saddle)
            {
                // No nearby nozzle means nothing to clear.
                if (nozzleLocation == null)
                {
                    return;
                }

                var supportWidth = GetSupportWidth();

                var minimumClearance = 4;

                // Gap between the saddle edge and the nozzle edge, using the belt length when
                // there is a belt and the flange OD otherwise. A saddle at 50 with a nozzle at 40,
                // width 12 and OD 8 gives 10 - 6 - 4 = 0.
                var clearance = OptimizerMath.Abs(saddle.RefDistance - nozzleLocation.RefDistance) - supportWidth / 2
                    - (nozzleLocation.Nozzle.DistributionBelt?.OutsideLength ?? nozzleLocation.Nozzle.Flange.OutsideDiameter) / 2;

                // A gap under 4 moves the saddle away from the nozzle by the shortfall, unless the
                // user gave the position. In the example, the saddle after the nozzle moves from
                // 50 to 54. When the saddle is not after the nozzle it moves the other way,
                // because the added amount is negative.
                if (clearance < minimumClearance && saddle.RefDistanceInput == null)
                {
                    if (saddle.RefDistance > nozzleLocation.RefDistance)
                    {
                        saddle.RefDistanceCalc = saddle.RefDistanceCalc + OptimizerMath.RoundEighthUp(minimumClearance - clearance);
                        return;
                    }

                    saddle.RefDistanceCalc = saddle.RefDistanceCalc + OptimizerMath.RoundEighthDown(clearance - minimumClearance);
                }
            }

            var lastFrontNozzleLocation = GetLastFrontNozzleLocation();

            var lastRearNozzleLocation = GetLastRearNozzleLocation();

            // A front saddle that is not past the last front nozzle is moved to 1 beyond it,
            // before the clearance checks push it further.
            if (lastFrontNozzleLocation != null && lastFrontNozzleLocation.RefDistance >= FrontSaddle.RefDistance)
            {
                FrontSaddle.RefDistanceCalc = lastFrontNozzleLocation.RefDistance + 1;
            }

            // Likewise a rear saddle at or behind the last rear nozzle is moved to 1 before that
            // nozzle.
            if (lastRearNozzleLocation != null && lastRearNozzleLocation.RefDistance <= RearSaddle.RefDistance)
            {
                RearSaddle.RefDistanceCalc = lastRearNozzleLocation.RefDistance - 1;
            }

            // Each adjustment reads the saddle's latest position, so the front saddle is checked
            // against the nozzle after it and then the one before. The rear saddle is checked the
            // other way round.
            AdjustSaddleForNozzle(GetNearestNozzleLocationAfter(FrontSaddle), FrontSaddle);
            AdjustSaddleForNozzle(GetNearestNozzleLocationBefore(FrontSaddle), FrontSaddle);
            AdjustSaddleForNozzle(GetNearestNozzleLocationBefore(RearSaddle), RearSaddle);
            AdjustSaddleForNozzle(GetNearestNozzleLocationAfter(RearSaddle), RearSaddle);
        }

        /// <summary>
        /// Decides whether the shell needs post-weld heat treatment and returns the weight to add
        /// for it.
        /// </summary>
        internal double GetHeatTreatmentWeight()
        {
            // The governing thickness is the larger of the front kettle cone and the main
            // cylinder, with missing values treated as 0.
            var calcForThicknesses = OptimizerMath.Max(FrontKettleCone?.Thickness ?? 0, Cylinder.Thickness.GetValueOrDefault(0));

            var isRequired = WeldFactory.IsHeatTreatmentRequired(Cylinder.Pnumber, Cylinder.GroupNumber, calcForThicknesses);

            if (isRequired)
            {
                shellTube.Messages.Informative.Add("Post weld heat treatment is required for the shell per ASME Code Section VIII, Div 1 - UCS-56.");
            }

            // Only a Program setting is resolved from the check. A user No stays No even when the
            // message above was added.
            if (this.HeatTreatment == EnumsCalc.HeatTreatmentRequirement.Program)
            {
                this.HeatTreatment = isRequired ? EnumsCalc.HeatTreatmentRequirement.Yes : EnumsCalc.HeatTreatmentRequirement.No;
            }

            // Only a final Yes returns weight; that weight is the empty weight per exchanger, or 0
            // when unknown.
            if (this.HeatTreatment != EnumsCalc.HeatTreatmentRequirement.Yes)
            {
                return 0;
            }

            //other parts will also need to be HT'ed, so they are not not included.  Only adding extra weight to account for the bigger fans required to hold them for huge exchangers
            return this.EmptyWeightPerExch.GetValueOrDefault(0);
        }

        #region mimic tubesheet code

        /// <summary>
        /// Sets the main cylinder's length so that the shell reaches what the bundle needs, then
        /// lengthens the cover cylinder to clear the floating-head bolting and any bellows.
        /// ShellAxialAssembly and current datums must already exist.
        /// </summary>
        internal void CalcRequiredShellLength()
        {
            var bundle = shellTube.Bundle;

            var thisKettleLength = Cylinder.Length;

            // Axial parts other than the cover flange, cover cylinder and cover head. Their
            // lengths are taken off the span between the fixed end points.
            var startProcessingSectionIndentifyingEnclosureParts = ShellAxialAssembly.OfType<IAxialLength>().Where(x => x != ShellCoverToShellFlange && x != CoverCylinder && x != CoverEllipticalHead);

            var exposedNonEncludedLength = startProcessingSectionIndentifyingEnclosureParts.Sum(x => x.AxialLength) ?? 0;

            var totalExposedLength = ShellAxialAssembly.OfType<IAxialLength>().Sum(x => x.AxialLength) ?? 0;

            // A fixed tubesheet shell fills the distance between the inner tubesheets' shellside
            // faces, less the other axial parts.
            if (shellTube.IsFixedTubesheet)
            {
                thisKettleLength = bundle.RearInnerTubesheet.DatumShellsideFace - bundle.FrontInnerTubesheet.DatumShellsideFace - exposedNonEncludedLength;
            }
            else if (_temaShell == EnumsCalc.TemaShellType.K && !shellTube.IsFixedTubesheet)
            {

                // Kettles end a set distance after the weir, or after the bundle without one, with
                // 36 when no length is given. A weir ending at 150 and a cylinder starting at 20
                // give 166.
                if (IncludeKettleWeir && WeirPlate != null)
                {
                    thisKettleLength = WeirPlate.DatumEnd + KettleLengthAfterWeirOrBundle.GetValueOrDefault(36) - Cylinder.DatumStart;
                }
                else
                {
                    thisKettleLength = (bundle.DatumEnd - Cylinder.DatumStart) + KettleLengthAfterWeirOrBundle.GetValueOrDefault(36);
                }
            }
            else
            {
                if (shellTube.TemaRear == EnumsCalc.TemaRearType.S)
                {
                    // S rear: the shell ends two bolt diameters and the configured clearance
                    // before the backing ring. Non-cover part lengths and the first part's start
                    // are subtracted.
                    var calc = bundle.FloatingHead.BackingRing.DatumStart - shellTube.Bundle.FloatingHead.Bolting.Diameter * 2 - shellTube.DesignSettings.FloatingHeadBoltingToShellCoverFlangeFace;

                    thisKettleLength = (calc - exposedNonEncludedLength) - (startProcessingSectionIndentifyingEnclosureParts.FirstOrDefault() as Part)?.DatumStart;
                }
                else if (shellTube.TemaRear == EnumsCalc.TemaRearType.T && CoverCylinder != null)
                {
                    // T rear with a cover: the shell ends one bolt diameter, 0.5 and the
                    // configured clearance before the floating tubesheet face.
                    var calc = bundle.FloatingHead.TubeSheet.DatumShellsideFace - shellTube.Bundle.FloatingHead.Bolting.Diameter - 0.5 - shellTube.DesignSettings.FloatingHeadBoltingToShellCoverFlangeFace;

                    thisKettleLength = (calc - exposedNonEncludedLength) - (startProcessingSectionIndentifyingEnclosureParts.FirstOrDefault() as Part)?.DatumStart;
                }
                else if (shellTube.TemaRear == EnumsCalc.TemaRearType.T && CoverCylinder == null)
                {
                    // T rear without a cover: the shell reaches two bolt diameters past the
                    // floating-head flange.
                    thisKettleLength = bundle.FloatingHead.Flange.DatumEnd + (2 * bundle.FloatingHead.Bolting.Diameter) - Cylinder.DatumStart;
                }
                else if (shellTube.TemaRear == EnumsCalc.TemaRearType.U)
                {
                    // U rear: the bundle end plus the head thickness and the minimum clearance.
                    // Here every axial part is subtracted, cover parts included.
                    thisKettleLength = ((bundle.DatumEnd + CoverEllipticalHead.Thickness) + shellTube.DesignSettings.MinBundleToShellCoverClearanceInput) - (startProcessingSectionIndentifyingEnclosureParts.FirstOrDefault() as Part)?.DatumStart - totalExposedLength;
                }
                else if (shellTube.TemaRear == EnumsCalc.TemaRearType.W)
                {
                    // W and P rears span from the front inner tubesheet to the rear tubesheet,
                    // less the non-cover parts. Any other rear type keeps the cylinder's current
                    // length.
                    thisKettleLength = bundle.RearTubesheet.DatumShellsideFace - bundle.FrontInnerTubesheet.DatumShellsideFace - exposedNonEncludedLength;
                }
                else if (shellTube.TemaRear == EnumsCalc.TemaRearType.P)
                {
                    thisKettleLength = bundle.RearTubesheet.DatumShellsideFace - bundle.FrontInnerTubesheet.DatumShellsideFace - exposedNonEncludedLength;
                }
            }

            RequiredShellLength = thisKettleLength;
            Cylinder.LengthCalc = RequiredShellLength;

            if (CoverCylinder != null && bundle.FloatingHead != null)
            {
                // Datums are refreshed first, because the cover's position follows the new shell
                // length.
                this.shellTube.UpdatePartDatumValues();

                //there is no min distance between tubesheet and shell cover flange here
                var clearanceFromBolt = CoverCylinder.DatumEnd - bundle.FloatingHead.Flange.DatumEnd - (2 * this.shellTube.Bundle.FloatingHead.Bolting.Diameter);

                // A negative gap means the cover ends inside the bolting zone, so the cover is
                // lengthened by that amount: -1.5 adds 1.5.
                if (clearanceFromBolt < 0)
                {
                    CoverCylinder.LengthCalc = CoverCylinder.LengthCalc - clearanceFromBolt;
                    CoverCylinder.CalcAll();
                }

                if (bundle.FloatingHead.Bellows != null)
                {
                    //floating head cover and cover bolting must clear the end of the bellows
                    var clearanceFromBellows = bundle.FloatingHead.Bellows.DatumEnd - CoverEllipticalHead.DatumEnd;

                    // The head thickness is added back, so the cover grows only when the bellows
                    // end is past the head's inner side.
                    clearanceFromBellows = clearanceFromBellows + CoverEllipticalHead.Thickness.GetValueOrDefault(0);

                    if (clearanceFromBellows > 0)
                    {
                        CoverCylinder.LengthCalc = CoverCylinder.LengthCalc + clearanceFromBellows;
                        CoverCylinder.CalcAll();
                    }
                }
            }
        }

        /// <summary>
        /// Splits the shell cylinder into segments around expansion joints. Each flanged-and-flued
        /// belt location and any bellows or flexible element gets its part group, and a new
        /// cylinder segment follows each group. Everything is inserted into ShellAxialAssembly and
        /// Parts.
        /// </summary>
        internal void SplitShellsForExpansionJoints()
        {
            var partAssemblies = new List<List<CodePart>>();

            foreach (var distributionBelt in shellTube.ShellAssembly.DistributionBelts.Where(x => x.Type == EnumsCalc.DistributionBeltType.FlangedAndFlued))
            {
                var first = distributionBelt.OuterCylinder.Nozzles.FirstOrDefault();

                // One cloned flexible-element assembly per location of the first nozzle on the
                // belt's outer cylinder.
                foreach (var nozzleLocation in first.NozzleLocations)
                {
                    var fse = distributionBelt.ClosureMember as FlexibleShellElements;

                    //clone the asssembly
                    var assembly = fse.GetAssembly();

                    // Centers the clone on the nozzle: a location at 80 with an outside length of
                    // 10 starts at 75.
                    assembly.FirstOrDefault().DatumStart = nozzleLocation.RefDistance - distributionBelt.OutsideLength / 2 ?? 0;

                    partAssemblies.Add(assembly);

                    // The internal sleeve is added to Parts only once, by Id, however many clones
                    // share it.
                    if (!Parts.Exists(x => x.Id == fse.InternalSleeve.Id))
                    {
                        Parts.Add(fse.InternalSleeve);
                    }
                }
            }

            // Standalone joints start past both the front nozzles and the front saddle. A nozzle
            // at 20 with interference 5 gives 37, a saddle at 30 with base width 12 gives 42, so
            // 42 is used.
            var maxNozzleRefDistance = FrontNozzleLocations.Max(x => x.RefDistance + x.MaxInterferenceDistance) + 12;

            var rearDatumEnd = FrontSaddle?.RefDistance + FrontSaddle?.BasePlateWidth_F / 2 + 6;

            var datumStartForExpJoints = OptimizerMath.Max(maxNozzleRefDistance, rearDatumEnd);

            if (this.BellowsExpansionJoint != null)
            {
                this.BellowsExpansionJoint.DatumStart = datumStartForExpJoints;
                partAssemblies.Add(new List<CodePart>() { BellowsExpansionJoint });
            }

            if (this.FlexibleShellElement != null)
            {
                var fes = this.FlexibleShellElement.GetAssembly();

                fes.FirstOrDefault().DatumStart = datumStartForExpJoints;

                partAssemblies.Add(fes);

                //add the sleeve part here too
                Parts.Add(FlexibleShellElement.InternalSleeve);
            }

            var cylinder = Cylinder;

            // The main cylinder lists itself first, so RearCylinder becomes the last segment and
            // the first new id ends in "-1".
            Cylinder.MirroredCylinders.Add(Cylinder);

            //sort part groups by location
            foreach (var partAssembly in partAssemblies.OrderBy(x => x.FirstOrDefault().DatumStart))
            {
                // Groups are processed front to rear, and each one cuts the newest segment.
                Cylinder newCylinder;

                newCylinder = new Cylinder()
                {
                    InsideDiameterEstimated = _temaShell == EnumsCalc.TemaShellType.K ? this.KettleInsideDiameter : this.ShellInsideDiameter,
                    DesignPress = DesignPressure ?? 0,
                    DesignTemp = DesignTemp,
                    Material = Material,
                    Lining = Lining.Clone(),
                    CorrosionAllowance = CorrosionAllowance,
                    HeatExch = shellTube,
                    Name = _temaShell == EnumsCalc.TemaShellType.K ? "Kettle cylinder" : "Shell cylinder",
                    TemaClass = shellTube.TemaClass,
                    Id = "shell_cylinder-" + Cylinder.MirroredCylinders.Count,
                    RadiographyHold = Radiography,
                    IsTooLongForWeldeOverlay = true,
                    PartAssembly = this
                };

                var currentCylinderCopy = newCylinder;

                Cylinder.MirroredCylinders.Add(currentCylinderCopy);

                // The rear saddle follows the newest segment, so it ends on the rearmost one.
                if (RearSaddle != null)
                {
                    RearSaddle.ParentCylinder = currentCylinderCopy;
                }

                var currentLength = cylinder.LengthCalc;

                // The current segment ends at the group's start, and the new segment gets the rest
                // less the group length. A 200-long cylinder at 0 with a 10-long group at 80
                // becomes 80 and 110.
                cylinder.LengthCalc = partAssembly.FirstOrDefault()?.DatumStart - cylinder.DatumStart;

                var partAssemblyLength = partAssembly.OfType<IAxialLength>().Sum(x => x.AxialLength);

                currentCylinderCopy.LengthCalc = currentLength - cylinder.Length - partAssemblyLength;

                cylinder.CalcAll();

                currentCylinderCopy.CalcAll();

                // The new segment is added to the group after the group's length was summed, so it
                // is inserted right after the joint parts.
                partAssembly.Add(currentCylinderCopy);

                var indexOfLastCylinder = ShellAxialAssembly.IndexOf(cylinder);

                for (var i = 0; i < partAssembly.Count; i++)
                {
                    ShellAxialAssembly.Insert(indexOfLastCylinder + i + 1, partAssembly[i]);
                }

                foreach (var part in partAssembly)
                {
                    if (!this.Parts.Any(x => x.Id == part.Id))
                    {
                        this.Parts.Add(part);
                    }
                }

                //just update all the part assembly reference to make sure they are correct
                this.shellTube.UpdatePartAssemblies();

                // Datums are refreshed before the next cut reads them, and the new segment becomes
                // the one to cut.
                this.shellTube.UpdatePartDatumValues();
                cylinder = currentCylinderCopy;
            }
        }

        internal void CalcExternalPressure()
        {
            // External pressure checks run on every axial shell part, and only when a vacuum
            // pressure above 0 is set.
            if (VacuumPressure > 0)
            {
                RunExternalPressureCalcs(ShellAxialAssembly);
            }
        }

        #endregion

        #region Nozzles

        /// <summary>
        /// Top-level nozzles are calculated first, each followed by the nozzles whose ParentNozzle
        /// is that nozzle, so every child uses its parent's results.
        /// </summary>
        internal void CalcNozzleAll()
        {
            var noParent = Nozzles.Where(x => x.ParentNozzle == null);

            foreach (var nozzle in noParent)
            {
                CalcNozzle(nozzle);

                var hasParent = Nozzles.Where(x => x.ParentNozzle == nozzle);

                foreach (var hasParentNozzle in hasParent)
                {
                    CalcNozzle(hasParentNozzle);
                }
            }
        }

        private void CalcNozzle(Nozzle nozzle)
        {
            //nozzle placement on kettle head
            if (nozzle.ParentPartIdInput != null)
            {
                // An explicit parent id is looked up in Parts. A missing id, or a part that is not
                // a CodePart, leaves null, and the main cylinder is used.
                nozzle.ParentPart = this.Parts.FirstOrDefault(x => x.Id == nozzle.ParentPartIdInput) as CodePart;
            }

            if (nozzle.ParentPart == null)
            {
                nozzle.ParentPart = Cylinder;
            }

            nozzle.CalcAll();

            // Nozzle subparts are added to Parts, skipping nulls and entries already present.
            foreach (var item in nozzle.Parts)
            {
                if (item == null) continue;

                if (!Parts.Contains(item))
                    Parts.Add(item);
            }
        }

        #endregion

        /// <summary>
        /// Sets the bundle's minimum front and rear baffle spaces and nozzle centerline spacings
        /// from the nozzle positions, so CalculateNozzlePositions must run first.
        /// </summary>
        internal void CalcRequiredFrontAndRearBaffleSpaces()
        {
            var tubesheetExposedLength = shellTube.Bundle.TransverseBaffles.Thickness;

            var nozzleNearTubesheetBaffleClearance = shellTube.DesignSettings.NozzleNearTubesheetBaffleClearanceInput;

            // Clearance from a nozzle edge to a baffle face is the configured clearance plus half
            // the baffle thickness.
            var frontClearance = nozzleNearTubesheetBaffleClearance + tubesheetExposedLength / 2;//specsheet calls this dim ad

            if (_temaShell == EnumsCalc.TemaShellType.E || _temaShell == EnumsCalc.TemaShellType.J12 || _temaShell == EnumsCalc.TemaShellType.J21 || _temaShell == EnumsCalc.TemaShellType.F)
            {
                // The front space must reach past the furthest front nozzle edge. A nozzle at 12
                // with ID 8 and clearance 2.25 needs 18.25, and a baffle start of 3 gives 15.25.
                var frontMaxUsage = FrontNozzleLocations.Select(x => x.RefDistance + x.Nozzle.Neck.InsideDiameter / 2 + frontClearance).Max();

                shellTube.Bundle.TransverseBaffles.MinFrontBaffleSpace = frontMaxUsage - shellTube.Bundle.TransverseBaffles.BaffleStart;

                shellTube.Bundle.TransverseBaffles.FrontNozzleCenterlineSpacing = FrontNozzleLocations.FirstOrDefault(x => x.Nozzle.Service == EnumsCalc.NozzleService.Inlet || x.Nozzle.Service == EnumsCalc.NozzleService.Outlet)?.RefDistance - shellTube.Bundle.TransverseBaffles.BaffleStart;
            }
            else
            {
                // Shells without front nozzles of these types have no front requirement.
                shellTube.Bundle.TransverseBaffles.FrontNozzleCenterlineSpacing = null;

                shellTube.Bundle.TransverseBaffles.MinFrontBaffleSpace = 0;
            }

            if (_temaShell == EnumsCalc.TemaShellType.E || _temaShell == EnumsCalc.TemaShellType.J12 || _temaShell == EnumsCalc.TemaShellType.J21)
            {
                if (shellTube.Bundle.TransverseBaffles.HasRearSpace)
                {
                    var rearClearance = nozzleNearTubesheetBaffleClearance + tubesheetExposedLength / 2;

                    // The rear space must begin before the nearest rear nozzle edge. E shells with
                    // U-tubes instead scale half the ID by the baffle-space factor, using the
                    // impingement factor only for inlets when a plate is present.
                    var rearMinMaxUsage = RearNozzleLocations.Select(x => x.RefDistance - x.Nozzle.Neck?.InsideDiameter / 2 - rearClearance).Min();

                    if (_temaShell == EnumsCalc.TemaShellType.E && shellTube.Bundle.Tubes.IsUTube)
                    {
                        bool isImpingementPlate = shellTube.Bundle.ImpingementType == EnumsCalc.ImpingementType.CircularPlate || shellTube.Bundle.ImpingementType == EnumsCalc.ImpingementType.RectangularPlate;

                        rearMinMaxUsage = RearNozzleLocations.Select(
                            x =>
                                x.RefDistance - x.Nozzle.Neck.InsideDiameter / 2 * (x.Nozzle.Service == EnumsCalc.NozzleService.Inlet && isImpingementPlate ? shellTube.DesignSettings.MinBaffleSpaceRelativeToNozzleIDForImpingementPlatesInput : shellTube.DesignSettings.MinBaffleSpaceRelativeToNozzleIDInput)).Min();

                    }

                    // Measured from the last baffle's center, which is BaffleEnd less half the
                    // thickness.
                    shellTube.Bundle.TransverseBaffles.MinRearBaffleSpace = shellTube.Bundle.TransverseBaffles.BaffleEnd - (shellTube.Bundle.TransverseBaffles.Thickness / 2) - rearMinMaxUsage;

                    shellTube.Bundle.TransverseBaffles.RearNozzleCenterlineSpacing = (shellTube.Bundle.TransverseBaffles.BaffleEnd - (shellTube.Bundle.TransverseBaffles.Thickness / 2)) - RearNozzleLocations.FirstOrDefault(x => x.Nozzle.Service == EnumsCalc.NozzleService.Inlet || x.Nozzle.Service == EnumsCalc.NozzleService.Outlet)?.RefDistance;
                }
                else
                {
                    // No rear baffle space, or a shell type other than E or J, means no rear
                    // requirement.
                    shellTube.Bundle.TransverseBaffles.RearNozzleCenterlineSpacing = null;

                    shellTube.Bundle.TransverseBaffles.MinRearBaffleSpace = 0;
                }
            }
            else
            {
                shellTube.Bundle.TransverseBaffles.RearNozzleCenterlineSpacing = null;

                shellTube.Bundle.TransverseBaffles.MinRearBaffleSpace = 0;
            }
        }



        #region TemaShellXorHSpacings
        /// <summary>
        /// Spaces locations of one service evenly, each at the center of an equal share of the
        /// baffled length. With a length of 200 and 2 locations the share is 50, giving 50 and 150
        /// past BaffleStart.
        /// </summary>
        void UpdateNozzleLocationsForTemaShellX(bool isInlet)
        {
            var service = isInlet ? EnumsCalc.NozzleService.Inlet : EnumsCalc.NozzleService.Outlet;
            var numberedNozzleLocations = Nozzles.Where(x => x.Service == service).SelectMany(x => x.NozzleLocations).ToList();

            var count = numberedNozzleLocations.Count();

            var length = shellTube.Bundle.TotalLengthForBaffles / (2 * count);

            for (var i = 0; i < numberedNozzleLocations.Count(); i++)
            {
                var nozzleLocation = numberedNozzleLocations[i];

                nozzleLocation.RefDistanceCalc = shellTube.Bundle.TransverseBaffles.BaffleStart + OptimizerMath.RoundEighthNearest(length * (2 * i + 1));
            }
        }
        #endregion

        /// <summary>
        /// Spreads kettle nozzles of one service along the kettle, using even X-style spacing when
        /// the first half-share clears the front transition. Otherwise they are spread between the
        /// transitions and a design message is added.
        /// </summary>
        void UpdateNozzleLocationsForTemaShellK(bool isInlet)
        {
            var service = isInlet ? EnumsCalc.NozzleService.Inlet : EnumsCalc.NozzleService.Outlet;

            var numberedNozzleLocations = Nozzles.Where(x => x.Service == service).SelectMany(x => x.NozzleLocations).ToList();

            var count = numberedNozzleLocations.Count();

            foreach (var nozzleLocation in numberedNozzleLocations)
            {
                // Each location gets a NozzleLocationCalc. The first one's end offset keeps
                // nozzles clear of the cone or head.
                var calc = new NozzleLocationCalc() { Nozzle = nozzleLocation.Nozzle };

                nozzleLocation.NozzleLocationCalcs.Add(calc);

                calc.Calculate();
            }

            var first = numberedNozzleLocations.FirstOrDefault();

            var extraOffset = first?.NozzleLocationCalcs.FirstOrDefault()?.RequiredEndOffset ?? 0;

            // Usable span runs from the front cone or head end to the rear cone or head start,
            // each moved inward by that offset. Without rear parts, the straight tube length is
            // the end.
            var startIntersection = (FrontKettleCone?.DatumEnd ?? FrontKettleHead?.DatumEnd) + extraOffset;

            var endIntersection = (RearKettleCone?.DatumStart ?? RearKettleHead?.DatumStart) - extraOffset;

            var length = endIntersection ?? shellTube.Bundle.Tubes.StraightLength;

            //total nozzle location
            var totalDistanceBetweenEachNozzle = shellTube.Bundle.TotalLengthForBaffles / (2 * count);

            // When half a share exceeds the front limit, even spacing already clears the cone, so
            // the X-shell method is used.
            if (totalDistanceBetweenEachNozzle > startIntersection)
            {
                UpdateNozzleLocationsForTemaShellX(isInlet);
                return;
            }

            shellTube.Messages.Design.Add("The kettle outlet nozzles cannot be evenly distributed across the tube bundle due to interference with the cone(s).  This could raise the horizontal vapor velocity and increase entrainment.  Consider reducing the number of nozzles or increasing the length of the shell.");

            // Remaining locations run from the front limit to the end in equal gaps: start 30, end
            // 230 and 3 locations give 30, 130 and 230. A single location sits at the start.
            var gapCalc = count != 1 ? (length - startIntersection) / (count - 1) : 0;

            for (var i = 0; i < numberedNozzleLocations.Count(); i++)
            {
                var nozzleLocation = numberedNozzleLocations[i];

                nozzleLocation.RefDistanceCalc = startIntersection + OptimizerMath.RoundEighthNearest(gapCalc * i);
            }
        }

        #region Flanged Joints

        /// <summary>
        /// Cover bolts must span both cover flanges: thicknesses 2.5 and 2.5 require 5. Bolting and
        /// gasket are then recalculated.
        /// </summary>
        internal void CalcFlangedJoints()
        {
            if (this.ShellCoverToShellFlange != null)
            {
                this.ShellToShellCoverFlange.Bolting.RequiredLength = ShellCoverToShellFlange.Thickness + ShellToShellCoverFlange.Thickness;
                this.ShellToShellCoverFlange.Bolting.CalcAll();
                this.ShellToShellCoverFlange.Gasket.CalcAll();
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the cover assembly, Parts and ShellAxialAssembly from the current part
        /// properties, dropping parts that do not exist.
        /// </summary>
        internal override void CreatePartList()
        {
            // Cover parts are listed in axial order, gasket first, only when the cover flange
            // exists.
            RemovableShellCoverAxialAssembly.Clear();

            if (this.ShellCoverToShellFlange != null)
            {
                RemovableShellCoverAxialAssembly.Add(ShellCoverToShellFlange.Gasket);
                RemovableShellCoverAxialAssembly.Add(ShellCoverToShellFlange);
                RemovableShellCoverAxialAssembly.Add(CoverCylinder);
                RemovableShellCoverAxialAssembly.Add(CoverEllipticalHead);
            }

            RemovableShellCoverAxialAssembly.RemoveAll(x => x == null);

            // The weir is located before the lists are rebuilt.
            WeirPlate?.CalcLocation();

            var list = new List<Part>()
            {
                FrontKettleStub,
                FrontKettleCone,
                FrontKettleHead,
                Cylinder,
                RearKettleHead,
                RearKettleCone,
                RearKettleStub,
                WeirPlate,
                CoverCylinder,
                ShellFrontTubeshtFlange,
                ShellToShellCoverFlange,
                ShellToShellCoverFlange?.Bolting,
                ShellToShellCoverFlange?.Gasket,
                ShellCoverToShellFlange,
                CoverEllipticalHead,
                FrontSaddle,
                RearSaddle,
                LugSupports
            };

            list.AddRange(Nozzles.SelectMany(x => x.Parts));

            foreach (var db in DistributionBelts)
            {
                list.AddRange(db.Parts);
            }

            // Parts is rebuilt from scratch, with null entries filtered out.
            Parts.Clear();

            Parts.AddRange(list.Where(x => x != null), null);

            // The axial list is rebuilt from the named properties only, so segments and joints
            // that SplitShellsForExpansionJoints inserted are not in the new list.
            ShellAxialAssembly.Clear();

            //the shell parts axially
            ShellAxialAssembly.AddRange(new List<CodePart>()
            {
                ShellFrontTubeshtFlange,

                //stubs
                FrontKettleStub,

                //kettles
                FrontKettleCone,

                FrontKettleHead,

                Cylinder,
                //kettles
                RearKettleCone,

                RearKettleHead,

                RearKettleStub,

                ShellToShellCoverFlange,

                ShellCoverToShellFlange,

                CoverCylinder,

                CoverEllipticalHead


            });

            ShellAxialAssembly.RemoveAll(x => x == null);
        }

        #region nozzle code
        internal void UpdateYoffset()
        {
            // Cone kettles raise everything from the front cone to the rear cone (or to the last
            // part when there is no rear cone) by half the diameter difference: outside diameters
            // 48 and 30 give 9. Every nozzle gets the same offset. The cones must already be in
            // ShellAxialAssembly.
            if (FrontKettleCone != null)
            {
                double offsetForKettleCone;
                offsetForKettleCone = (FrontKettleCone.LargeOutsideDiameter - FrontKettleCone.SmallOutsideDiameter) / 2 ?? 0;

                var firstCone = ShellAxialAssembly.IndexOf(FrontKettleCone);
                var lastCone = ShellAxialAssembly.IndexOf(RearKettleCone);

                if (lastCone == -1)
                    lastCone = ShellAxialAssembly.IndexOf(ShellAxialAssembly.Last());

                for (var i = firstCone; i <= lastCone; i++)
                {
                    ShellAxialAssembly[i].CenterlineOffset = offsetForKettleCone;
                }

                foreach (var nozzle in Nozzles)
                {
                    nozzle.YOffset = offsetForKettleCone;
                }
            }

            //parent nozzle
            if (FrontKettleHead != null && this.FrontKettleStub.ParentNozzle != null)
            {
                // Head kettles use the offset of the stub's synthetic parent nozzle on the head,
                // applied the same way from the front head to the rear head or the last part.
                var radialOffset = FrontKettleStub.ParentNozzle.Offset.GetValueOrDefault();
                var firstHead = ShellAxialAssembly.IndexOf(FrontKettleHead);
                var lastHead = ShellAxialAssembly.IndexOf(RearKettleHead);

                if (lastHead == -1)
                    lastHead = ShellAxialAssembly.IndexOf(ShellAxialAssembly.Last());

                for (var i = firstHead; i <= lastHead; i++)
                {
                    ShellAxialAssembly[i].CenterlineOffset = radialOffset;
                }

                foreach (var nozzle in Nozzles)
                {
                    nozzle.YOffset = radialOffset;
                }
            }
        }

        #endregion
    }
}
