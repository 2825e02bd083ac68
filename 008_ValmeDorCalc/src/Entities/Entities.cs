/*
 * Registers the entity prototypes for air coolers and shell-and-tube exchangers. It derives the
 * default master spreadsheets and default operations from those prototypes. Both registry
 * properties build a fresh list of new instances on every read, so callers may change what they
 * get without affecting later calls. Methods that take a HeatExchangerType handle only those two
 * types and throw InvalidOperationException for any other.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Static lookup point that the calculation code uses to find entity prototypes by exchanger
    /// type.
    /// </summary>
    public static class Entities
    {
        /// <summary>
        /// Each read builds new objects, so repeated reads in a loop rebuild the whole list every
        /// time.
        /// </summary>
        public static List<Entity> ShellTubeEntities
        {
            get
            {
                return new List<Entity>()
                {
                    new BundleEntity(),
                    new ConeEntity(),
                    new CylinderSectionEntity(),
                    new DishedOnlyHeadEntity(),
                    new EllipticalHeadEntity(),
                    new FlangeEntity(),
                    new FlangedJointEntity(),
                    new FlatCoverEntity(),
                    new FloatingHeadFlangeEntity(),
                    new FloatingHeadBackingRingEntity(),
                    new ImpingementPlatesEntity(),
                    new ImpingementRodsEntity(),
                    new LugSupportsEntity(),
                    new LongitudinalBafflesEntity(),
                    new ForgedNozzleEntity(),
                    new NozzleRepadEntity(),
                    new NozzleWeldEntity(),
                    new PlateComponentEntity(),
                    new SaddleEntity(),
                    new ShellTubeEntity(),
                    new TransverseBafflesEntity(),
                    new TubesheetEntity(),
                    new WeldEntity(),
                    new WeldOverlayEntity(),
                    new VesselEntity(),
					new StiffeningRingEntity(),
                    new TrayedSectionEntity(),
                    new PackedSectionEntity()
                };
            }
        }

        /// <summary>
        /// Same pattern as ShellTubeEntities: a new list of new instances is created on each read.
        /// </summary>
        public static List<Entity> AirCoolerEntities
        {
            get
            {
                return new List<Entity>()
                {
                    new UserDefinedAirCoolerBomItemEntity(),
                    new HeaderBoxTubeSheetEntity(),
                    new HeaderBoxPlugEntity(),
                    new HeaderBoxPlugSheetEntity(),
                    new HeaderBoxEndPlateEntity(),
                    new HeaderBoxTopBottomPlateEntity(),
                    new HeaderBoxPassPartitionPlateEntity(),
                    new HeaderBoxPerforatedStayPlateEntity(),
                    new AirCoolerTubeEntity(),
                    new HighFinsEntity(),
                    new BundleFrameEntity(),
                    new BundleShippingCoverEntity(),
                    new AirCoolerBundleEntity(),
                    new AirCoolerNozzleCylinderEntity(),
                    new AirCoolerNozzleFlangeEntity(),
                    new AirCoolerNozzleForging(),
                    new NozzleSwageEntity(),
                    new PlenumEntity(),
                    new SupportStructureEntity(),
                    new DriveSystemEntity(),
                    new FanGuardEntity(),
                    new FanRingEntity(),
                    new FanEntity(),
                    new MotorEntity(),
                    new HeaderSideWalkwayEntity(),
                    new HeaderWalkwayEntity(),
                    new MotorServiceWalkwayEntity(),
                    new CentralMotorServiceWalkwayEntity(),
                    new LadderEntity(),
                    new VibrationSwitchEntity(),
                    new HorizontalMountingBeamsEntity(),
                    new WeldFillerMetalEntity(),
                    new HeaderBoxPlugGasketEntity(),
                    new ExternalHotAirRecirculationStructureEntity(),
                    new HeatingCoilTubesAndHeadersEntity(),
                    new SpaceHeaterEntity(),
                    new TubeSpacerBarsEntity(),
                    new LouverActuatorEntity(),
                    new LouversEntity(),
                    new FullFloorEntity()
                };
            }
        }

        /// <summary>
        /// Creates one spreadsheet per entity prototype and sorts the result by master spreadsheet
        /// name. The result order does not follow the registry order.
        /// </summary>
        public static List<SpreadsheetCalc> GetDefaultMasterSpreadsheets(HeatExchangerType heatExchangerType)
        {
            if (heatExchangerType == HeatExchangerType.AirCooler)
            {
                return AirCoolerEntities.Select(x => x.NewSpreadsheetCalc()).OrderBy(x => x.MasterSpreadsheetName).ToList();
            }
            else if (heatExchangerType == HeatExchangerType.ShellTube)
            {
                return ShellTubeEntities.Select(x => x.NewSpreadsheetCalc()).OrderBy(x => x.MasterSpreadsheetName).ToList();
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        public static void AddSpreadsheetActivitiesFromOperations(List<SpreadsheetCalc> spreadsheetCalcs, List<Operation> operations)
        {
            foreach (var spreadsheetCalc in spreadsheetCalcs)
            {
                // Matching uses the exact runtime type, so an operation whose entity is a subclass
                // of the spreadsheet's entity type does not match.
                var matchingOperations = operations.Where(x => x.Entity.GetType() == spreadsheetCalc.Entity.GetType());
                foreach (var operation in matchingOperations)
                {
                }
            }
        }

        /// <summary>
        /// Returns the same freshly built list that the matching property produces.
        /// </summary>
        public static List<Entity> GetEntities(HeatExchangerType heatExchangerType)
        {
            if (heatExchangerType == HeatExchangerType.AirCooler)
            {
                return AirCoolerEntities;
            }
            else if (heatExchangerType == HeatExchangerType.ShellTube)
            {
                return ShellTubeEntities;
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Combines both registries into one list.
        /// </summary>
        public static List<Entity> GetAllEntities()
        {
            var entities = new List<Entity>();
            entities.AddRange(AirCoolerEntities);
            entities.AddRange(ShellTubeEntities);
            // Keeps only the first instance of each runtime type. Air cooler entities are added
            // first, so for any type in both lists the air cooler instance is kept. Groups come
            // out in order of first appearance.
            return entities.GroupBy(x => x.GetType()).Select(x => x.First()).ToList();
        }

        /// <summary>
        /// Flattens every prototype's DefaultOperations in registry order. Each prototype builds
        /// its own operation objects, so the returned operations are new on each call.
        /// </summary>
        public static List<Operation> GetDefaultOperations(HeatExchangerType heatExchangerType)
        {
            if (heatExchangerType == HeatExchangerType.AirCooler)
            {
                return AirCoolerEntities.SelectMany(x => x.DefaultOperations).ToList();
            }
            else if (heatExchangerType == HeatExchangerType.ShellTube)
            {
                return ShellTubeEntities.SelectMany(x => x.DefaultOperations).ToList();
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Same result as GetDefaultOperations for AirCooler, without the type check.
        /// </summary>
        public static List<Operation> GetDefaultAirCoolerOperations()
        {
            return AirCoolerEntities.SelectMany(x => x.DefaultOperations).ToList();
        }

        /// <summary>
        /// Same result as GetDefaultOperations for ShellTube, without the type check.
        /// </summary>
        public static List<Operation> GetDefaultShellTubeOperations()
        {
            return ShellTubeEntities.SelectMany(x => x.DefaultOperations).ToList();
        }
    }
}
