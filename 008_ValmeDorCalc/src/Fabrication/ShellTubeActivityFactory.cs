/*
 * Turns a shell-and-tube exchanger or a vessel into priced labor activities. GenerateActivities
 * walks the shop's operations in order, and for each one picks the parts, welds or overlays that
 * match the operation's entity kind and type flags. For each match it builds a fresh entity
 * holding that item and its P-number group, then passes it to CreateActivity. CreateActivity loads
 * the entity's parameters into the inherited formula engine, checks the optional condition formula
 * and evaluates the main formula. It then adds the activity both to a part assembly and to the
 * exchanger. Each constructor sets only one of shellTube or vessel, and several branches, plus
 * GetAssemblyForPart, depend on which one is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Relies on the HeatExchanger, ShopConfiguration and _formulaEngine members it inherits from
    /// ExchActivityFactoryBase; the constructors set the first two.
    /// </summary>
    internal class ShellTubeActivityFactory : ExchActivityFactoryBase
    {
        /// <summary>
        /// Exactly one of these two fields is non-null per instance, chosen by the constructor
        /// used; null checks on them decide which equipment-specific branches run.
        /// </summary>
        private readonly ShellTube shellTube = null;
        private readonly Vessel vessel = null;

        /// <summary>
        /// Reads the shell-and-tube shop configuration from the exchanger's shop site, and puts in
        /// the tuned default P-factor groups only when the configuration has none, so groups that
        /// are already configured are kept.
        /// </summary>
        public ShellTubeActivityFactory(ShellTube shellTube)
        {
            this.shellTube = shellTube;
            this.HeatExchanger = shellTube;

            ShopConfiguration = shellTube.ShopSite.ShellTubeShopConfiguration;
            ShopConfiguration.PFactorGroups =
                ShopConfiguration.PFactorGroups ?? DefaultPFactors.TunedPFactorGroups;
        }

        /// <summary>
        /// A vessel also takes the shop site's ShellTubeShopConfiguration, so vessels and
        /// shell-and-tube units share one configuration source and the same P-factor default.
        /// </summary>
        public ShellTubeActivityFactory(Vessel vessel)
        {
            this.vessel = vessel;
            this.HeatExchanger = vessel;

            ShopConfiguration = vessel.ShopSite.ShellTubeShopConfiguration;
            ShopConfiguration.PFactorGroups =
                ShopConfiguration.PFactorGroups ?? DefaultPFactors.TunedPFactorGroups;
        }

        /// <summary>
        /// Produces activities for every configured operation; it does nothing once the calculation
        /// is cancelled. The entity-kind tests are separate ifs, not else-ifs, so an operation
        /// whose entity fits several of them would run each matching branch. Activities are
        /// appended in operation order.
        /// </summary>
        internal void GenerateActivities()
        {
            if (HeatExchanger.Messages.IsCalcCancelled)
                return;

            // Falls back to the built-in shell-and-tube operation list when the shop has not
            // configured its own, even for a vessel.
            List<Operation> operations = ShopConfiguration.Operations
                                         ?? Entities.Entities.GetDefaultOperations(HeatExchangerType.ShellTube);

            foreach (Operation operation in operations)
            {
                // A flanged-joint operation can cover body joints, nozzle joints, or both,
                // depending on which flags its Types value has set.
                if (operation.Entity is FlangedJointEntity bolting)
                {
                    #region Shell Tube Flange Joints

                    // Body joints give one activity per Bolting part, with the bolting itself as
                    // the part.
                    if (bolting.Types.HasFlag(FlangedAssemblyTypes.BodyFlangedJoint))
                    {
                        foreach (Bolting b in HeatExchanger.Parts.OfType<Bolting>())
                        {
                            FlangedJointEntity entity = new FlangedJointEntity() { Bolting = b };
                            CreateActivity(entity, operation, b);
                        }
                    }

                    #endregion

                    #region Nozzle Flange Joints

                    // Gathers nozzles from the channel, the shell, the front tubesheet and, when
                    // present, the rear tubesheet, or from the vessel assembly. The list is built
                    // even when the nozzle flag is off.
                    List<Nozzle> nozzles = new List<Nozzle>();
                    if (shellTube != null)
                    {
                        nozzles.AddRange(shellTube.ChannelAssembly.Nozzles);
                        nozzles.AddRange(shellTube.ShellAssembly.Nozzles);
                        nozzles.AddRange(shellTube.Bundle.FrontTubesheet.Nozzles);
                        if (shellTube.Bundle.RearTubesheet != null)
                            nozzles.AddRange(shellTube.Bundle.RearTubesheet.Nozzles);
                    }
                    if (vessel != null)
                        nozzles.AddRange(vessel.Assembly.Nozzles);

                    // Nozzles without a flange are dropped because the loop below reads
                    // nozzle.Flange.Bolting.
                    nozzles.RemoveAll(x => x.Flange == null);

                    if (bolting.Types.HasFlag(FlangedAssemblyTypes.NozzleFlangedJoint))
                    {
                        foreach (Nozzle nozzle in nozzles)
                        {
                            var entity = new FlangedJointEntity() { Bolting = nozzle.Flange.Bolting };
                            // One activity per flanged nozzle, with quantity QuantityPerExch, so
                            // identical nozzles are counted as one activity with a higher quantity
                            // rather than as repeated activities.
                            CreateActivity(entity, operation, nozzle.Flange, null, nozzle.QuantityPerExch);
                        }
                    }

                    #endregion
                }
                // Each weld overlay whose Type is among the operation's flags gets an activity
                // with no part. It is attached to the assembly of the overlay's first part, so
                // each matching overlay must have at least one part.
                if (operation.Entity is WeldOverlayEntity weldOverlayEntity)
                {
                    foreach (WeldOverlay weldOverlay in HeatExchanger.WeldOverlays)
                    {
                        if (weldOverlayEntity.Types.HasFlag(weldOverlay.Type))
                        {
                            var entity = new WeldOverlayEntity()
                            {
                                WeldOverlay = weldOverlay,
                                PFactorGroup = GetPNumberGroup(weldOverlay.Lining.Material.Pnumber)
                            };
                            CreateActivity(entity, operation, null, weldOverlay.Parts[0].PartAssembly);
                        }
                    }
                }
                // Each flag matches only nozzles of the corresponding NozzleType. For example,
                // with Types set to LongWeldNeck and HeavyBarrel, a HeavyBarrel nozzle matches and
                // an EqualBarrel nozzle is skipped.
                if (operation.Entity is ForgedNozzleEntity forgedNozzle)
                {
                    foreach (ForgedNozzle nozzle in HeatExchanger.Parts.OfType<ForgedNozzle>())
                    {
                        if ((forgedNozzle.Types.HasFlag(NozzleForgingEntityTypes.LongWeldNeck)
                             && nozzle.Nozzle.NozzleType == NozzleType.LongWeldNeck)
                            || (forgedNozzle.Types.HasFlag(NozzleForgingEntityTypes.EqualBarrel)
                                && nozzle.Nozzle.NozzleType == NozzleType.EqualBarrel)
                            || (forgedNozzle.Types.HasFlag(NozzleForgingEntityTypes.HeavyBarrel)
                                && nozzle.Nozzle.NozzleType == NozzleType.HeavyBarrel)
                            || (forgedNozzle.Types.HasFlag(NozzleForgingEntityTypes.I1Barrel)
                                && nozzle.Nozzle.NozzleType == NozzleType.I1Barrel)
                            || (forgedNozzle.Types.HasFlag(NozzleForgingEntityTypes.I2Barrel)
                                && nozzle.Nozzle.NozzleType == NozzleType.I2Barrel)
                            || (forgedNozzle.Types.HasFlag(NozzleForgingEntityTypes.I3Barrel)
                                && nozzle.Nozzle.NozzleType == NozzleType.I3Barrel)
                           )
                        {
                            var entity = new ForgedNozzleEntity()
                            {
                                ForgedNozzle = nozzle,
                                PFactorGroup = GetPNumberGroup(nozzle.Pnumber)
                            };
                            // A forged nozzle with no per-exchanger count is counted once.
                            CreateActivity(entity, operation, nozzle, null, nozzle.PartCountPerExch ?? 1);
                        }
                    }
                }
                if (operation.Entity is PlateComponentEntity plateComponent)
                {
                    #region Cone, Tubesheet, Flat Cover, Transverse Baffle, Longitudinal Baffle, Impingement Plate

                    // Only plate-form components are considered; a component is matched by its
                    // runtime class against the corresponding flag.
                    foreach (IPlateComponent component in HeatExchanger.Parts.OfType<IPlateComponent>()
                        .Where(x => x.ProductForm == ProductForm.Plate))
                    {
                        if ((plateComponent.Types.HasFlag(PlateComponentTypes.PlateCone) &&
                             component as Cone != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.PlateTubesheet) &&
                                component as TubeSheet != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.PlateFlatChannelCover) &&
                                component as FlatCoverPlate != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.TransverseBaffle) &&
                                component as TransverseBaffles != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.LongitudinalBaffle) &&
                                component as LongitudinalBaffles != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.PassParitionPlates) &&
                                component as PassPartitionPlates != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.NozzleReinforcingPad) &&
                                component as NozzleRepad != null)
                            || (plateComponent.Types.HasFlag(PlateComponentTypes.ImpingementPlate) &&
                                component as ImpingementPlate != null))
                        {
                            var entity = new PlateComponentEntity()
                            {
                                PlateComponent = component,
                                PFactorGroup = GetPNumberGroup(component.Pnumber)
                            };
                            // The component is passed as a Part, and its assembly is found by
                            // GetAssemblyForPart.
                            CreateActivity(entity, operation, component as Part);
                        }
                    }

                    #endregion

                    // Cylinder sections are not taken from Parts directly; they are reached
                    // through plate-form cylinders, one activity per section.
                    if (plateComponent.Types.HasFlag(PlateComponentTypes.PlateCylinderSection))
                    {
                        IEnumerable<CylinderSection> sections = HeatExchanger.Parts.OfType<Cylinder>()
                            .Where(x => x.ProductForm == ProductForm.Plate)
                            .SelectMany(x => x.CylinderSections);

                        foreach (CylinderSection section in sections)
                        {
                            var entity = new PlateComponentEntity()
                            {
                                PlateComponent = section,
                                PFactorGroup = GetPNumberGroup(section.Pnumber)
                            };
                            CreateActivity(entity, operation, section);
                        }
                    }
                }
                // Every floating head flange gets an activity, with no further type filtering.
                if (operation.Entity is FloatingHeadFlangeEntity)
                {
                    #region Floating Head Flange

                    foreach (FloatingHeadFlange flange in HeatExchanger.Parts.OfType<FloatingHeadFlange>())
                    {
                        var entity = new FloatingHeadFlangeEntity()
                        {
                            Flange = flange,
                            PFactorGroup = GetPNumberGroup(flange.Pnumber)
                        };
                        CreateActivity(entity, operation, flange);
                    }

                    #endregion
                }
                if (operation.Entity is ImpingementRodsEntity)
                {
                    #region Impingement Rods

                    // The P-number for impingement rods and plates comes from their Material, not
                    // from the part itself.
                    foreach (ImpingementRods impingementRods in HeatExchanger.Parts.OfType<ImpingementRods>())
                    {
                        var entity = new ImpingementRodsEntity()
                        {
                            ImpingementRods = impingementRods,
                            PFactorGroup = GetPNumberGroup(impingementRods.Material.Pnumber)
                        };
                        CreateActivity(entity, operation, impingementRods);
                    }

                    #endregion
                }
                if (operation.Entity is ImpingementPlatesEntity)
                {
                    #region Impingement Plates

                    foreach (ImpingementPlate impingementPlate in HeatExchanger.Parts.OfType<ImpingementPlate>())
                    {
                        var entity = new ImpingementPlatesEntity()
                        {
                            ImpingementPlate = impingementPlate,
                            PFactorGroup = GetPNumberGroup(impingementPlate.Material.Pnumber)
                        };
                        CreateActivity(entity, operation, impingementPlate);
                    }

                    #endregion
                }
                // Dished-only heads, elliptical heads and floating head backing rings follow the
                // same pattern: one activity per part of that class, grouped by the part's own
                // P-number.
                if (operation.Entity is DishedOnlyHeadEntity)
                {
                    foreach (DishedOnlyHead head in HeatExchanger.Parts.OfType<DishedOnlyHead>())
                    {
                        var entity = new DishedOnlyHeadEntity()
                        {
                            DishedOnlyHead = head,
                            PFactorGroup = GetPNumberGroup(head.Pnumber)
                        };
                        CreateActivity(entity, operation, head);
                    }
                }
                if (operation.Entity is EllipticalHeadEntity)
                {
                    foreach (EllipticalHead head in HeatExchanger.Parts.OfType<EllipticalHead>())
                    {
                        var entity = new EllipticalHeadEntity()
                        {
                            EllipticalHead = head,
                            PFactorGroup = GetPNumberGroup(head.Pnumber)
                        };
                        CreateActivity(entity, operation, head);
                    }
                }
                if (operation.Entity is FloatingHeadBackingRingEntity)
                {
                    foreach (FloatingHeadBackingRing flange in HeatExchanger.Parts.OfType<FloatingHeadBackingRing>())
                    {
                        var entity = new FloatingHeadBackingRingEntity()
                        {
                            Flange = flange, PFactorGroup = GetPNumberGroup(flange.Pnumber)
                        };
                        CreateActivity(entity, operation, flange);
                    }
                }
                // The saddle entity also carries the cylinder it sits on, and takes its P-factor
                // group from the wear plate material.
                if (operation.Entity is SaddleEntity)
                {
                    foreach (Saddle saddle in HeatExchanger.Parts.OfType<Saddle>())
                    {
                        var entity = new SaddleEntity()
                        {
                            Saddle = saddle,
                            Cylinder = saddle.ParentCylinder,
                            PFactorGroup = GetPNumberGroup(saddle.WearPlateMaterial.Pnumber)
                        };
                        CreateActivity(entity, operation, saddle);
                    }
                }
                // Longitudinal baffles handled here get their own entity, separate from the
                // plate-component branch, which may also cover them under a different operation.
                if (operation.Entity is LongitudinalBafflesEntity)
                {
                    foreach (LongitudinalBaffles item in HeatExchanger.Parts.OfType<LongitudinalBaffles>())
                    {
                        var entity = new LongitudinalBafflesEntity()
                        {
                            Baffles = item, PFactorGroup = GetPNumberGroup(item.Pnumber)
                        };
                        CreateActivity(entity, operation, item);
                    }
                }
                if (operation.Entity is LugSupportsEntity)
                {
                    // Lug supports get no P-factor group, only the lug itself.
                    foreach (LugSupport lug in HeatExchanger.Parts.OfType<LugSupport>())
                    {
                        var entity = new LugSupportsEntity() { Lug = lug };
                        CreateActivity(entity, operation, lug);
                    }
                }
                if (operation.Entity is FlangeEntity flangeEntity)
                {
                    foreach (Flange flange in HeatExchanger.Parts.OfType<Flange>())
                    {
                        // Flanges fall into a two-by-two split: ANSI or custom, and weld neck or
                        // anything else, which counts as a ring flange. For example, a non-ANSI
                        // flange whose FlangeType is not WeldNeck needs the CustomRingFlange flag.
                        if ((flange.IsAnsiFlange && flange.FlangeType == FlangeType.WeldNeck &&
                             flangeEntity.Types.HasFlag(FlangeEntityTypes.ANSIWeldNeckFlange)) ||
                            (flange.IsAnsiFlange && flange.FlangeType != FlangeType.WeldNeck &&
                             flangeEntity.Types.HasFlag(FlangeEntityTypes.ANSIRingFlange)) ||
                            (!flange.IsAnsiFlange && flange.FlangeType == FlangeType.WeldNeck &&
                             flangeEntity.Types.HasFlag(FlangeEntityTypes.CustomWeldNeckFlange)) ||
                            (!flange.IsAnsiFlange && flange.FlangeType != FlangeType.WeldNeck &&
                             flangeEntity.Types.HasFlag(FlangeEntityTypes.CustomRingFlange)))
                        {
                            var entity = new FlangeEntity()
                            {
                                Flange = flange,
                                PFactorGroup = GetPNumberGroup(flange.Pnumber)
                            };
                            // Like forged nozzles, a flange with no per-exchanger count is counted
                            // once.
                            CreateActivity(entity, operation, flange, null, flange.PartCountPerExch ?? 1);
                        }
                    }
                }
                if (operation.Entity is FlatCoverEntity)
                {
                    foreach (FlatCoverPlate plate in HeatExchanger.Parts.OfType<FlatCoverPlate>())
                    {
                        var entity = new FlatCoverEntity()
                        {
                            FlatCoverPlate = plate,
                            PFactorGroup = GetPNumberGroup(plate.Pnumber)
                        };
                        CreateActivity(entity, operation, plate);
                    }
                }
                // A vessel operation gives a single activity for the whole vessel, attached to its
                // assembly. The heat treatment factor is the largest factor among the groups of
                // the distinct seam-weld P-numbers, or 1 when there are no seam welds. For
                // example, if the welds map to groups with factors 1.0 and 1.25, the entity gets
                // 1.25.
                if (vessel != null && operation.Entity is VesselEntity)
                {
                    var entity = new VesselEntity() { Vessel = vessel };
                    List<double> heatTreatmentFactorList = HeatExchanger.Welds.OfType<SeamWeld>().Select(x => x.PNumber)
                        .Distinct().Select(x => GetPNumberGroup(x).HeatTreatmentFactor).ToList();
                    entity.heat_treatment_factor =
                        heatTreatmentFactorList.Count == 0 ? 1 : heatTreatmentFactorList.Max();
                    CreateActivity(entity, operation, null, vessel.Assembly);
                }
                // Same heat treatment factor rule as the vessel branch, but the single activity
                // goes on the shell-and-tube's primary assembly.
                if (shellTube != null && operation.Entity is ShellTubeEntity)
                {
                    var entity = new ShellTubeEntity() { ShellTube = shellTube };

                    List<double> heatTreatmentFactorList = HeatExchanger.Welds.OfType<SeamWeld>().Select(x => x.PNumber)
                        .Distinct().Select(x => GetPNumberGroup(x).HeatTreatmentFactor).ToList();
                    entity.heat_treatment_factor =
                        heatTreatmentFactorList.Count == 0 ? 1 : heatTreatmentFactorList.Max();
                    CreateActivity(entity, operation, null, shellTube.PrimaryAssembly);
                }

                if (shellTube != null && operation.Entity is TubesheetEntity)
                {
                    #region Tubesheet

                    // Every tubesheet entity carries the bundle's tubes alongside the tubesheet,
                    // so one operation can use both tube and tubesheet data.
                    foreach (TubeSheet item in HeatExchanger.Parts.OfType<TubeSheet>())
                    {
                        var entity = new TubesheetEntity()
                        {
                            Tubes = shellTube.Bundle.Tubes,
                            TubeSheet = item,
                            PFactorGroup = GetPNumberGroup(item.Pnumber)
                        };
                        CreateActivity(entity, operation, item);
                    }

                    #endregion
                }

                // Bundle work is skipped when the scope is a new channel, a new shell, or both; in
                // any other scope one activity is attached to the bundle itself.
                if (shellTube != null && operation.Entity is BundleEntity bundle_entity
                                      && shellTube.Scope != ShellTubeFabricationScope.NewChannel
                                      && shellTube.Scope != ShellTubeFabricationScope.NewShell
                                      && shellTube.Scope != ShellTubeFabricationScope.NewShellAndChannel)
                {
                    #region Bundle

                    var entity = new BundleEntity()
                    {
                        Bundle = shellTube.Bundle,
                        ShellTube = shellTube,
                        TubeWelds = shellTube.Welds.OfType<TubeWelds>().FirstOrDefault(),
                        PFactorGroup = GetPNumberGroup(shellTube.Bundle.Tubes.Pnumber),
                        BafflePFactorGroup = GetPNumberGroup(shellTube.Bundle.TransverseBaffles.Pnumber)
                    };
                    CreateActivity(entity, operation, null, shellTube.Bundle);

                    #endregion
                }

                if (shellTube != null && operation.Entity is TransverseBafflesEntity baffles_entity)
                {
                    #region Transverse Baffles

                    // Transverse baffles are only costed when the per-exchanger count is above
                    // zero; at most one activity results, because the bundle has a single baffle
                    // set.
                    if (shellTube.Bundle.TransverseBaffles.PartCountPerExch > 0)
                    {
                        BaffleType bt = shellTube.Bundle.TransverseBaffles.BaffleType;

                        // Each flag matches only the bundle's own BaffleType, in the same way as
                        // the forged-nozzle and flange filters.
                        if (baffles_entity.Types.HasFlag(BaffleEntityTypes.DoubleSegmental) &&
                            bt == BaffleType.DoubleSegmental
                            || baffles_entity.Types.HasFlag(BaffleEntityTypes.SingleSegmental) &&
                            bt == BaffleType.SingleSegmental
                            || baffles_entity.Types.HasFlag(BaffleEntityTypes.NoTubesInWindow) &&
                            bt == BaffleType.NoTubesInWindow
                            || baffles_entity.Types.HasFlag(BaffleEntityTypes.FullSupports) &&
                            bt == BaffleType.FullSupports
                            || baffles_entity.Types.HasFlag(BaffleEntityTypes.Helical) &&
                            bt == BaffleType.Helical)
                        {
                            var entity = new TransverseBafflesEntity()
                            {
                                Bundle = shellTube.Bundle,
                                Baffles = shellTube.Bundle.TransverseBaffles,
                                PFactorGroup = GetPNumberGroup(shellTube.Bundle.TransverseBaffles.Pnumber)
                            };
                            CreateActivity(entity, operation, shellTube.Bundle.TransverseBaffles);
                        }
                    }

                    #endregion
                }

                if (operation.Entity is WeldEntity)
                {
                    #region Any Weld

                    // Each seam weld whose Type is among the operation's flags gives one activity
                    // on the weld's part, with the weld's Count as its quantity; CreateActivity
                    // then adds the weld's secondary part.
                    foreach (SeamWeld weld in HeatExchanger.Welds.OfType<SeamWeld>())
                    {
                        // The cast gives the same object on every pass; it reads the operation's
                        // flags, while a new WeldEntity below carries the specific weld.
                        var entity = (WeldEntity) operation.Entity;
                        if (entity.Types.HasFlag(weld.Type))
                        {
                            var activityEntity = new WeldEntity()
                            {
                                Weld = weld,
                                PFactorGroup = GetPNumberGroup(weld.PNumber),
                            };
                            CreateActivity(activityEntity, operation, weld.Part, null, weld.Count);
                        }
                    }

                    #endregion
                }

                if (operation.Entity is NozzleWeldEntity)
                {
                    #region Nozzle Weld

                    foreach (NozzleWeld weld in HeatExchanger.Welds.OfType<NozzleWeld>())
                    {
                        if (((NozzleWeldEntity) operation.Entity).Types.HasFlag(weld.Type))
                        {
                            // VesselPFactorGroup uses the P-number of the part the nozzle is
                            // welded to, and falls back to the weld's own P-number when there is
                            // no such parent part.
                            var entity = new NozzleWeldEntity()
                            {
                                NozzleWeld = weld,
                                Nozzle = weld.Nozzle,
                                PFactorGroup = GetPNumberGroup(weld.PNumber),
                                VesselPFactorGroup =
                                    GetPNumberGroup(weld.Nozzle.WeldedParentPart?.Pnumber ?? weld.PNumber),
                            };
                            CreateActivity(entity, operation, weld.Part, null, weld.Count);
                        }
                    }

                    #endregion
                }

                if (operation.Entity is NozzleRepadEntity)
                {
                    #region Nozzle Repad

                    foreach (NozzleRepad repad in HeatExchanger.Parts.OfType<NozzleRepad>())
                    {
                        var entity = new NozzleRepadEntity()
                        {
                            Repad = repad, PFactorGroup = GetPNumberGroup(repad.Pnumber)
                        };
                        // A repad without a per-exchanger count defaults to 1, as other parts do.
                        CreateActivity(entity, operation, repad, null, repad.PartCountPerExch ?? 1);
                    }

                    #endregion
                }

                if (operation.Entity is CylinderSectionEntity cylinderSectionEntity)
                {
                    #region Cylinder Section

                    // Unlike the plate-component branch, this takes sections of every cylinder and
                    // filters each section's product form by the Plate and Pipe flags.
                    IEnumerable<CylinderSection> sections = HeatExchanger.Parts.OfType<Cylinder>()
                        .SelectMany(x => x.CylinderSections);

                    foreach (CylinderSection section in sections)
                    {
                        if ((cylinderSectionEntity.Types.HasFlag(CylinderSectionEntityTypes.Plate) &&
                             section.ProductForm == ProductForm.Plate)
                            || (cylinderSectionEntity.Types.HasFlag(CylinderSectionEntityTypes.Pipe) &&
                                section.ProductForm == ProductForm.Pipe))
                        {
                            var entity = new CylinderSectionEntity()
                            {
                                Cylinder = section.Cylinder,
                                CylinderSection = section,
                                PFactorGroup = GetPNumberGroup(section.Pnumber)
                            };
                            // Quantity comes from the owning cylinder's per-exchanger count
                            // (default 1), not from the section.
                            CreateActivity(entity, operation, section, null, section.Cylinder.PartCountPerExch ?? 1);
                        }
                    }

                    #endregion
                }

                if (operation.Entity is StiffeningRingEntity)
                {
                    #region Stiffening Ring

                    // Each ring location in every stiffening ring group gives one activity,
                    // charged against the group as its part.
                    IEnumerable<StiffeningRing> rings = HeatExchanger.Parts.OfType<StiffeningRingGroup>()
                        .SelectMany(x => x.Locations);

                    foreach (StiffeningRing ring in rings)
                    {
                        var entity = new StiffeningRingEntity()
                        {
                            Ring = ring,
                            PFactorGroup = GetPNumberGroup(ring.StiffeningRingGroup?.Pnumber),
                        };
                        CreateActivity(entity, operation, ring.StiffeningRingGroup);
                    }

                    #endregion
                }

                if (operation.Entity is ConeEntity)
                {
                    foreach (Cone cone in HeatExchanger.Parts.OfType<Cone>())
                    {
                        // Cones get their own entity as well; a plate cone can also produce an
                        // activity through the plate-component branch under a different operation.
                        var entity = new ConeEntity() { Cone = cone, PFactorGroup = GetPNumberGroup(cone.Pnumber) };
                        CreateActivity(entity, operation, cone);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the assembly an activity is filed under. Sections are first swapped for their
        /// cylinder, since the cylinder is what the assemblies hold. For shell-and-tube, the
        /// bundle, channel and shell are searched in that order, with the primary assembly as
        /// fallback; a vessel always uses its single assembly.
        /// </summary>
        private PartAssembly GetAssemblyForPart(Part part)
        {
            if (part is CylinderSection section)
                part = section.Cylinder;

            if (shellTube != null)
            {
                if (shellTube.Bundle.Parts.Contains(part))
                    return shellTube.Bundle;
                if (shellTube.ChannelAssembly.Parts.Contains(part))
                    return shellTube.ChannelAssembly;
                if (shellTube.ShellAssembly.Parts.Contains(part))
                    return shellTube.ShellAssembly;

                return shellTube.PrimaryAssembly;
            }
            else
            {

                return vessel.Assembly;
            }
        }

        /// <summary>
        /// Builds and files one activity. The entity's parameters are added to the formula engine
        /// before either formula is evaluated, because evaluation reads them. An explicit
        /// partAssembly overrides the lookup by part, and identicalActivities becomes the result
        /// Quantity.
        /// </summary>
        internal void CreateActivity(Entities.Entity entity,
                                     Operation operation,
                                     Part part = null,
                                     PartAssembly partAssembly = null,
                                     int identicalActivities = 1)
        {
            // The entity generates its parameters in the shop's formula unit system, so this must
            // be set before GenerateFormulaParameters.
            entity.FormulaUnitSystem = ShopConfiguration.FormulaUnitSystem;
            _formulaEngine.AddParameters(entity.GenerateFormulaParameters(false));

            string formulaErrorDescription = null;

            if (!string.IsNullOrEmpty(operation.ConditionFormula))
            {
                // A condition error is remembered and does not stop the activity, a value of
                // exactly 0 ends the call without an activity, and any other value lets it go on.
                FormulaResult formulaResultCondition = _formulaEngine.Evaluate(operation, false);
                if (formulaResultCondition.IsError)
                    formulaErrorDescription = formulaResultCondition.ErrorDescription;
                else if (formulaResultCondition.Value == 0)
                    return;
            }

            // The main formula is evaluated even when the condition failed, so that an activity
            // still appears, but carries the condition's error instead.
            FormulaResult formulaResult = _formulaEngine.Evaluate(operation, true);

            if (formulaErrorDescription != null)
            {
                formulaResult.IsError = true;
                formulaResult.ErrorDescription = formulaErrorDescription;
            }

            // Disabled operations and parts excluded from the estimate give no activity, even
            // though both formulas have already been evaluated by this point.
            if (!operation.IsEnabled || (part != null && !part.IncludeInEstimate))
                return;

            partAssembly = partAssembly ?? GetAssemblyForPart(part);

            // The primary part may be null here; nulls in Parts are removed once all the weld and
            // overlay parts have been added.
            var activity = new Activity()
            {
                Parts = { part },
                OperationResult = new OperationResult()
                {
                    FormulaResult = formulaResult,
                    Operation = operation,
                    Quantity = identicalActivities,
                    Entity = entity
                }
            };

            // Weld activities also list the weld's secondary part and keep a link to the weld,
            // while overlay activities list every part the overlay covers.
            if (entity is WeldEntity weldEntity)
            {
                activity.Parts.Add(weldEntity.Weld.SecondaryPart as Part);
                activity.Weld = weldEntity.Weld;
            }
            else if (entity is NozzleWeldEntity nozzleWeldEntity)
            {
                activity.Parts.Add(nozzleWeldEntity.NozzleWeld.SecondaryPart as Part);
                activity.Weld = nozzleWeldEntity.NozzleWeld;
            }
            else if (entity is WeldOverlayEntity weldOverlayEntity)
            {
                activity.WeldOverlay = weldOverlayEntity.WeldOverlay;
                activity.Parts.AddRange(weldOverlayEntity.WeldOverlay.Parts);
            }

            activity.Parts.RemoveAll(x => x == null);

            // An error leaves the calculated hours or price null instead of a number. For cost
            // results the value is divided by the shop's conversion rate from USD: for example, a
            // value of 500 with a rate of 0.5 gives 1000.
            if (operation.ResultType == LaborResultType.Hours)
                activity.LaborHoursCalculated = formulaResult.IsError
                    ? new double?()
                    : activity.OperationResult.Value;
            if (operation.ResultType == LaborResultType.Cost)
                activity.PriceSubcontractCalculated = formulaResult.IsError
                    ? new double?()
                    : activity.OperationResult.Value / ShopConfiguration.FormulaCurrencyConvRateFromUSD;

            // The activity is recorded twice, in its assembly's list and in the exchanger's
            // overall list; both must be kept in step if this changes.
            activity.PartAssembly = partAssembly;
            partAssembly.Activities.Add(activity);
            HeatExchanger.Activities.Add(activity);
        }

        /// <summary>
        /// Every P-factor group lookup in this class goes through the shop configuration, which
        /// receives the P-number string unchanged, null included.
        /// </summary>
        internal PFactorGroup GetPNumberGroup(string pNumber)
        {
            return ShopConfiguration.GetPNumberGroup(pNumber);
        }
    }
}
