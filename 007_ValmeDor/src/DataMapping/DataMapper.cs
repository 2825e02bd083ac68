/*
 * Copies user input from the view models into the calculation objects for a heat exchanger before
 * its costs are worked out. SetExchInput fills the exchanger-wide settings, shop rates,
 * installation options, operating events, parts, activities and installation items, and reads
 * project-wide flags from IocContainer. It dereferences the MatSet, ShopViewModel and
 * PlantSiteViewModel fields, so these must be assigned before it runs. SetNozzleInput,
 * MapPipelineInput, ProjectToCalcDistributors and SetShellTubeInputParts add nozzles, pipelines,
 * distribution belts and flexible shell elements, branching on whether the exchanger is a
 * shell-and-tube, an air cooler or a vessel. Enum text is parsed through GetEnumValue together
 * with the exchanger's design message list, and many nullable inputs fall back to fixed defaults.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.MiddleTier;
using ValmeDor.Repository;
using ValmeDor.ViewModels;
using NLog;
using System;
using System.Linq;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        /// <summary>
        /// Material set used to resolve material inputs for tubes, tube inserts and pipelines.
        /// Every mapping call that needs a material reads it, so it must be assigned first.
        /// </summary>
        internal MaterialSetViewModel MatSet;
        /// <summary>
        /// Source for the plant site data, which is copied onto the exchanger's PlantSite at the
        /// end of SetExchInput.
        /// </summary>
        internal PlantSiteViewModel PlantSiteViewModel;
        /// <summary>
        /// Shop the exchanger is costed at. It supplies the location name, the equipment rates and
        /// the air cooler workbook check, so a null value makes SetExchInput throw.
        /// </summary>
        internal ShopViewModel ShopViewModel;
        internal ShellTubeShopConfiguration ShellTubeShopConfiguration;
        internal AirCoolerShopConfiguration AirCoolerShopConfiguration;

        /// <summary>
        /// Copies the exchanger-wide input from the view model into the calculator object. Every
        /// collection here is appended with Add rather than replaced, so a second call on the same
        /// heatExch adds duplicate events, parts, activities and items.
        /// </summary>
        internal void SetExchInput( HeatExchanger heatExch, ExchViewModel exchViewModel)
        {
            // An item number equal to "Exception Test", compared without regard to case, throws
            // before anything is mapped, so the exchanger is left untouched.
            if ( string.Compare(exchViewModel.ItemNo, "Exception Test", ignoreCase: true) == 0 )
            {
                throw new Exception("Test exception");
            }
            // Sets a static member, so the license manager is shared by every HeatExchanger
            // instance and not only this one.
            HeatExchanger.LicenseManager = IocContainer.LicenseManager;

            heatExch.Id = exchViewModel.Id;
            heatExch.ItemNo = exchViewModel.ItemNo;
            // Null series or parallel counts become 0 rather than staying unset.
            heatExch.ExchInSeries = exchViewModel.InSeriesCount ?? 0;
            heatExch.ExchInParallel = exchViewModel.InParallelCount ?? 0;
            // Turns a percentage into a multiplier. For example, 5 gives (5 + 100) / 100 = 1.05.
            heatExch.PurchasePriceEscalationFactor = (exchViewModel.PurchasePriceEstimateEscalationPercentage + 100) / 100;
            heatExch.IncludeHeatExchangerPrice = IocContainer.Project.IncludePurchasePrice;
            // Installation fractions and hours are set here, before the freight fields further
            // down are written onto the same Installation object.
            this.SetInstallationInput(heatExch.Installation, exchViewModel.InstallationOptionsViewModel);
            this.SetShopConfigurations(heatExch.ShopSite);
            // Calls the local function declared at the end of this method. It runs after
            // SetShopConfigurations, so it writes its rates onto the same ShopSite.
            MapEquipmentRates();

            // For an air cooler, the workbook flag is true only when the shop has an air cooler
            // configuration view model.
            if (heatExch is AirCooler airCooler)
            {
                // Tubes and tube inserts are mapped the same way for air coolers and
                // shell-and-tube units. Only the bundle they come from differs.
                PartMapper.SetTubesInput( airCooler.Bundle.Tubes, exchViewModel, heatExch.Messages, MatSet);
                PartMapper.SetTubeInsertInput(airCooler.Bundle.TubeInsert, exchViewModel, heatExch, MatSet);
                exchViewModel.IsSpreadsheetWorkbookActive = this.ShopViewModel.AirCoolerShopConfigurationViewModel != null;
            }

            // Shell-and-tube units always clear the workbook flag. They also take the bare area
            // and the layout angle straight from the view model.
            if (heatExch is ShellTube shellTube)
            {
                PartMapper.SetTubesInput( shellTube.Bundle.Tubes, exchViewModel, heatExch.Messages, MatSet);
                PartMapper.SetTubeInsertInput(shellTube.Bundle.TubeInsert, exchViewModel, heatExch, MatSet);
                shellTube.Bundle.Tubes.BundleBareArea = exchViewModel.BareAreaPerExchanger;
                // A null layout angle falls back to the enum's default value, which is the member
                // with value zero.
                shellTube.Bundle.TubeLayout.TubeLayoutAngle = exchViewModel.Tubes.TubeLayoutAngle ?? default(TubeLayoutAngle);
                exchViewModel.IsSpreadsheetWorkbookActive = false;
            }

            // Checked on the view model type rather than the exchanger type, and it clears the
            // workbook flag for vessels.
            if (exchViewModel is VesselViewModel)
            {
                exchViewModel.IsSpreadsheetWorkbookActive = false;
            }

            // Hands the calculator's schedule object to the schedule view model's MapInput.
            exchViewModel.ScheduleViewModel.MapInput(heatExch.Schedule);

            heatExch.IncludeOperatingCost = IocContainer.Project.IncludeOperatingCost;
            heatExch.EvaluationPeriodYears = IocContainer.Project.CostEvaluationPeriodYearsInput;

            var appSettings = IocContainer.AppSettings;
            // Weight markup factors come from application settings, not from the exchanger view
            // model, so every exchanger gets the same values.
            heatExch.WeightMarkupFactors.Bundle = appSettings.BundleWeightFactor;
            heatExch.WeightMarkupFactors.Hydrotest = appSettings.HydrotestWeightFactor;
            heatExch.WeightMarkupFactors.Empty = appSettings.EmptyWeightFactor;

            heatExch.IncludeInstallationCost = IocContainer.Project.IncludeInstallationCost;

            // Freight method text is parsed into FreightType, and the design message list is
            // passed along with it.
            heatExch.Installation.Freight.FreightType = GetEnumValue<FreightType>(exchViewModel.Installation.FreightMethodInput, heatExch.Messages.Design);
            heatExch.Installation.Freight.LandSpanInput = exchViewModel.Installation.LandFreightSpanInput;
            heatExch.Installation.Freight.WaterSpanInput = exchViewModel.Installation.WaterFreightSpanInput;

            // User-defined events are added before loss events, so OperatingEvents holds all the
            // user-defined ones first, whatever their order in the input.
            foreach (UserDefinedEventViewModel eventViewModel in exchViewModel.OperatingEventsInput.OfType<UserDefinedEventViewModel>())
            {
                var userDefinedEvent = new UserDefinedEvent()
                {
                    EventCost = eventViewModel.EventCost,
                    RepeatEvent = eventViewModel.RepeatEvent,
                    EventPeriod = eventViewModel.Period,
                    StartDelay = eventViewModel.StartDelay,
                    Name = eventViewModel.Name,
                    Id = eventViewModel.Id
                };

                heatExch.OperatingEvents.Add(userDefinedEvent);
            }

            // OfType keeps only loss events. Null cost per time or offline time becomes 0, so an
            // event with no data adds no cost.
            foreach (LossEventViewModel eventViewModel in exchViewModel.OperatingEventsInput.OfType<LossEventViewModel>())
            {
                var lossEvent = new LossEvent()
                {
                    CostPerDay = eventViewModel.CostPerTime ?? 0,
                    OfflineDays = eventViewModel.OfflineTime ?? 0,
                    IsRepeating = eventViewModel.IsRepeating,
                    Period = eventViewModel.Period,
                    StartDelay = eventViewModel.StartDelay,
                    Name = eventViewModel.Name,
                    Id = eventViewModel.Id
                };

                heatExch.OperatingEvents.Add(lossEvent);
            }

            // Parts are split by IsUserDefined. Standard parts are built by PartMapper.GetPart
            // into CustomizedParts, and user-defined parts are built here from their own fields.
            var inputExchangerParts = exchViewModel.PartsInput.Where(x => !x.IsUserDefined);
            foreach ( PartViewModel partViewModel in inputExchangerParts )
        {
                heatExch.CustomizedParts.Add(PartMapper.GetPart(heatExch, partViewModel));
            }

            var userDefinedParts = exchViewModel.PartsInput.Where(x => x.IsUserDefined);
            foreach ( PartViewModel partViewModel in userDefinedParts )
        {
                // A null calculated cost becomes 0. The markup percentage becomes a factor, so 10
                // gives 10 / 100 + 1 = 1.1.
                heatExch.UserDefinedParts.Add(new UserDefinedPart
                {
                    Id = partViewModel.Id,
                    CostCalcPerUnit = partViewModel.CalculatedMaterialCost ?? 0,
                    CostQuotedPerUnit = partViewModel.QuotedMaterialCostPerUnit,
                    CostMarkupFactorHold = partViewModel.CostMarkupPercentageHold / 100 + 1,
                    FinishedWeightSingle = partViewModel.FinishedWeightPerExch,
                    RoughWeightSingle = partViewModel.RoughWeightPerExch,
                });
        }

            // Standard activities carry only the user's overrides, which are stored in the Hold
            // properties.
            var activityList = exchViewModel.FabricationActivityInput.Where(x => !x.IsUserDefined);
            foreach ( ActivityViewModel activityViewModel in activityList )
        {
                heatExch.CustomizedActivities.Add(new Activity()
                {
                    Id = activityViewModel.Id,
                    LaborHoursHold = activityViewModel.LaborHoursInput,
                    LaborRateHold = activityViewModel.LaborRateInput,
                    PriceSubcontractHold = activityViewModel.PriceSubcontractInput
                });
            }

            var userDefinedActivityList = exchViewModel.FabricationActivityInput.Where(x => x.IsUserDefined);
            foreach ( ActivityViewModel activityViewModel in userDefinedActivityList )
        {
                // User-defined activities keep both numbers: the user's input as the actual value
                // and the calculated value as the estimate.
                heatExch.UserDefinedActivities.Add(new UserDefinedActivity
                {
                    Id = activityViewModel.Id,
                    LaborRate = activityViewModel.LaborRateInput,
                    LaborHoursActual = activityViewModel.LaborHoursInput,
                    LaborHoursEstimated = activityViewModel.LaborHoursCalculated,
                    PriceSubcontractActual = activityViewModel.PriceSubcontractInput,
                    PriceSubcontractEstimated = activityViewModel.PriceSubcontractCalculated
                });
            }

            // Installation items are copied one to one, including the IsEnabled flag, into the
            // custom summary items.
            foreach (InstallationItemViewModel itemViewModel in exchViewModel.InstallationItemsInput)
            {
                var item = new InstallationSummaryItem()
                {
                    Name = itemViewModel.Name,
                    Id = itemViewModel.Id,
                    LaborHoursInput = itemViewModel.LaborHoursInput,
                    IndirectCostInput = itemViewModel.IndirectCostInput,
                    LaborRateInput = itemViewModel.LaborRateInput,
                    MaterialCostInput = itemViewModel.MaterialCostInput,
                    IsEnabled = itemViewModel.IsEnabled
                };
                heatExch.Installation.CustomInstallationSummaryItems.Add(item);
            }

            // Uses the AutoMapper overload that takes a destination, so it writes into the
            // exchanger's existing PlantSite object rather than creating a new one.
            AutoMapperWrapper.Mapper.Map<PlantSiteViewModel, PlantSite>(this.PlantSiteViewModel, heatExch.PlantSite);

            // Local function, so it can read heatExch and exchViewModel directly. The equipment
            // rates are chosen by the shop for this particular exchanger view model.
            void MapEquipmentRates()
            {
                EquipmentRatesViewModel equipmentRates = this.ShopViewModel.GetEquipmentRatesViewModel(exchViewModel);
                heatExch.ShopSite.Name = this.ShopViewModel.Location;
                heatExch.ShopSite.LaborRate = equipmentRates.LaborRate;
                // Null material factors fall back to 1, which leaves material cost unchanged.
                heatExch.ShopSite.CarbonSteelMaterialFactor = equipmentRates.CarbonSteelMaterialFactor ?? 1;
                heatExch.ShopSite.LowAlloyMaterialFactor = equipmentRates.LowAlloyMaterialFactor ?? 1;
                heatExch.ShopSite.HighAlloyMaterialFactor = equipmentRates.HighAlloyMaterialFactor ?? 1;
                // A null markup defaults to 5 percent. Null gives 5 / 100 + 1 = 1.05, and 12 gives
                // 1.12.
                heatExch.ShopSite.MaterialCostMarkupFactor = (equipmentRates.MaterialCostMarkupPercentage ?? 5) / 100 + 1;
                heatExch.ShopSite.StructuralSteelMaterialFactor = equipmentRates.StructuralSteelMaterialFactor ?? 1;
            }
        }

        /// <summary>
        /// Percentages from the view model are divided by 100 into fractions, so 15 gives 0.15.
        /// Hour and rate values are copied as they are.
        /// </summary>
        private void SetInstallationInput(InstallationScope installation, InstallationOptionsViewModel installationOptionsViewModel)
        {
            installation.ConstructionOverheadFraction = installationOptionsViewModel.ConstructionOverheadPercentage / 100;
            installation.ContractorFeeFraction = installationOptionsViewModel.ContractorFeePercentage / 100;
            installation.HeatExchangerContingencyFraction = installationOptionsViewModel.HeatExchangerContingencyPercentage / 100;
            installation.ConstructionContingencyFraction = installationOptionsViewModel.ConstructionContingencyPercentage / 100;
            installation.HeatExchangerInsuranceAndTaxesFraction = installationOptionsViewModel.HeatExchangerInsuranceAndTaxesPercentage / 100;
            installation.ConstructionInsuranceTaxesFraction = installationOptionsViewModel.ConstructionInsuranceAndTaxesPercentage / 100;
            installation.EngineeringProcurementHoursPerUnit = installationOptionsViewModel.EngineeringProcurementHoursPerUnit;
            installation.EngineeringProcurementHoursPerShellOrBay = installationOptionsViewModel.EngineeringProcurementHoursPerShellOrBay;
            installation.EngineeringProcurementLaborRate = installationOptionsViewModel.EngineeringProcurementLaborRate;
            installation.ShopInspectionLaborRate = installationOptionsViewModel.ShopInspectionLaborRate;
            installation.ShopInspectionHoursPerUnit = installationOptionsViewModel.ShopInspectionHoursPerUnit;
            installation.ShopInspectionHoursPerShellOrBay = installationOptionsViewModel.ShopInspectionHoursPerShellOrBay;
        }

        /// <summary>
        /// Builds one calculator nozzle per nozzle view model and adds it to the assembly chosen by
        /// exchanger type and service. Each nozzle also adds its repad as a customized part.
        /// </summary>
        internal void SetNozzleInput( HeatExchanger heatExch, ExchViewModel exchViewModel)
        {
            foreach (NozzleViewModel nozzleViewModel in exchViewModel.Nozzles)
            {
                MapNozzleInput( nozzleViewModel);
            }

            // Local function that reads heatExch and exchViewModel from the enclosing method.
            void MapNozzleInput(NozzleViewModel nozzleViewModel)
            {
                NozzleOrientation nozzleOrientation = GetEnumValue<NozzleOrientation>(nozzleViewModel.Orientation, heatExch.Messages.Design);
                // A missing nominal size becomes -1, and a missing quantity becomes 1 per
                // exchanger.
                double nozzleSize = nozzleViewModel.NominalSize ?? -1;
                FlangeDesign flangeClass = GetEnumValue<FlangeDesign>(nozzleViewModel.InputFlangeClass, heatExch.Messages.Design);

                var nozzle = new Nozzle()
                {
                    NominalSize = nozzleSize,
                    QuantityPerExch = nozzleViewModel.QuantityPerExch ?? 1,
                    FlangeClassDesired = flangeClass,
                    Id = nozzleViewModel.Id,
                    Orientation = nozzleOrientation,
                    Mark = nozzleViewModel.Mark,
                    FluidRhoVSquared = nozzleViewModel.XsProperties.FluidRhoVSquared
                };

                // Gives each repad an id built from its nozzle's id, so nozzle "N1" gets
                // "nozzle_repad_N1". The id is set before GetPart, so the part is built with it.
                // This happens for every exchanger type.
                nozzleViewModel.RepadViewModel.Id = "nozzle_repad_" + nozzleViewModel.Id;
                heatExch.CustomizedParts.Add(PartMapper.GetPart(heatExch, nozzleViewModel.RepadViewModel));

                nozzle.ProjectionInput = nozzleViewModel.ProjectionInput;

                // Runs before the location loop so that the location view models are aligned
                // before their distances are read.
                nozzleViewModel.MakeLocationViewModelsConsistent();

                nozzle.ParentPartIdInput = nozzleViewModel.ParentPartIdInput;
                // Looks up the input part whose id equals this nozzle's parent part id and takes
                // its parent nozzle id. The result is null when no such part exists.
                nozzle.ParentNozzleIdInput = exchViewModel.PartsInput.FirstOrDefault(x => x.Id == nozzle.ParentPartIdInput)?.ParentNozzleId;

                // Pairs view model locations with the nozzle's locations by position. The nozzle
                // must already have a location at every index the view model list uses.
                foreach (NozzleLocationViewModel locationViewModel in nozzleViewModel.NozzleLocationViewModels)
                {
                    nozzle.NozzleLocations[nozzleViewModel.NozzleLocationViewModels.IndexOf(locationViewModel)].RefDistanceInput = locationViewModel.DistanceInput;
                }

                nozzle.OffsetInput = nozzleViewModel.OffsetInput;
                nozzle.Outward_Nozzle_Weld.LegHold = nozzleViewModel.OutwardFilletWeldLegInput;
                nozzle.Pad_to_Vessel_Weld.LegHold = nozzleViewModel.PadFilletWeldLegInput;
                nozzle.NozzleType = GetEnumValue<NozzleType>(nozzleViewModel.NozzleTypeInput, heatExch.Messages.Design);

                nozzle.RadialPosition = GetEnumValue<NozzleRadialPosition>(nozzleViewModel.RadialPositionInput, heatExch.Messages.Design);
                nozzle.IsBoot = nozzleViewModel.IsBoot;
                nozzle.IsDome = nozzleViewModel.IsDome;
                nozzle.BootOrDomeHeightInput = nozzleViewModel.BootOrDomeHeightInput;
                nozzle.IncludeBlindInput = nozzleViewModel.IncludeBlindInput;

                // The repad flag and the code calculation input are mapped only for shell-and-tube
                // units and vessels. Air cooler nozzles skip them.
                if (heatExch is ShellTube || heatExch is Vessel)
                {
                    nozzle.NozzleDesigner.HasRepadInput = nozzleViewModel.HasRepadInput.ToNullableBool();
                    CodeCalcMapper.MapNozzleCodeCalcInput( nozzleViewModel, nozzle);
                }

                // For shell and tube, the service picks both the generic NozzleService and the
                // assembly that owns the nozzle. Tubeside services go to the channel, shellside
                // services go to the shell, and the tubesheet services go to the bundle
                // tubesheets. Channel and Shell Auxiliary become General; liquid outlets are
                // outlets.
                if (heatExch is ShellTube shellTube)
                {
                    // Each recognised service sets exactly one generic service and one owning
                    // collection. The tube expansion joint goes to the channel, while the rear one
                    // goes to the rear tubesheet.
                    ShellTubeNozzleService shellTubeNozzleService = GetEnumValue<ShellTubeNozzleService>(nozzleViewModel.Service, heatExch.Messages.Design);
                    if (shellTubeNozzleService == ShellTubeNozzleService.ChannelAuxiliary)
                    {
                        nozzle.Service = NozzleService.General;
                        shellTube.ChannelAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ChannelInlet)
                    {
                        nozzle.Service = NozzleService.Inlet;
                        shellTube.ChannelAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ChannelOutlet || shellTubeNozzleService == ShellTubeNozzleService.ChannelLiquidOutlet)
                    {
                        nozzle.Service = NozzleService.Outlet;
                        shellTube.ChannelAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ChannelVent)
                    {
                        nozzle.Service = NozzleService.Vent;
                        shellTube.ChannelAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ChannelDrain)
                    {
                        nozzle.Service = NozzleService.Drain;
                        shellTube.ChannelAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.Tube_Expansion_Joint)
                    {
                        nozzle.Service = NozzleService.Expansion_Joint;
                        shellTube.ChannelAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ShellAuxiliary)
                    {
                        nozzle.Service = NozzleService.General;
                        shellTube.ShellAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ShellInlet)
                    {
                        nozzle.Service = NozzleService.Inlet;
                        shellTube.ShellAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ShellOutlet || shellTubeNozzleService == ShellTubeNozzleService.ShellLiquidOutlet)
                    {
                        nozzle.Service = NozzleService.Outlet;
                        shellTube.ShellAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ShellVent)
                    {
                        nozzle.Service = NozzleService.Vent;
                        shellTube.ShellAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.ShellDrain)
                    {
                        nozzle.Service = NozzleService.Drain;
                        shellTube.ShellAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.Expansion_Joint)
                    {
                        nozzle.Service = NozzleService.Expansion_Joint;
                        shellTube.ShellAssembly.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.TubesheetDrain)
                    {
                        nozzle.Service = NozzleService.Drain;
                        shellTube.Bundle.FrontTubesheet.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.TubesheetVent)
                    {
                        nozzle.Service = NozzleService.Vent;
                        shellTube.Bundle.FrontTubesheet.Nozzles.Add(nozzle);
                    }
                    else if (shellTubeNozzleService == ShellTubeNozzleService.Rear_Tube_Expansion_Joint)
                    {
                        nozzle.Service = NozzleService.Expansion_Joint;
                        shellTube.Bundle.RearTubesheet.Nozzles.Add(nozzle);
                    }
                    else
                    {
                        // An unmatched service throws and ends the whole nozzle loop. The repad
                        // for this nozzle has already been added to CustomizedParts at that point.
                        throw new InvalidOperationException("Unknown shell and tube nozzle fuction");
                    }
                }

                if (heatExch is AirCooler airCooler)
                {
                    // Air coolers parse the service directly as the generic NozzleService and
                    // place every nozzle in the bundle.
                    nozzle.Service = GetEnumValue<NozzleService>(nozzleViewModel.Service, heatExch.Messages.Design);
                    airCooler.Bundle.Nozzles.Add(nozzle);
                }

                if (heatExch is Vessel vessel)
                {
                    // For vessels no service is set here. The nozzle is only added to the vessel
                    // assembly.
                    vessel.Assembly.Nozzles.Add(nozzle);
                }
            }
        }

        /// <summary>
        /// Adds one distribution belt to the shell assembly for each belt view model, parsing its
        /// type and function text into enums.
        /// </summary>
        internal void ProjectToCalcDistributors( ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            foreach (DistributionBeltViewModel distribViewModel in shellTubeViewModel.DistributionBelts)
            {
                shellTube.ShellAssembly.DistributionBelts.Add(new DistributionBelt()
                {
                    RadialClearance = distribViewModel.RadialClearance,
                    Length = distribViewModel.Length,
                    Id = distribViewModel.Id,
                    Type = GetEnumValue<DistributionBeltType>(distribViewModel.Type, shellTube.Messages.Design),
                    Function = GetEnumValue<DistributionBeltFunction>(distribViewModel.Function, shellTube.Messages.Design)
                });
            }
        }

        /// <summary>
        /// Creates a calculator pipeline for each pipeline view model and adds it to the
        /// installation piping. Only shell-and-tube units and air coolers get pipelines.
        /// </summary>
        internal void MapPipelineInput( HeatExchanger heatExch, ExchViewModel exchViewModel)
        {
            Logger.Info("Setting pipeline object data");

            foreach (var pipeLine in exchViewModel.Pipelines)
            {
                // The line class is parsed as a flange design value, the same enum used for nozzle
                // flange classes.
                var lineClass = GetEnumValue<FlangeDesign>(pipeLine.LineClassInput, heatExch.Messages.Design);

                //multiply length, in feet, by 12 to convert to inches, which is what the calculator uses
                var mainLineStraightLength = pipeLine.MainLineStraightLengthInput * 12;
                // Stays null when the exchanger is neither shell-and-tube nor an air cooler, and
                // the check below then skips this pipeline.
                Pipeline calcPipeline = null;

                if (heatExch is ShellTube)
                {
                    // Shell-and-tube pipelines parse their service with the shell-and-tube nozzle
                    // service enum, while air coolers use the generic one. The same text is read
                    // differently depending on exchanger type.
                    var nozzleService = GetEnumValue<ShellTubeNozzleService>(pipeLine.Service, heatExch.Messages.Design);
                    calcPipeline = new ShellTubePipeline(this.MatSet.GetMaterial(pipeLine.MaterialInput, heatExch.Messages),
                        pipeLine.MaxNominalSizeInput, mainLineStraightLength,
                        lineClass, pipeLine.Insulate, pipeLine.Paint, nozzleService, null);
                }

                if (heatExch is AirCooler)
                {
                    var nozzleService = GetEnumValue<NozzleService>(pipeLine.Service, heatExch.Messages.Design);
                    calcPipeline = new AirCoolerPipeline(this.MatSet.GetMaterial(pipeLine.MaterialInput, heatExch.Messages),
                        pipeLine.MaxNominalSizeInput, mainLineStraightLength,
                        lineClass, pipeLine.Insulate, pipeLine.Paint, nozzleService, null);
                }

                if (calcPipeline != null)
                {
                    // Both manifold options are parsed from text into ProgramYesNo values.
                    calcPipeline.IncludeParallelUnitManifold = GetEnumValue<ProgramYesNo>(pipeLine.IncludeParallelUnitManifold, heatExch.Messages.Design);
                    calcPipeline.IncludeParallelNozzleManifold = GetEnumValue<ProgramYesNo>(pipeLine.IncludeNozzleManifold, heatExch.Messages.Design);
                    calcPipeline.MainLineBendCountInput = pipeLine.BendCountInput;
                    calcPipeline.NozzleManifoldDiameterInput = pipeLine.NozzleManifoldDiameterInput;
                    calcPipeline.ParallelUnitManifoldDiameterInput = pipeLine.ParallelUnitManifoldDiameterInput;
                    // The pipeline id is copied last, just before the pipeline is added to the
                    // piping list.
                    calcPipeline.PipelineId = pipeLine.PipelineId;
                    heatExch.Installation.Piping.Pipelines.Add(calcPipeline);
                }
            }
        }


        /// <summary>
        /// Adds the shell's flexible elements as input parts through PartMapper.AddInputPart.
        /// </summary>
        internal void SetShellTubeInputParts( ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            PartMapper.AddInputPart(shellTubeViewModel, shellTube, shellTubeViewModel.FlexibleShellElements);
        }
    }
}
