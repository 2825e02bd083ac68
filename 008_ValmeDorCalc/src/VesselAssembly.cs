/*
 * Builds and sizes the shell side of a pressure vessel: its heads or bolted flat covers, the cones
 * and cylinders made from the vessel's sections, nozzles, supports, stiffening rings, internals
 * and filler metal, and then the part list used for estimating. Initialize must run first. It
 * stores the Vessel, creates the head parts and support objects, and splits each shell section
 * into cylinders that make up AxialAssembly. CalcPartWeights then pushes the assembly's pressure,
 * temperature, material and lining onto each part and runs their calculations in a dependency
 * order. Vessel.UpdatePartDatumValues is called repeatedly between steps so that later positions
 * use current datums. The Parts list is rebuilt by CreatePartList, and CalcNozzle adds nozzle
 * parts to it in between; the hydrotest, paint and weld totals read from Parts and Vessel.Welds
 * afterwards.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class VesselAssembly : CylindricalAssembly
    {
        //Misc
        public List<Nozzle> Nozzles { get;  } = new List<Nozzle>();
        /// <summary>
        /// Program is replaced by DishedIntegral in Initialize; only DishedIntegral and
        /// FlatRemovable create head parts there.
        /// </summary>
        public VesselHeadConfiguration NearHeadConfig { get; set; }
        public VesselHeadConfiguration FarHeadConfig { get; set; }
        /// <summary>
        /// Starts at 0 and is only overwritten by CalcHeatTreatWeightAndPaintArea.
        /// </summary>
        internal double? PaintingSurfaceArea { get; set; } = 0;
        public override string Name => "Shell";
        public Vessel Vessel { get; internal set; }
        public double? OperatingTemp { get; set; }
        /// <summary>
        /// Reads through Vessel, so it needs Initialize to have run first.
        /// </summary>
        internal double? HeatTreatmentWeight => Vessel.EmptyWeightPerShell;
        /// <summary>
        /// Totals the film length over every weld of the vessel, not just seam welds.
        /// </summary>
        public double? XrayFilmTotalLength => Vessel.Welds.Sum(x => x.XrayFilmTotalLength);
        public double? XrayWallThickness => Vessel.Welds.OfType<SeamWeld>().Average(x => x.Size);
        public double? XrayDiameter => Vessel.Welds.OfType<SeamWeld>().Average(x => x.OutsideDiameter);
        public HeatTreatmentMethod HeatTreatmentMethod { get; set; }
        /// <summary>
        /// A null weight compares as false, so neither PWHT flag is true until the vessel has an
        /// empty weight above zero.
        /// </summary>
        public bool IsLocalPWHT => HeatTreatmentWeight > 0 && HeatTreatmentMethod == HeatTreatmentMethod.Local;
        public bool IsFurnacePHWT => HeatTreatmentWeight > 0 && HeatTreatmentMethod == HeatTreatmentMethod.Furnace;

        //Parts
        public CodePartWithThickness NearHead { get; private set; }
        /// <summary>
        /// Set by Initialize to the elliptical head or the cover plate, depending on FarHeadConfig;
        /// it stays null for any other configuration.
        /// </summary>
        public CodePartWithThickness FarHead { get; private set; }
        public EllipticalHead NearEllipticalHead { get; private set; }
        public EllipticalHead FarEllipticalHead { get; private set; }
        public FlatCoverPlate NearCoverPlate { get; private set; }
        public FlatCoverPlate FarCoverPlate { get; private set; }
        public Flange NearCoverFlange { get; private set; }
        public Flange FarCoverFlange { get; private set; }
        public NamePlate NamePlate { get; } = new NamePlate();
        /// <summary>
        /// The first cylinder in SectionParts. Nozzle fallback, saddles, lugs, skirt and flat
        /// covers all size against this cylinder; it is null if no shell section produced
        /// cylinders.
        /// </summary>
        public Cylinder Cylinder => this.SectionParts.OfType<Cylinder>().FirstOrDefault();
        /// <summary>
        /// Holds the cones and cylinders in vessel section order. Heads and covers are kept
        /// separately and only joined with these in AxialAssembly and Parts.
        /// </summary>
        public List<WeldedCodePart> SectionParts { get; } = new List<WeldedCodePart>();
        public List<ColumnInternal> ColumnInternals { get; } = new List<ColumnInternal>();
        public List<StiffeningRingGroup> StiffeningRingGroups { get; } = new List<StiffeningRingGroup>();
        public WeldFillerMetal WeldFillerMetal { get; } = new WeldFillerMetal();
        public WeldFillerMetal OverlayFillerMetal { get; } = new WeldFillerMetal();
        public Skirt Skirt { get; private set; }
        public Saddle NearSaddle { get; private set; } = new Saddle();
        public Saddle FarSaddle { get; private set; } = new Saddle();
        public LugSupport LugSupports { get; private set; } = new LugSupport();
        public VesselSupportType SupportType { get; set; }
        public double? SupportHeight { get; set; }
        public LongitudinalStressAnalysis LongitudinalStressAnalysis { get; } = new LongitudinalStressAnalysis();

        //Points
        public double NearHeadNozzleMaxHeight
        {
            get
            {
                // A skirt-supported vessel reports 0 here. Otherwise the result is the tallest
                // nozzle on the near head; with no such nozzle the nullable Max is null and
                // becomes 0.
                if (SupportType != VesselSupportType.Skirt)
                {
                    return Nozzles.Where(x => x.ParentPart == this.NearHead).Max(x => x.HeightAboveVessel) ?? 0;
                }
                return 0;
            }
        }
        /// <summary>
        /// Unlike the near side, this ignores the support type.
        /// </summary>
        public double FarHeadNozzleMaxHeight => Nozzles.Where(x => x.ParentPart == this.FarHead).Max(x => x.HeightAboveVessel) ?? 0;

        //Presure
        public bool AddStiffenersForExternalPressure { get; set; } = true;
        /// <summary>
        /// Runs the external-pressure code checks on the whole axial assembly and, unless
        /// stiffeners are turned off, adds a ring group to each shell section whose design length
        /// exceeds the allowed length.
        /// </summary>
        internal void CalcExternalPressure()
        {
            // With no vacuum, or a null VacuumPressure, nothing is checked and no rings are added.
            if (VacuumPressure > 0)
            {
                RunExternalPressureCalcs(this.AxialAssembly);
                if (!AddStiffenersForExternalPressure) { return; }
                foreach (VesselShellSection shellSection in this.Vessel.Sections.OfType<VesselShellSection>())
                {
                    // lMax_load is the smallest maximum allowed unstiffened length among the
                    // section's cylinders, and mAEP_load is the largest length the MAEP check is
                    // run over; their comparison decides whether rings are needed.
                    double? lMax_load = shellSection.Cylinders.Min(x => x.LMax_ExternalPressureCodeCalc.L);
                    double? mAEP_load = shellSection.Cylinders.Max(x => x.MAEP_ExternalPressureCodeCalc.L);
                    double? lMax_mAEP = shellSection.Cylinders.Max(x => x.LMax_ExternalPressureCodeCalc.L);
                    double? lMax_lMax = shellSection.Cylinders.Min(x => x.MAEP_ExternalPressureCodeCalc.L);

                    // For example, with mAEP_load 300 and lMax_load 100, a ring group is added;
                    // with 80 and 100 the section is left unstiffened.
                    if (mAEP_load > lMax_load)// it means that we need to add a stiffener
                    {
                        // Caps the search: a length ratio of 300/100 = 3 gives a ceiling of 3, so
                        // maxRing is 15 and the loop tries 0 through 15 rings.
                        int? maxRing = (int?)OptimizerMath.Ceiling(mAEP_load / lMax_load) * 5;
                        var ring = new StiffeningRingGroup()
                        {
                            Id = VesselPartIds.GetStiffeningRingID(shellSection.ID),
                            Material = this.Material,
                            Name = $"{shellSection.Name} Stiffening Ring",
                            HeatExch = this.Vessel,
                            VacuumPress = this.VacuumPressure,
                            VacuumTemp = this.VacuumTemp,
                            DesignTemp = this.DesignTemp,
                        };
                        // The ring group shares the section's cylinders, so each trial spacing
                        // below is written straight onto those cylinders' MAEP calcs.
                        ring.Cylinders.AddRange(shellSection.Cylinders);
                        this.StiffeningRingGroups.Add(ring);
                        // Runs before the search so that a user-entered ring count can take over
                        // RingCount.
                        ring.SetUserDefinedProperties();

                        bool foundRing = false;
                        // Tries ring counts from zero upward and stops at the first that passes.
                        // If none passes, the cylinders keep the spacing from the last count
                        // tried.
                        for (int ringIndex = 0; ringIndex <= maxRing; ringIndex++)
                        {
                            ring.RingCountCalc = ringIndex;
                            // The rings split the span into RingCount + 1 equal bays; for example,
                            // 300 with 2 rings gives a spacing of 100.
                            ring.RingSpacing = mAEP_load / (ring.RingCount + 1);
                            // The first ring sits one spacing past the earliest datum start of the
                            // section's MAEP length.
                            ring.DatumStart = (shellSection.Cylinders.Min(x => x.MAEP_ExternalPressureCodeCalc.DatumStartForL) + ring.RingSpacing) ?? 0;

                            foundRing = true;
                            foreach (var cylinder in shellSection.Cylinders)
                            {
                                cylinder.MAEP_ExternalPressureCodeCalc.L = ring.RingSpacing;
                                cylinder.MAEP_ExternalPressureCodeCalc.RunCalcs();
                                // The count passes only if every cylinder's allowable pressure Pa
                                // is at least its pressure P at the new spacing.
                                if (cylinder.MAEP_ExternalPressureCodeCalc.Pa < cylinder.MAEP_ExternalPressureCodeCalc.P)
                                {
                                    foundRing = false;
                                }
                            }

                            if (foundRing)
                            { break; }

                            // A user-set count is checked once and kept whether or not it passes.
                            if (ring.RingCountInput.HasValue) { break; } //if user has specified the num of rings, no need to run more
                        }

                    }
                }
            }
        }
        internal void CalcHydrotestVolumesAndWeights()
        {
            // Per-exchanger volume: each included part that has an internal volume contributes its
            // single-part volume times its count per exchanger, with a null volume counted as 0.
            this.Vessel.HydrotestVolumeEach = this.Parts.Where(x => (x.IncludeInEstimate)).OfType<IInternalVolume>().Sum(x => (x.InternalVolumeSinglePartNew ?? 0) * x.PartCountPerExch);
            // The total for the whole order scales the per-exchanger volume by the exchanger
            // count.
            this.Vessel.HydrotestVolumeTotal = this.Vessel.HydrotestVolumeEach * this.Vessel.ExchCount;
        }
        internal void CalcFlangedJoints()
        {
            // The cover flange only exists for the FlatRemovable configuration, which also creates
            // the matching cover plate read below.
            if (this.NearCoverFlange != null)
            {
                Flange flange = this.NearCoverFlange;
                flange.BoltingId = "near_head_bolting";
                // Labels follow orientation: near/far for a horizontal vessel, bottom/top for a
                // vertical one.
                flange.BoltingName = this.Vessel.IsOrientationHorizontal ? "Near cover bolting" : "Bottom cover bolting";
                flange.GasketId = "near_head_gasket";
                flange.GasketName = this.Vessel.IsOrientationHorizontal ? "Near cover gasket" : "Bottom cover gasket";
                // The bolts must pass through both the cover plate and the flange, so their
                // required length is the two thicknesses added together.
                flange.Bolting.RequiredLength = this.NearCoverPlate.Thickness + flange.Thickness;
                flange.Bolting.CalcAll();
                flange.Gasket.CalcAll();
            }
            if (this.FarCoverFlange != null)
            {
                Flange flange = this.FarCoverFlange;
                flange.BoltingId = "far_head_bolting";
                flange.BoltingName = this.Vessel.IsOrientationHorizontal ? "Far cover bolting" : "Top cover bolting";
                flange.GasketId = "far_head_gasket";
                flange.GasketName = this.Vessel.IsOrientationHorizontal ? "Far cover gasket" : "Top cover gasket";
                flange.Bolting.RequiredLength = this.FarCoverPlate.Thickness + flange.Thickness;
                flange.Bolting.CalcAll();
                flange.Gasket.CalcAll();
            }

        }
        internal void CalcWeldCosts()
        {
            // Base filler metal is costed from the totals over all vessel welds: weight, added
            // weight to parts, and material cost.
            this.WeldFillerMetal.CalculateCost(this.Vessel.Welds.Sum(x => x.Weight), this.Vessel.Welds.Sum(x => x.AdditionalWeightToParts), this.Vessel.Welds.Sum(x => x.MaterialCost), this.Vessel);
            // Overlay filler metal is costed from weld overlays only and adds no extra weight to
            // parts.
            this.OverlayFillerMetal.CalculateCost(this.Vessel.WeldOverlays.Sum(x => x.Weight), 0, this.Vessel.WeldOverlays.Sum(x => x.MaterialCost), this.Vessel);
        }

        //Assemblies
        public List<CodePart> AxialAssembly { get; } = new List<CodePart>();

        //Methods
        internal void CalculateSupportLocations()
        {


        }
        /// <summary>
        /// Must run before CalcPartWeights. It binds the Vessel, fills in defaults, creates head,
        /// support and section parts, and orders them into AxialAssembly; it only creates parts and
        /// does no sizing apart from the probe cylinder used to count cylinders.
        /// </summary>
        internal void Initialize(Vessel vessel)
        {
            //------------Initialize Misc----------
            this.Vessel = vessel;
            // Default insulation is looked up from the first shell section's diameter and the
            // operating temperature, falling back to the design temperature.
            if (!this.InsulationThickness.HasValue)
            {
                double? firstSectionDia = vessel.Sections.OfType<VesselShellSection>().FirstOrDefault()?.DiameterInput;
                this.InsulationThickness = InsulationSpecification.GetInsulationThickness(firstSectionDia, this.OperatingTemp ?? this.DesignTemp);
            }
            //------------Initialize Parts----------
            if (this.NearHeadConfig == ValmeDor.Calc.Enums.VesselHeadConfiguration.Program)
            {
                this.NearHeadConfig = ValmeDor.Calc.Enums.VesselHeadConfiguration.DishedIntegral;
            }
            if (this.FarHeadConfig == ValmeDor.Calc.Enums.VesselHeadConfiguration.Program)
            {
                this.FarHeadConfig = ValmeDor.Calc.Enums.VesselHeadConfiguration.DishedIntegral;
            }
            // These prefixes give part names such as "Front head" on a horizontal vessel and
            // "Bottom head" on a vertical one.
            string nearName = this.Vessel.IsOrientationHorizontal ? "Front" : "Bottom";
            string farName = this.Vessel.IsOrientationHorizontal ? "Rear" : "Top";
            //-----------------
            if (this.NearHeadConfig == ValmeDor.Calc.Enums.VesselHeadConfiguration.DishedIntegral)
            {
                // The head's insulation comes from the first section when that is set, and
                // otherwise from the assembly default.
                EllipticalHead ellipticalHead = new EllipticalHead()
                {
                    Id = "near_elliptical_head",
                    Name = nearName + " head",
                    InsulationThickness = vessel.Sections.FirstOrDefault()?.InsulationThickness ?? this.InsulationThickness,
                    InsulationDensity = this.InsulationDensity,
                    IsLocatedOnNearHead = true,
                };
                // The head is kept both as the typed elliptical head and as the general NearHead
                // used for nozzle parent lookups.
                this.NearEllipticalHead = ellipticalHead;
                this.NearHead = NearEllipticalHead;
            }
            if (this.NearHeadConfig == ValmeDor.Calc.Enums.VesselHeadConfiguration.FlatRemovable)
            {
                // A removable flat head is a cover plate bolted to a body flange; the two are
                // linked and sized later in CalcBoltedFlatCover.
                this.NearCoverPlate = new FlatCoverPlate()
                {
                    Id = "near_flat_head",
                    Name = nearName + " cover plate",
                };
                this.NearCoverFlange = new Flange()
                {
                    Id = "near_head_flange",
                    Name = nearName + " cover flange",
                };
                this.NearHead = NearCoverPlate;
            }
            //-----------------
            if (this.FarHeadConfig == ValmeDor.Calc.Enums.VesselHeadConfiguration.DishedIntegral)
            {
                EllipticalHead ellipticalHead = new EllipticalHead()
                {
                    Id = "far_elliptical_head",
                    Name = farName + " head",
                    InsulationThickness = vessel.Sections.FirstOrDefault()?.InsulationThickness ?? this.InsulationThickness,
                    InsulationDensity = this.InsulationDensity,
                    IsLocatedOnNearHead = false,
                };
                this.FarEllipticalHead = ellipticalHead;
                this.FarHead = FarEllipticalHead;
            }
            if (this.FarHeadConfig == ValmeDor.Calc.Enums.VesselHeadConfiguration.FlatRemovable)
            {
                this.FarCoverPlate = new FlatCoverPlate()
                {
                    Id = "far_flat_head",
                    Name = farName + " cover plate",
                };
                this.FarCoverFlange = new Flange()
                {
                    Id = "far_head_flange",
                    Name = farName + " cover flange"
                };
                this.FarHead = FarCoverPlate;
            }
            //-----------------
            if (vessel.IsOrientationHorizontal)
            {
                // Horizontal vessels always sit on saddles, whatever support type was set before.
                this.SupportType = VesselSupportType.Saddles;
                //do not remove LugSupports, I want then preserved for vertical vessels
            }
            else
            {
                if (this.SupportType == VesselSupportType.Saddles)
                {
                    // On a vertical vessel, a Saddles setting is switched to Skirt, and only Skirt
                    // creates the skirt object here.
                    this.SupportType = VesselSupportType.Skirt;  //It is the cheapest option and works for most cases
                }
                if (this.SupportType == VesselSupportType.Skirt)
                {
                    this.Skirt = new Skirt();
                }
            }
            if (SupportType != VesselSupportType.Lugs)
            {
                // Clearing the unused support objects keeps them out of CreatePartList, which
                // drops nulls.
                LugSupports = null;
            }
            if (SupportType != VesselSupportType.Saddles)
            {
                NearSaddle = null;
                FarSaddle = null;
            }
            //------------
            int transitionSectionCount = 0;
            // Counts only shell sections; it is used in cylinder ids, so the second shell
            // section's cylinders are numbered shell_2_1, shell_2_2, and so on.
            int shellSectionCount = 0;
            foreach (VesselSectionBase section in vessel.Sections)
            {
                // Each transition section becomes a concentric cone. Its diameters are filled in
                // later from its neighbouring cylinders in CalcPartWeights.
                if (section is VesselTransitionSection)
                {
                    transitionSectionCount += 1;
                    Cone cone = new Cone()
                    {
                        AxialLengthInput = section.LengthInput,
                        Id = $"cone_{transitionSectionCount}",
                        Name = $"{section.Name ?? ""}",
                        InsulationThickness = section.InsulationThickness,
                        InsulationDensity = this.InsulationDensity,
                        ConeTypeCalc = ConeType.Concentric,
                    };
                    this.SectionParts.Add(cone);
                }
                if (section is VesselShellSection shellSection)
                {
                    shellSectionCount += 1;
                    int cylinderCount = 0;
                    // When shell thickness cannot vary along the vessel, each shell section
                    // becomes a single cylinder.
                    if (!vessel.IsShellThicknessVaribleInput)
                    {
                        shellSection.CylinderCount = 1;
                    }
                    // With no count set, a probe cylinder the full length of the section is sized.
                    // The number of cylinder sections it splits into becomes the count, and the
                    // probe itself is not added to any list.
                    if (!shellSection.CylinderCount.HasValue)
                    {
                        var PFLcylinder = new Cylinder()
                        {
                            Id = VesselPartIds.GetCylinderID(shellSectionCount, cylinderCount),
                            LengthCalc = section.LengthInput,
                            InsulationThickness = section.InsulationThickness,
                            InsulationDensity = this.InsulationDensity,
                            AddRadiographyInformativeMessage = false
                        };
                        InitializeCylinder(PFLcylinder);
                        PFLcylinder.CalcThickness();
                        PFLcylinder.CalcCylinderSections();
                        shellSection.CylinderCount = PFLcylinder.CylinderSections.Count();

                    }
                    // The section length is split evenly; for example, a section of 240 with a
                    // count of 3 gives three cylinders of 80.
                    for (int cyIndex = 0; cyIndex < shellSection.CylinderCount; cyIndex++)
                    {
                        cylinderCount += 1;
                        Cylinder shellSection_Cylinder = new Cylinder()
                        {
                            LengthCalc = section.LengthInput / shellSection.CylinderCount,
                            InsulationThickness = section.InsulationThickness,
                            Id = $"shell_{shellSectionCount}_{cylinderCount}",
                            Name = $"{section.Name} #{cylinderCount}",
                            AddRadiographyInformativeMessage = false,
                        };
                        shellSection.Cylinders.Add(shellSection_Cylinder);
                        // The section diameter is stored as either an inside diameter input or a
                        // held outside diameter, depending on how the section was measured.
                        if (shellSection.IsDiameterInside)
                        {
                            shellSection_Cylinder.InsideDiameter_Input = shellSection.DiameterInput;
                        }
                        else
                        {
                            shellSection_Cylinder.OutsideDiameterHold = shellSection.DiameterInput;
                        }

                        this.SectionParts.Add(shellSection_Cylinder);
                    }
                }
            }
            //------------
            this.AxialAssembly.AddRange(new List<CodePart>()
            {
                Skirt,
                NearCoverPlate,
                NearCoverFlange,
                NearEllipticalHead,
            });
            // AxialAssembly runs from the near end to the far end: skirt, near cover and flange or
            // head, sections, then the far flange and cover or head; null entries are removed
            // afterwards.
            this.AxialAssembly.AddRange(SectionParts);
            this.AxialAssembly.AddRange(new List<CodePart>()
            {
                FarCoverFlange,
                FarCoverPlate,
                FarEllipticalHead,
            });
            this.AxialAssembly.RemoveAll(x => x == null);
            //------------
            InitializeNozzles(this.Nozzles, vessel);
        }
        /// <summary>
        /// Roots are calculated before their children, so each child nozzle sees its parent's
        /// results.
        /// </summary>
        internal void CalcNozzleAll()
        {
            //------------Initialize Nozzles----------
            IEnumerable<Nozzle> roots = this.Nozzles.Where(x => x.ParentNozzle == null);
            foreach (Nozzle external in roots)
            {
                CalcNozzle(external);
                IEnumerable<Nozzle> internals = this.Nozzles.Where(x => x.ParentNozzle == external);
                foreach (Nozzle internalNozzle in internals)
                {
                    CalcNozzle(internalNozzle);
                }
            }
            // Child nozzles mounted on their parent's neck are placed at half the neck's height
            // above the vessel; for example, a neck height of 12 puts them at 6.
            IEnumerable<Nozzle> neckLimited = this.Nozzles.Where(x => x.ParentNozzle != null).Where(x => x.ParentNozzle?.Neck == x.ParentPart);
            foreach (Nozzle neckLimitedNozzle in neckLimited)
            {
                foreach (NozzleLocation nozzleLocation in neckLimitedNozzle.NozzleLocations)
                {
                    nozzleLocation.RefDistanceCalc = neckLimitedNozzle.ParentNozzle.NeckHeightAboveVessel / 2;
                }
            }
        }
        /// <summary>
        /// Parent part is chosen in order: an explicit id found in Parts, then by service (boot or
        /// dome), then by the first location's distance along the sections, then the main Cylinder.
        /// </summary>
        private void CalcNozzle(Nozzle nozzle)
        {
            // Every nozzle is reset to no secondary size before its calculation.
            nozzle.SecondaryNozzleSize = SecondaryNozzleSize.None;
            if (nozzle.ParentPartIdInput != null)
            {
                // If no part matches the given id, the result is null and the service and distance
                // rules below apply.
                nozzle.ParentPart = this.Parts.FirstOrDefault(x => x.Id == nozzle.ParentPartIdInput) as CodePart;
            }
            if (nozzle.ParentPart == null)
            {
                SetParentNozzleBasedOnService(nozzle);
                if (nozzle.ParentPart == null)
                {
                    double? ringNozzleRefDis = nozzle.NozzleLocations.FirstOrDefault()?.RefDistance;
                    if (ringNozzleRefDis.HasValue)
                    {
                        // There is no break, so when the distance falls on a shared boundary, such
                        // as 100 between parts spanning 0–100 and 100–200, the later part wins.
                        foreach (var codePart in this.SectionParts)
                        {
                            if (codePart.DatumStart <= ringNozzleRefDis && ringNozzleRefDis <= codePart.DatumEnd)
                            {
                                nozzle.ParentPart = codePart;
                            }
                        }
                    }
                }
                if (nozzle.ParentPart == null)
                {
                    nozzle.ParentPart = this.Cylinder;
                }
            }
            SetOrientationBasedOnService(nozzle);
            nozzle.CalcAll();
            // Adds the nozzle's parts to Parts without duplicates, so a nozzle computed twice is
            // not listed twice.
            foreach (Part part in nozzle.Parts)
            {
                if (part != null && !this.Parts.Contains(part))
                {
                    this.Parts.Add(part);
                }
            }
        }
        private void SetParentNozzleBasedOnService(Nozzle nozzle)
        {
            CodePart bootParent = null;
            CodePart domeParent = null;
            // On a horizontal vessel, boots and domes both attach to the main cylinder. On a
            // vertical vessel, boots go to the far head and domes to the near head.
            if (this.Vessel.IsOrientationHorizontal)
            {
                bootParent = this.Cylinder;
                domeParent = this.Cylinder;
            }
            else
            {
                bootParent = this.FarHead;
                domeParent = this.NearHead;
            }
            // Boot is checked first, so a nozzle flagged as both boot and dome is treated as a
            // boot. A nozzle that is neither keeps a null parent.
            if (nozzle.IsBoot)
            {
                nozzle.ParentPart = bootParent;
                return;
            }
            if (nozzle.IsDome)
            {
                nozzle.ParentPart = domeParent;
                return;
            }
        }
        /// <summary>
        /// Only a Program position is replaced: boots and ordinary nozzles default to Top, and
        /// domes to Bottom.
        /// </summary>
        private void SetOrientationBasedOnService(Nozzle nozzle)
        {
            if (nozzle.IsBoot)
            {
                if (nozzle.RadialPosition == NozzleRadialPosition.Program)
                {
                    nozzle.RadialPosition = NozzleRadialPosition.Top;
                }
                return;
            }
            if (nozzle.IsDome)
            {
                if (nozzle.RadialPosition == NozzleRadialPosition.Program)
                {
                    nozzle.RadialPosition = NozzleRadialPosition.Bottom;
                }
                return;
            }
            if (nozzle.RadialPosition == NozzleRadialPosition.Program)
            {
                nozzle.RadialPosition = NozzleRadialPosition.Top;
            }
        }
        /// <summary>
        /// Sizes every shell part in dependency order: thickness of cylinders, then cones from
        /// their neighbours, then heads from their adjacent cylinder, static head, closures,
        /// covers, stiffeners, nozzles, supports and internals.
        /// </summary>
        internal void CalcPartWeights()
        {
            // This query runs lazily, so the radiography check further down reads the cylinders
            // again after their calculations have run. The Skirt is filtered out so it does not
            // receive the shell's pressure settings.
            IEnumerable<Cylinder> cylinders = this.AxialAssembly.Where(x => !(x is Skirt)).OfType<Cylinder>();

            foreach (Cylinder cylinder in cylinders)
            {
                InitializeCylinder(cylinder);
                cylinder.CalcThickness();
            }
            // Cylinder thicknesses must be set before the part links are rebuilt, because cones
            // and heads read their diameters from the linked cylinders.
            this.Vessel.UpdatePartAssemblies();

            foreach (Cone cone in this.AxialAssembly.OfType<Cone>())
            {
                // A cone takes its diameters from the cylinders on either side; for example, 36
                // near and 48 far gives large 48, small 36 and IsFromSmallDiameter true.
                double? diaOfNear = (cone.PartFrom as Cylinder)?.InsideDiameter;
                double? diaOfFar = (cone.PartTo as Cylinder)?.InsideDiameter;
                double? insulation = cone.InsulationThickness;
                // The cone keeps its section's insulation and only falls back to the assembly
                // value when that is unset.
                if (!insulation.HasValue)
                {
                    cone.InsulationThickness = this.InsulationThickness;
                }
                cone.LargeInsideDiameter = OptimizerMath.Max(diaOfNear, diaOfFar);
                cone.SmallInsideDiameter = OptimizerMath.Min(diaOfNear, diaOfFar);
                cone.IsFromSmallDiameter = diaOfNear < diaOfFar;
                cone.DesignPress = this.DesignPressure ?? 0;
                cone.DesignTemp = this.DesignTemp;
                cone.Material = this.Material;
                cone.TemaClass = ValmeDor.Calc.Enums.TemaClass.None;
                cone.CorrosionAllowance = this.CorrosionAllowance;
                cone.HeatExch = this.Vessel;
                cone.Lining = this.Lining.Clone();
                
                cone.CalcThickness();
            }

            // Heads are sized after the cylinders because their diameter comes from the adjacent
            // cylinder.
            InitializeEllipticalHead(this.NearEllipticalHead);
            InitializeEllipticalHead(this.FarEllipticalHead);
            
            if (this.IsStaticHeadAddedToDesignPressure)
            {
                // On a horizontal vessel, the liquid level is estimated as 10 above the highest
                // cylinder top. Each part's static height is then the level plus its radius, less
                // its centerline offset, and never below 0.
                if (Vessel.IsOrientationHorizontal)
                {
                    double? maxLiquidLevel = this.AxialAssembly
                        .OfType<Cylinder>().Max(x => x.CenterlineOffset + (x.OutsideDiameter / 2));
                    OperatingLiquidLevelDistanceFullEstimated = maxLiquidLevel + 10 ?? 0;

                    foreach (CodePartWithThickness codePart in this.AxialAssembly.Where(x => !(x is Skirt)).OfType<CodePartWithThickness>())
                    {
                        codePart.OperatingLiquidSpecificGravity = this.OperatingLiquidSpecificGravity;
                        // For example, with a liquid level of 50, an inside diameter of 40 and an
                        // offset of 0, the height is 50 + 20 - 0 = 70.
                        if (codePart is Cylinder cylinder)
                        {
                            //here we use the "higher" way
                            cylinder.OperatingLiquidHeight = OptimizerMath.Max(
                                OperatingLiquidLevelDistanceOutput +
                                (cylinder.InsideDiameter / 2) -
                                cylinder.CenterlineOffset,
                                0
                                );
                        }
                        if (codePart is Cone cone)
                        {
                            cone.OperatingLiquidHeight = OptimizerMath.Max(
                                OperatingLiquidLevelDistanceOutput +
                                (cone.LargeInsideDiameter / 2) -
                                cone.CenterlineOffset, 
                                0
                                );
                        }
                        if (codePart is EllipticalHead ellipticalHead)
                        {
                            //here we use the "higher" way
                            ellipticalHead.OperatingLiquidHeight = OptimizerMath.Max(
                                OperatingLiquidLevelDistanceOutput +
                                (ellipticalHead.InsideDiameter / 2) -
                                ellipticalHead.CenterlineOffset
                                , 0);
                        }
                    }
                }
                else
                {
                    // On a vertical vessel, datums must be current because height is measured from
                    // each part's start; the estimate is 10 past the end of the last axial part.
                    this.Vessel.UpdatePartAssemblies();
                    this.Vessel.UpdatePartDatumValues();
                    OperatingLiquidLevelDistanceFullEstimated = this.AxialAssembly.LastOrDefault()?.DatumEnd + 10 ?? 0.0;
                    foreach (CodePartWithThickness codePart in this.AxialAssembly.Where(x => !(x is Skirt)).OfType<CodePartWithThickness>())
                    {
                        codePart.OperatingLiquidSpecificGravity = this.OperatingLiquidSpecificGravity;
                        // For example, a level of 200 gives a part starting at 150 a height of 50,
                        // and a part starting at 250 a height of 0.
                        codePart.OperatingLiquidHeight = OptimizerMath.Max(OperatingLiquidLevelDistanceOutput - codePart.DatumStart, 0);
                    }
                }
            }
            // Only the Skirt is excluded; cylinders, cones and elliptical heads are fully
            // recalculated with the static head in place.
            foreach (CodePart part in  this.AxialAssembly.Where(x => !(x is Skirt)).Where(x=>x is Cylinder || x is Cone || x is EllipticalHead))
            {
                part.CalcAll();
            }

            //------------Create Radiography----------
            RadiographyRequirement radiography = Enums.RadiographyRequirement.Spot;
            // One cylinder needing 100% radiography sets the whole vessel to it. Otherwise any
            // Full requirement sets Full, and Spot is the default.
            if (cylinders.Any(x => x.Radiography == ValmeDor.Calc.Enums.RadiographyRequirement.OneHundredPercent))
            {
                radiography = ValmeDor.Calc.Enums.RadiographyRequirement.OneHundredPercent;
                if (Radiography == ValmeDor.Calc.Enums.RadiographyRequirement.Program)
                {
                    this.Vessel.Messages.Informative.Add($"100% radiography (RT-1) of butt-welds are required for some of the cylinder welds per ASME Code Section VIII, Div 1 - UCS-57.  The program set the vessel radiography to RT-1.");
                }
            }
            else if (cylinders.Any(x => x.Radiography == ValmeDor.Calc.Enums.RadiographyRequirement.Full))
            {
                radiography = ValmeDor.Calc.Enums.RadiographyRequirement.Full;
            }
            // The computed level replaces the setting only while Radiography is left as Program; a
            // user-chosen level is kept.
            if (Radiography == ValmeDor.Calc.Enums.RadiographyRequirement.Program)
            {
                Radiography = radiography;
            }

            //------------Initialize Closures----------
            List<WeldedCodePart> closures = new List<WeldedCodePart>(this.SectionParts);
            if (this.NearHead is EllipticalHead nearEllipticalHead)
            {
                closures.Add(nearEllipticalHead);
            }
            if (this.FarHead is EllipticalHead farEllipticalHead)
            {
                closures.Add(farEllipticalHead);
            }
            foreach (WeldedCodePart closure in closures)
            {
                closure.RadiographyHold = Radiography;
                closure.CalcAll();
            }

            // Each call does nothing unless that end has both a cover plate and a flange.
            CalcBoltedFlatCover(NearCoverPlate, NearCoverFlange, this.Cylinder);
            CalcBoltedFlatCover(FarCoverPlate, FarCoverFlange, this.Cylinder);

            //------------Adjust Cover Length----------
            if (!this.Vessel.IsSectionLengthWeldToWeld)
            {
                // When section lengths are not measured weld to weld, the end cylinders are
                // shortened by the head straight flange or the cover flange length. With a single
                // cylinder, both ends trim the same part.
                Cylinder shellCylinder1 = this.SectionParts.FirstOrDefault(x => x is Cylinder) as Cylinder;
                if (shellCylinder1 != null)
                {
                    // For example, a cylinder of 120 next to a head with a straight flange of 2
                    // becomes 118.
                    shellCylinder1.LengthCalc = shellCylinder1.LengthCalc - (NearEllipticalHead?.StraightFlange ?? 0) - (NearCoverFlange?.AxialLength ?? 0);
                    shellCylinder1.CalcAll();
                }
                Cylinder shellCylinder2 = this.SectionParts.LastOrDefault(x => x is Cylinder) as Cylinder;
                if (shellCylinder2 != null)
                {
                    shellCylinder2.LengthCalc = shellCylinder2.LengthCalc - (FarEllipticalHead?.StraightFlange ?? 0) - (FarCoverFlange?.AxialLength ?? 0);
                    shellCylinder2.CalcAll();
                }
            }


            this.Vessel.UpdatePartDatumValues();


            // Ring search needs the final cylinder lengths and datums, so it runs after the length
            // adjustment and the datum update.
            CalcExternalPressure();


            foreach (StiffeningRingGroup ring in this.StiffeningRingGroups)
            {
                ring.CalcAll();
            }


            //------------Create weldFillerMetal----------
            this.WeldFillerMetal.HeatExch = this.Vessel;
            this.WeldFillerMetal.Name = "Weld filler metal";
            this.WeldFillerMetal.Id = "base_filler_metal";

            this.OverlayFillerMetal.HeatExch = this.Vessel;
            this.OverlayFillerMetal.Name = "Overlay filler metal";
            this.OverlayFillerMetal.Id = "overlay_filler_metal";

            // The part list is rebuilt before the nozzle calculations so that parent ids can be
            // looked up in Parts.
            CreatePartList();
            //------------Initialize Nozzles----------

            this.Vessel.UpdatePartDatumValues();

            CalcNozzleAll();

            this.Vessel.UpdatePartDatumValues();

            // After parents are known, the nozzles on each cylinder are spread evenly along it,
            // separately for each radial position.
            foreach (Cylinder cylinder in this.SectionParts.OfType<Cylinder>())
            {
                DistributeNozzles(NozzleRadialPosition.Top, cylinder);
                DistributeNozzles(NozzleRadialPosition.BackSide, cylinder);
                DistributeNozzles(NozzleRadialPosition.Bottom, cylinder);
                DistributeNozzles(NozzleRadialPosition.FrontSide, cylinder);
            }
            NamePlate.HeatExch = this.Vessel;
            NamePlate.CalcAll();

            //------------Initialize Supports----------
            CalcWtSupports();

            this.Vessel.UpdatePartDatumValues();

            //------------Sequence: Initialize Internals----------
            foreach (ColumnInternal act in ColumnInternals)
            {
                // Internals in the first section are measured from the near head's straight flange
                // rather than from the first cylinder's own start.
                if (act.VesselShellSection == this.Vessel.Sections.FirstOrDefault())
                {
                    act.DatumStart = act.VesselShellSection.Cylinders.FirstOrDefault().DatumStart - (NearEllipticalHead?.StraightFlange ?? 0);
                }
                else
                {
                    act.DatumStart = act.VesselShellSection.Cylinders.FirstOrDefault().DatumStart;
                }
                // Sets the default distance to half the section diameter; a user value in Distance
                // may take its place when the offset is added.
                act.DistanceCalc = act.VesselShellSection.DiameterInput / 2;
                act.DatumStart = act.DatumStart + (act.Distance ?? 0);
                act.HeatExch = this.Vessel;
                act.CalcAll();
            }

            this.Vessel.UpdatePartDatumValues();

            this.Vessel.ExternalLoads.Calculate();

            // Longitudinal stress is analysed only for vertical vessels.
            if (!this.Vessel.IsOrientationHorizontal)
            {
                LongitudinalStressAnalysis.Vessel = this.Vessel;
                LongitudinalStressAnalysis.Initialize();
                LongitudinalStressAnalysis.Calculate();
            }

            // Rebuilt again so that saddles, lugs, rings and nozzle parts created above are
            // included.
            CreatePartList();
        }
        /// <summary>
        /// Copies the assembly's design and vacuum conditions, material, lining copy and
        /// radiography onto a shell cylinder; skirts are left alone.
        /// </summary>
        private void InitializeCylinder(Cylinder cylinder)
        {
            if (cylinder is Skirt)
            {
                return;
            }
            cylinder.DesignPress = DesignPressure ?? 0;
            cylinder.DesignTemp = DesignTemp;
            cylinder.VacuumPress = VacuumPressure;
            cylinder.VacuumTemp = VacuumTemp;
            cylinder.Material = this.Material;
            cylinder.CorrosionAllowance = CorrosionAllowance;
            cylinder.HeatExch = this.Vessel;
            cylinder.TemaClass = ValmeDor.Calc.Enums.TemaClass.None;
            cylinder.RadiographyHold = Radiography;
            // Each part gets its own copy of the lining, so changing one part's lining does not
            // affect the others.
            cylinder.Lining = this.Lining.Clone();
            cylinder.IsTooLongForWeldeOverlay = true;
            cylinder.AddRadiographyInformativeMessage = false;

            if (!cylinder.InsulationThickness.HasValue)
            {
                // Only unset insulation is filled in, so a section-level value survives.
                cylinder.InsulationThickness = this.InsulationThickness;
            }
        }
        /// <summary>
        /// Places the n locations at the midpoints of n equal bays; for example, length 100, start
        /// 0 and two locations gives a quarter length of 25 and positions 25 and 75, each rounded
        /// to the nearest eighth.
        /// </summary>
        private void DistributeNozzles(NozzleRadialPosition nozzleRadialPosition, Cylinder cylinder)
        {
            var nozzleLocations = this.Nozzles
                .Where(x => x.RadialPosition == nozzleRadialPosition && x.ParentPart == cylinder)
                .SelectMany(x => x.NozzleLocations).ToList();
            // With no matching locations, the division below is never used, because the loop runs
            // zero times.
            int nozzleCount = nozzleLocations.Count();
            double? quarterLength = cylinder.Length / (2 * nozzleCount);
            for (int nozzleIndex = 0; nozzleIndex < nozzleLocations.Count(); nozzleIndex++)
            {
                NozzleLocation nozzleLocation = nozzleLocations[nozzleIndex];
                nozzleLocation.RefDistanceCalc = OptimizerMath.RoundEighthNearest((cylinder.DatumStart + (quarterLength * ((2 * nozzleIndex) + 1))));
            }
        }
        /// <summary>
        /// A head may be null when that end uses a flat cover, and then nothing is done.
        /// </summary>
        private void InitializeEllipticalHead(EllipticalHead head)
        {
            if (head == null)
            {
                return;
            }
            head.Material = this.Material;
            head.Lining = this.Lining.Clone();
            head.DesignPress = DesignPressure ?? 0;
            head.DesignTemp = DesignTemp;
            head.CorrosionAllowance = CorrosionAllowance;
            head.HeatExch = this.Vessel;
            head.TemaClass = ValmeDor.Calc.Enums.TemaClass.None;
            head.RadiographyHold = Radiography;
            //-----------
            Cylinder adjacentCylinder = (head.PartTo ?? head.PartFrom) as Cylinder;
            if (adjacentCylinder.ProductForm == ProductForm.Pipe)
            {
                head.OutsideDiameterCalculated = adjacentCylinder.BaseOutsideDiameter;
            }
            else
            {
                head.InsideDiameterCalculated = adjacentCylinder.InsideDiameter;
            }
            head.CalcWeight();
        }
        /// <summary>
        /// The flange is sized first. Its bolt and gasket loads (W, Wm1, Sb, Ab, G, hG) then feed
        /// the cover plate's code calculation, so the order cannot be swapped.
        /// </summary>
        private void CalcBoltedFlatCover(FlatCoverPlate cover, Flange flange, Cylinder cylinder)
        {
            if (cover == null || flange == null)
            {
                return;
            }

            flange.CorrosionAllowance = CorrosionAllowance;
            flange.HeatExch = this.Vessel;
            flange.Gasket.RibLengthFactor = 0;
            flange.DesignPress = DesignPressure ?? 0;
            flange.DesignTemp = DesignTemp ?? 0;
            flange.CylinderInsideDiameter = Cylinder.InsideDiameter;
            flange.Material = this.Material;
            flange.Lining = this.Lining.Clone();
            // The flange hub is matched to the cylinder's thickness, and its allowable stresses
            // come from that cylinder.
            flange.g0New_Mating_Part = cylinder.Thickness;
            flange.TemaClass = ValmeDor.Calc.Enums.TemaClass.None;
            flange.Sno = cylinder.AllowableStressDesign;
            flange.Sna = cylinder.AllowableStressAtm;

            // ANSI maps to the first flange design value, and any other body flange code to the
            // second.
            flange.FlangeDesignInput = (FlangeDesign)(this.BodyFlangeCode == FlangeCode.Ansi ? 0 : 1);
            flange.CalculateLoadsForAnsiFlanges = true;
            flange.FlangeTypeDefault = BodyFlangeType;
            flange.CalcAll();

            cover.HeatExch = this.Vessel;
            cover.Bolting = flange.Bolting;
            cover.Material = this.Material;
            cover.DesignPress = DesignPressure ?? 0;
            cover.DesignTemp = DesignTemp;
            cover.CorrosionAllowance = CorrosionAllowance;
            cover.ChanNomDiameter = Cylinder.InsideDiameter ?? 0;
            cover.Lining = this.Lining.Clone();
            cover.PurchaseTwoParts = false;
            cover.Tubepasses = 1;
            // The cover marks itself as near only when it is the near cover plate passed in.
            cover.IsLocatedOnNearHead = cover == this.NearCoverPlate;
            cover.Flange = flange;
            cover.CodeCalcs = new FlatCoverPlateCodeCalcs()
            {
                W = flange.CodeCalc.W,
                Wm1 = flange.CodeCalc.Wm1,
                Sb = flange.CodeCalc.Sb,
                Ab = flange.CodeCalc.Ab,
                G = flange.Gasket.G,
                hG = flange.CodeCalc.hG,
                Cover = cover,
            };
            cover.OutsideDiameter = flange.OutsideDiameter ?? 0;

            cover.GasketOD = flange.Gasket.OutsideDiameterContactFace ?? 0;
            // The flange and cover refer to each other, so calculations on either side can reach
            // the mating part.
            flange.FlatCoverPlate = cover;
            cover.CalcAll();
        }
        /// <summary>
        /// Sizes only the support type chosen in Initialize; the other support objects are null by
        /// then.
        /// </summary>
        internal void CalcWtSupports()
        {
            if (this.SupportType == VesselSupportType.Saddles)
            {
                // Bottom radial nozzles limit saddle height. Each one's reach below the kettle
                // bottom is taken, and the largest is rounded up to an eighth; with no such
                // nozzles the Max is null.
                var nozzlesAtBoom = this.Nozzles.Where(x => x.Orientation == NozzleOrientation.Radial && x.RadialPosition == NozzleRadialPosition.Bottom).ToList();
                double? kettleBottomRadius = (Cylinder.OutsideDiameter / 2) - Cylinder.CenterlineOffset;
                double? nozzleMaximumHeight = OptimizerMath.RoundEighthUp(nozzlesAtBoom.Max(x => x.HeightAboveVessel + (x.ParentCylinder?.OutsideDiameter / 2) - x.ParentCylinder?.CenterlineOffset - kettleBottomRadius));

                NearSaddle.Id = "near_saddle";
                // 30 is used only when the main cylinder has no base outside diameter.
                NearSaddle.VesselOD = Cylinder.BaseOutsideDiameter ?? 30;
                NearSaddle.WearPlateMaterial = this.Material;
                NearSaddle.HeatExch = this.Vessel;
                NearSaddle.Name = "Front saddle";
                // Saddles sit half an inside diameter in from each end; for example, a cylinder
                // span of 0–200 with an inside diameter of 40 puts them at 20 and 180.
                NearSaddle.RefDistanceCalc = Cylinder.DatumStart + (Cylinder.InsideDiameter / 2);
                NearSaddle.ParentCylinder = Cylinder;
                // The near saddle is fixed and the far one slides, which allows for the shell's
                // axial movement.
                NearSaddle.IsSliding = false;
                NearSaddle.IsFrontSaddle = true;
                NearSaddle.MaxNozzleHeight = nozzleMaximumHeight;
                NearSaddle.InsulationThickness = InsulationThickness;
                // The far saddle sits on the last cylinder of the assembly, falling back to the
                // main cylinder.
                var cylinder = this.AxialAssembly.OfType<Cylinder>().LastOrDefault() ?? Cylinder;
                FarSaddle.Id = "far_saddle";
                FarSaddle.VesselOD = Cylinder.BaseOutsideDiameter ?? 30;
                FarSaddle.WearPlateMaterial = this.Material;
                FarSaddle.HeatExch = this.Vessel;
                FarSaddle.Name = "Rear saddle";
                FarSaddle.RefDistanceCalc = cylinder.DatumEnd - (Cylinder.InsideDiameter / 2);
                FarSaddle.ParentCylinder = cylinder;
                FarSaddle.IsSliding = true;
                FarSaddle.IsFrontSaddle = false;
                FarSaddle.MaxNozzleHeight = nozzleMaximumHeight;
                FarSaddle.InsulationThickness = InsulationThickness;
                NearSaddle.CalcAll();
                FarSaddle.CalcAll();
            }
            if (SupportType == VesselSupportType.Lugs)
            {
                LugSupports.InsulationThickness = InsulationThickness;
                LugSupports.ParentCylinder = Cylinder;
                LugSupports.Id = "lug_supports";
                LugSupports.HeatExch = this.Vessel;
                // Lugs are sized for the hydrotest weight, which is taken as the heaviest case.
                LugSupports.VesselMaximumWeight = Vessel.HydrotestWeightPerExch;
                LugSupports.CalcAll();
            }
            if (SupportType == VesselSupportType.Skirt)
            {
                Skirt.Id = "skirt";
                Skirt.Name = "Skirt";
                Skirt.InsulationThickness = 0;
                Skirt.IsAllowedToHaveChildNozzles = false;
                Skirt.HeatExch = this.Vessel;
                // The skirt matches the near head's material and temperatures, or the main
                // cylinder's when there is no elliptical near head.
                Skirt.Material = NearEllipticalHead?.Material ?? Cylinder.Material;
                Skirt.DesignTemp = NearEllipticalHead?.DesignTemp ?? Cylinder.DesignTemp;
                Skirt.VacuumTemp = NearEllipticalHead?.VacuumTemp ?? Cylinder.VacuumTemp;
                Skirt.ProductFormCalc = Cylinder.ProductForm;
                Skirt.Lining = new Lining();
                Skirt.OutsideDiameterHold = NearEllipticalHead?.OutsideDiameter ?? Cylinder.OutsideDiameter;
                Skirt.ThicknessInput = Cylinder.Thickness;

                // Skirt height defaults to 1.5 times the shell outside diameter; for example, 48
                // gives 72, unless a support height is given.
                Skirt.LengthCalc =
                        SupportHeight ??
                        (Cylinder.OutsideDiameter * 1.5);

                Skirt.RadiographyHold = Enums.RadiographyRequirement.Spot;
                Skirt.AddRadiographyInformativeMessage = false;


                Skirt.CalcAll();
            }
        }

        //other
        internal void CalcHeatTreatWeightAndPaintArea()
        {
            // Program defaults to furnace heat treatment.
            if (this.HeatTreatmentMethod == HeatTreatmentMethod.Program)
            {
                HeatTreatmentMethod = HeatTreatmentMethod.Furnace;
            }
            // Paint area sums each included paintable part's single-part area times its count per
            // exchanger, with a null area counted as 0.
            PaintingSurfaceArea = this.Parts.Where(x => (x.IncludeInEstimate)).OfType<IPaintable>().Sum(x => (x.PaintingSurfaceAreaSinglePart ?? 0) * x.PartCountPerExch);
        }
        /// <summary>
        /// Rebuilds Parts from scratch in near-to-far order, followed by supports, nameplate,
        /// filler metals, nozzle parts, internals and rings. Parts added earlier by CalcNozzle are
        /// dropped unless listed here again.
        /// </summary>
        internal override void CreatePartList()
        {
            List<Part> tempPartList = new List<Part>()
            {
                this.Skirt,
                NearEllipticalHead,
                NearCoverPlate,
                NearCoverFlange?.Bolting,
                NearCoverFlange?.Gasket,
                NearCoverFlange,
            };
            tempPartList.AddRange(SectionParts);
            tempPartList.AddRange(new List<Part>()
            {
                FarCoverFlange,
                FarCoverFlange?.Gasket,
                FarCoverFlange?.Bolting,
                FarCoverPlate,
                FarEllipticalHead,
                NearSaddle,
                FarSaddle,
                LugSupports,
                NamePlate,
                WeldFillerMetal, 
                OverlayFillerMetal
            });
            tempPartList.AddRange(Nozzles.SelectMany(x => x.Parts));
            tempPartList.AddRange(ColumnInternals);
            tempPartList.AddRange(StiffeningRingGroups);
            this.Parts.Clear();
            // Absent parts, such as an unused flange, bolting, head or support, are filtered out
            // here as nulls.
            this.Parts.AddRange(tempPartList.Where(x => x != null), null);
        }    
    }
}
