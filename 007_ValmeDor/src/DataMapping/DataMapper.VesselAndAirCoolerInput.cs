/*
 * Copies user-entered values from view models into calculation objects: vessel input into a
 * Vessel, air cooler input into an AirCooler, and shop configuration data into a ShopSite.
 * SetVesselInput builds the shell and transition sections first, then column internals that point
 * at those shell sections by ID, then support, head, pressure, temperature, flange, inspection and
 * material settings. MapAirCoolerInput sets bundle, structure, fan, walkway, heater and slope
 * values, resets out-of-date spreadsheets for custom shops, then maps header boxes and motor power
 * operating events. Enum text goes through GetEnumValue with the object's design message list, and
 * material names go through MatSet.GetMaterial with its messages.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using Enums = ValmeDor.Calc.Enums;
using ValmeDor.Data;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using NLog;
using System;
using System.Linq;
using System.Reflection;
using ValmeDor.Calc.Fabrication;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        /// <summary>
        /// Section creation has to come before the column internals loop, because AddColumnInternal
        /// searches vessel.Sections for the shell section each internal belongs to. Vessel types
        /// other than Column and Drum get no sections from this method.
        /// </summary>
        internal void SetVesselInput(Vessel vessel, VesselViewModel vesselViewModel)
        {
            Logger.Info("Setting vessel input data");

            // The type is set first because the branches below test vessel.VesselType, not the
            // view model.
            vessel.VesselType = vesselViewModel.VesselTypeInput;

            vessel.IsShellThicknessVaribleInput = vesselViewModel.IsShellThicknessVaribleInput;
            if (vessel.VesselType == Enums.VesselType.Column)
            {
                // The section view models are walked in reverse, so the last view model section
                // becomes the first entry of vessel.Sections. For example, view model sections A,
                // B, C are added as C, B, A.
                foreach (var iter in vesselViewModel.VesselSectionViewModels.Reverse())
                {
                    // Transition sections carry only name, length and ID; diameter and the
                    // inside/outside flag exist only on shell sections.
                    if (iter.IsTransitionSection)
                    {
                        vessel.Sections.Add(
                            new VesselTransitionSection()
                            {
                                Name = iter.Name, LengthInput = iter.LengthInput, ID = iter.ID
                            }
                        );
                    }
                    else
                    {
                        vessel.Sections.Add(
                            new VesselShellSection()
                            {
                                Name = iter.Name,
                                IsDiameterInside = iter.IsDiameterInside,
                                DiameterInput = iter.DiameterInput,
                                LengthInput = iter.LengthInput,
                                ID = iter.ID
                            }
                        );
                    }
                }
            }

            // A drum gets exactly one shell section built from the vessel-level length and
            // diameter, with the fixed ID "shell_1" that internals can refer to.
            if (vessel.VesselType == Enums.VesselType.Drum)
            {
                vessel.Sections.Add(
                    new VesselShellSection()
                    {
                        Name = "Shell",
                        IsDiameterInside = vesselViewModel.IsVesselDiameterInside,
                        LengthInput = vesselViewModel.VesselLengthInput,
                        DiameterInput = vesselViewModel.VesselDiameterInput,
                        ID = "shell_1"
                    }
                );
            }

            // This is a deferred LINQ query, so each use re-reads vessel.Sections and sees every
            // section added above. Transition sections are filtered out, so internals can only
            // attach to shell sections.
            var shellSections = vessel.Sections.OfType<Calc.VesselShellSection>();

            // Shared by both internal kinds: copies the common fields and links the internal to a
            // shell section. If no shell section has the requested ID, the first shell section is
            // used. If there are no shell sections at all, the link stays null.
            void AddColumnInternal(ColumnInternal columnInternal, ColumnInternalViewModel columnInternalViewModel)
            {
                columnInternal.DescriptionInput = columnInternalViewModel.DescriptionInput;
                columnInternal.DistanceInput = columnInternalViewModel.DistanceToColumnInternalInput;
                columnInternal.Id = columnInternalViewModel.Id;
                columnInternal.VesselShellSection = shellSections.FirstOrDefault(x => x.ID == columnInternalViewModel.VesselSectionIDInput) ?? shellSections.FirstOrDefault();
                vessel.Assembly.ColumnInternals.Add(columnInternal);
            }

            // Each entry is tested against both view model types. An entry that is neither trayed
            // nor packed adds nothing.
            foreach (var columnInternalViewModel in vesselViewModel.ColumnInternalViewModels)
            {
                var trayedViewModel = columnInternalViewModel as TrayedSectionViewModel;
                if (trayedViewModel != null)
                {
                    // Per-square-foot weight and price inputs are copied straight across. The tray
                    // material is looked up by name, and lookup messages go into vessel.Messages.
                    var trayedSectionInput = new TrayedSection()
                    {
                        TrayCountInput = trayedViewModel.TrayCountInput,
                        TrayUnitWeightFt2Input = trayedViewModel.TrayUnitWeightInput,
                        TrayLiquidDepthInput = trayedViewModel.TrayLiquidDepthInput,
                        TrayPassesInput = trayedViewModel.TrayPassesInput,
                        TraySpacingInput = trayedViewModel.TraySpacingInput,
                        TrayThicknessInput = trayedViewModel.TrayThicknessInput,
                        SupportAndDowncomerBarWeightPerTrayInput =
                            trayedViewModel.SupportAndDowncomerBarWeightPerTrayInput,
                        TrayUnitPriceFt2Input = trayedViewModel.TrayUnitPriceInput,
                        Material = MatSet.GetMaterial(trayedViewModel.TrayMaterialInput, vessel.Messages)
                    };

                    AddColumnInternal(trayedSectionInput, trayedViewModel);
                }

                var packedViewModel = columnInternalViewModel as PackedSectionViewModel;
                if (packedViewModel != null)
                {
                    // The liquid holdup entry is a percentage and is divided by 100 to give the
                    // factor the calculation uses. No material is assigned to packed sections
                    // here.
                    var packedSectionInput = new PackedSection()
                    {
                        BedDensityInput = packedViewModel.BedDensityInput,
                        BedHeightInput = packedViewModel.BedHeightInput,
                        UnitPriceFt3Input = packedViewModel.UnitPriceInput,
                        LiquidHoldupWeightFactorInput =
                            packedViewModel.LiquidHoldupWeightPercentageInput / 100
                    };

                    AddColumnInternal(packedSectionInput, packedViewModel);
                }
            }
            
            // The support type arrives as text and is converted to the enum. Conversion problems
            // are recorded in the design messages.
            vessel.Assembly.SupportType =
                GetEnumValue<Enums.VesselSupportType>(vesselViewModel.SupportTypeInput, vessel.Messages.Design);
            vessel.Assembly.SupportHeight = vesselViewModel.SupportHeightInput;
            // Lug and saddle data are copied whatever the support type is. Both saddles take the
            // same bottom projection and the same extend-beyond-nozzles flag from the setting plan
            // view model.
            vessel.Assembly.LugSupports.LugCountInput =
                vesselViewModel.SettingPlanDesignDataViewModel.LugCountInput;
            vessel.Assembly.LugSupports.RefDistanceInput =
                vesselViewModel.SettingPlanDesignDataViewModel.LugsOffsetInput;
            vessel.Assembly.NearSaddle.RefDistanceInput =
                vesselViewModel.SettingPlanDesignDataViewModel.FrontSaddleDistanceInput;
            vessel.Assembly.NearSaddle.ProjectionInput =
                vesselViewModel.SettingPlanDesignDataViewModel.BottomSaddleProjectionInput;
            vessel.Assembly.FarSaddle.RefDistanceInput =
                vesselViewModel.SettingPlanDesignDataViewModel.RearSaddleDistanceInput;
            vessel.Assembly.FarSaddle.ProjectionInput =
                vesselViewModel.SettingPlanDesignDataViewModel.BottomSaddleProjectionInput;

            vessel.Assembly.NearSaddle.ExtendSaddleBeyondNozzles =
                vesselViewModel.SettingPlanDesignDataViewModel.ExtendSaddleProjection;
            vessel.Assembly.FarSaddle.ExtendSaddleBeyondNozzles =
                vesselViewModel.SettingPlanDesignDataViewModel.ExtendSaddleProjection;

            // Near and far head configurations are converted separately, so each end can have its
            // own head type.
            vessel.Assembly.NearHeadConfig =
                GetEnumValue<Enums.VesselHeadConfiguration>(vesselViewModel.NearHeadConfigInput,
                    vessel.Messages.Design);
            vessel.Assembly.FarHeadConfig =
                GetEnumValue<Enums.VesselHeadConfiguration>(vesselViewModel.FarHeadConfigInput,
                    vessel.Messages.Design);
            
            // Pressure and temperature values are copied without any unit conversion.
            vessel.Assembly.DesignPressure = vesselViewModel.DesignPressureInput;
            vessel.Assembly.VacuumPressure = vesselViewModel.VacuumPressureInput;
            vessel.Assembly.VacuumTemp = vesselViewModel.VacuumTempInput;
            vessel.Assembly.DesignTemp = vesselViewModel.DesignTempInput;
            vessel.Assembly.OperatingTemp = vesselViewModel.OperatingTemp;
            vessel.Assembly.OperatingLiquidLevelDistanceInput =
                vesselViewModel.OperatingLiquidLevelDistanceInput;
            vessel.Assembly.OperatingLiquidSpecificGravity = vesselViewModel.OperatingLiquidSpecificGravityInput;
            // These two flags decide how the liquid static head is estimated and whether it is
            // added to design pressure; they are copied as entered.
            vessel.Assembly.IsOperatingLiquidStaticHeadEstimatedFull =
                vesselViewModel.IsOperatingLiquidStaticHeadEstimatedFull;
            vessel.Assembly.IsStaticHeadAddedToDesignPressure =
                vesselViewModel.IsStaticHeadAddedToDesignPressure;
            vessel.Assembly.SeamWeldingProcessNumber =
                vesselViewModel.SeamWeldingProcessNumber;
            vessel.Assembly.NozzleWeldingProcessNumber =
                vesselViewModel.NozzleWeldingProcessNumber;
            vessel.Assembly.PaintingProcessNumber =
                vesselViewModel.PaintingProcessNumber;
            // The nitrogen blanket setting is text. Any casing of "yes" gives true and every other
            // value gives false. The value must not be null, because ToUpper is called on it.
            vessel.IsNitrogenBlanketed = vesselViewModel.NitrogenBlanketed.ToUpper() == "YES";
            vessel.IsOrientationHorizontal = vesselViewModel.IsOrientationHorizontal;

            vessel.Assembly.BodyFlangeType =
                GetEnumValue<Enums.FlangeType>(vesselViewModel.BodyFlangeType, vessel.Messages.Design);
            vessel.Assembly.BodyFlangeType =
                GetEnumValue<Enums.FlangeType>(vesselViewModel.BodyFlangeType, vessel.Messages.Design);
            vessel.Assembly.Radiography =
                GetEnumValue<Enums.RadiographyRequirement>(vesselViewModel.RadiographyInput, vessel.Messages.Design);
            vessel.Assembly.HeatTreatment =
                GetEnumValue<Enums.HeatTreatmentRequirement>(vesselViewModel.HeatTreatmentInput,
                    vessel.Messages.Design);
            vessel.Assembly.HeatTreatmentMethod = vesselViewModel.HeatTreatmentMethod;
            // The factor 12 converts feet to inches, so a height of 10 becomes 120.
            vessel.HeightAboveGrade = vesselViewModel.HeightAboveGrade * 12;

            // A missing corrosion allowance becomes 0.0 rather than staying null.
            vessel.Assembly.CorrosionAllowance = vesselViewModel.CorAllowInput ?? 0.0;
            vessel.Assembly.InsulationThickness = vesselViewModel.InsulationThicknessInput;
            // The base and clad materials are both resolved from names. The lining material is set
            // before MapLiningInput fills in the lining thicknesses and type flag.
            vessel.Assembly.Material = MatSet.GetMaterial(vesselViewModel.ShellBaseMaterial, vessel.Messages);
            vessel.Assembly.Lining.Material = MatSet.GetMaterial(vesselViewModel.ShellCladMaterial, vessel.Messages);
            MapLiningInput(vesselViewModel.ShellLiningViewModel, vessel.Assembly.Lining);
        }

        /// <summary>
        /// Fills the AirCooler from the view model. Header boxes and operating events are mapped
        /// only after the general bundle, structure and spreadsheet settings.
        /// </summary>
        internal void MapAirCoolerInput(AirCooler airCooler, AirCoolerViewModel airCoolerViewModel)
        {
            Logger.Info("Set air cooler object data");
            airCooler.Bundle.Tubepasses = airCoolerViewModel.Tubepasses;
            // The bare area entered for the whole exchanger is split evenly across bundles. For
            // example, 3000 with 2 bundles per bay gives 1500 per bundle.
            airCooler.Bundle.Tubes.BundleBareArea = airCoolerViewModel.BareAreaPerExchanger / airCoolerViewModel.BundlesPerBay;

            // Widths are multiplied by 12 to convert feet to inches. An empty bay width becomes 0.
            airCooler.BayWidthExcludingDucts = airCoolerViewModel.BayWidth.GetValueOrDefault(0) * 12;
            airCooler.Bundle.BundleWidth = airCoolerViewModel.BundleWidth * 12;

            airCooler.Bundle.HeaderBoxSurfaceTeatmentProcessNumber = airCoolerViewModel.HeaderBoxSurfaceTreatmentProcessNumber;
            airCooler.Bundle.HeaderWeldingProcessNumber = airCoolerViewModel.HeaderWeldingProcessNumber;

            // When no unit type is chosen, Pressure is used.
            airCooler.AirCoolerUnitType = airCoolerViewModel.AirCoolerUnitType.GetValueOrDefault(Enums.AirCoolerUnitType.Pressure);
            airCooler.Bundle.HeaderBoxHeatTreatmentRequirement = airCoolerViewModel.HeaderBoxHeatTreatmentRequirement;

            airCooler.Structure.HeightFeet = airCoolerViewModel.StructureHeight;
            airCooler.Bundle.TubeRows = airCoolerViewModel.TubeRows.GetValueOrDefault(0);
            airCooler.Bundle.DesignPress = airCoolerViewModel.DesPress;
            airCooler.Bundle.DesignTemp = airCoolerViewModel.DesTemp;
            airCooler.Bundle.TubesideInletTemp = airCoolerViewModel.XsProperties.TubesideInletTemperature;
            airCooler.Bundle.TubesideOutletTemp = airCoolerViewModel.XsProperties.TubesideOutletTemperature;
            // Defaults for empty entries: 1 bundle per bay, 2 fans per bay, 10 fins per inch and a
            // fin height of 0.625.
            airCooler.Bundle.BundlesPerBay = airCoolerViewModel.BundlesPerBay.GetValueOrDefault(1);
            airCooler.FansPerBay = airCoolerViewModel.FansPerBay.GetValueOrDefault(2);
            airCooler.Bundle.HighFins.FinsPerInch = airCoolerViewModel.Tubes.HighFinDensity.GetValueOrDefault(10);
            airCooler.Bundle.HighFins.FinHeight = airCoolerViewModel.Tubes.HighFinHeight.GetValueOrDefault(0.625);
            airCooler.Structure.Motor.DesignHorsePower = airCoolerViewModel.MotorDesignPower;
            airCooler.Structure.Motor.EnclosureNumber = airCoolerViewModel.MotorEnclosureNumber;
            // The ladder and walkway choices arrive as text and are converted to enums, with
            // problems reported in the design messages.
            airCooler.LadderAndWalkwayAssembly.MaintenancePlatformType = GetEnumValue< Enums.MaintenancePlatformType > 
            (airCoolerViewModel.MaintenancePlatformType, 
            airCooler.Messages.Design);
            airCooler.LadderAndWalkwayAssembly.MountingBeamRequirement = GetEnumValue< Enums.HorizontalMountingBeamRequirement > 
            (airCoolerViewModel.HorizontalMountingBeamRequirement, 
            airCooler.Messages.Design);
            airCooler.LadderAndWalkwayAssembly.MountingType = GetEnumValue< Enums.MountingType > 
            (airCoolerViewModel.MountingType, 
            airCooler.Messages.Design);

            airCooler.LadderAndWalkwayAssembly.PipeRackCentersFeet = airCoolerViewModel.PipeRackCenters;
            airCooler.Bundle.MinimumTubesheetThicknessforTubeJointInput = airCoolerViewModel.MinimumTubesheetThicknessForTubeJointInput;
            airCooler.Bundle.HeaderBoxSplit = airCoolerViewModel.HeaderBoxSplitCount;
            // An empty corrosion allowance defaults to .125, unlike the vessel mapping, which
            // defaults to 0.0.
            airCooler.Bundle.CorrosionAllowance = airCoolerViewModel.CorrosionAllowance.GetValueOrDefault(.125);
            // Plenum height is scaled by 12 like the other foot entries, whereas structure height
            // above is copied unscaled.
            airCooler.Structure.Plenum.HeightInput = airCoolerViewModel.PlenumViewModel.HeightInput * 12;
            airCooler.Structure.Plenum.AirCoolerPlenumType = GetEnumValue<Enums.AirCoolerPlenumType>(airCoolerViewModel.PlenumTypeInput, airCooler.Messages.Design);
            airCooler.Structure.SupportStructure.SupportStructureType = airCoolerViewModel.SupportStructureType;
            airCooler.Structure.Fan.FanBladeMaterial = GetEnumValue<Enums.FanBladeMaterial>(airCoolerViewModel.FanBladeMaterial, airCooler.Messages.Design);
            

            airCooler.Bundle.HeaderMaterial = MatSet.GetMaterial(airCoolerViewModel.HeaderMaterialName, airCooler.Messages);
            airCooler.Bundle.HighFins.HighFinType = GetEnumValue<HighFinType>(airCoolerViewModel.Tubes.HighFinType, airCooler.Messages.Design);
            airCooler.WinterizationType = GetEnumValue<Enums.WinterizationType>(airCoolerViewModel.WinterType, airCooler.Messages.Design);
            airCooler.Scope = GetEnumValue<Enums.AirCoolerFabricationScope>(airCoolerViewModel.FabricationScope, airCooler.Messages.Design);
            airCooler.Bundle.PlugType = GetEnumValue<Enums.HeaderBoxPlugType>(airCoolerViewModel.PlugType, airCooler.Messages.Design);
            airCooler.LadderAndWalkwayAssembly.HeaderWalkwayType =
                GetEnumValue<Enums.HeaderWalkwayType>(airCoolerViewModel.WalkwayPosition, 
                airCooler.Messages.Design);
            airCooler.LadderAndWalkwayAssembly.Ladders.AdditionalPartCount =
                airCoolerViewModel.NumLadders;
            // Fan diameter is scaled by 12. An empty fan arrangement becomes the enum's default
            // value.
            airCooler.Structure.Fan.OutsideDiameterHold =
                airCoolerViewModel.FanDiameter * 12;
            airCooler.FanArrangement = airCoolerViewModel.FanArrangement.GetValueOrDefault();
            airCooler.Structure.DriveSystem.FanDriveType = airCoolerViewModel.FanDriverType;
            airCooler.ExternalHotAirRecirculationAssembly.AirRecirculationDuctType = GetEnumValue<AirRecirculationDuctType>(airCoolerViewModel.AirRecirculationDuctTypeInput, airCooler.Messages.Design);
            airCooler.ExternalHotAirRecirculationAssembly.SideDuctWidthFeetInput =
                airCoolerViewModel.RecirculationSideDuctWidthInput;
            airCooler.ExternalHotAirRecirculationAssembly.TopPlenumHeightFeetInput =
                airCoolerViewModel.RecirculationUpperPlenumHeightInput;

            // The single per-heater duty entry fills both the assembly's DutyPerHeater and the
            // space heater's single-heater duty.
            airCooler.StartupHeaterType = GetEnumValue<AirCoolerStartupHeaterType>(airCoolerViewModel.StartupHeaterTypeInput, airCooler.Messages.Design);
            airCooler.StartupHeaterService = GetEnumValue<AirCoolerStartupHeaterService>(airCoolerViewModel.StartupHeaterServiceInput, airCooler.Messages.Design);
            airCooler.StartupHeaterAssembly.DutyPerHeater = airCoolerViewModel.StartupHeaterDutyPerHeaterInput;
            airCooler.StartupHeaterAssembly.StartupSpaceHeater.PartCountPerExch = airCoolerViewModel.SpaceHeatersPerBayInput;
            airCooler.StartupHeaterAssembly.StartupSpaceHeater.DutyBtuPerHourInput_SingleHeater = airCoolerViewModel.StartupHeaterDutyPerHeaterInput;
            airCooler.Bundle.SlopingConfig = GetEnumValue<Enums.AirCoolerBundleSlopeConfig>(airCoolerViewModel.BundleSlopeConfigInput, airCooler.Messages.Design);
            airCooler.Bundle.SlopeRatioInput = airCoolerViewModel.BundleSlopeRatioInput;
            airCooler.Bundle.ShippingCover.BundleCoverType = GetEnumValue<Enums.AirCoolerBundleShippingCoverType>(airCoolerViewModel.BundleShippingCovers, airCooler.Messages.Design);

            // Only custom shops carry a spreadsheet workbook. Spreadsheets judged out of date
            // against the shop configuration's master workbook are collected; if
            // AirCoolerShopConfiguration is null, null is passed as the master.
            if (ShopViewModel.IsCustom)
            {
                var resetSpreadsheets = airCoolerViewModel.SpreadsheetWorkbook.GetLegacySpreadsheetCalcs(
                    AirCoolerShopConfiguration?.MasterSpreadsheetWorkbook);
                // The user is warned with the names of every spreadsheet being reset. The
                // spreadsheets are then removed from the workbook, and one informative message per
                // spreadsheet is recorded on the air cooler so the reset also shows up in results.
                if (resetSpreadsheets.Count > 0)
                {
                    MessageBoxService.ShowWarning("The following spreadsheets will be reset because their master spreadsheet has been updated or modified:" + "\n\n" +
                            string.Join("\n",
                                resetSpreadsheets.Select(x => x.Entity?.Name)),
                                IocContainer.MainWindow);
                     

                    airCoolerViewModel.SpreadsheetWorkbook.RemoveSpreadsheetCalcsAndWorksheets(resetSpreadsheets);
                    foreach (var resetSpreadsheet in resetSpreadsheets)
                    {
                        airCooler.Messages.Informative.Add("The spreadsheet for " + resetSpreadsheet.Entity.Name + " has been reset.");
                    }
                }
                // The workbook is attached after any reset, so the air cooler gets the trimmed
                // workbook.
                airCooler.SpreadsheetCalcWorkbook = airCoolerViewModel.SpreadsheetWorkbook;
            }

            // Header box details are mapped by a separate method after all of the settings above
            // have been assigned.
            MapHeaderBoxInput(airCooler, airCoolerViewModel);

            // Only motor power events are turned into calculation events; other event view models
            // are skipped.
            foreach (var operatingEvent in airCoolerViewModel.OperatingEventsInput)
            {
                var motorPowerEvent = operatingEvent as MotorPowerEventViewModel;
                if (motorPowerEvent != null)
                {
                    // Average power per motor is the design power (0 if empty) times the turndown
                    // factor (1 if empty). For example, 50 HP with a factor of 0.6 gives 30 HP.
                    // Electricity price and emissions factor fall back to the plant site values
                    // when the event leaves them empty.
                    var airCoolerEventInput =
                        new MotorPowerEvent()
                        {
                            SingleMotorAvgPowerHP =
                                airCoolerViewModel.MotorDesignPower.GetValueOrDefault() *
                                motorPowerEvent.MotorTurndownFactor.GetValueOrDefault(1),
                            MotorTurndownFactor = motorPowerEvent.MotorTurndownFactor.GetValueOrDefault(1),
                            ElectricityUnitPrice = motorPowerEvent.ElectricityUnitPriceInput.HasValue
                                ? motorPowerEvent.ElectricityUnitPriceInput.GetValueOrDefault()
                                : PlantSiteViewModel.ElectricityRate,
                            StartDelay = motorPowerEvent.StartDelay,
                            Name = motorPowerEvent.Name,
                            Id = motorPowerEvent.Id,
                            EmissionsFactor = motorPowerEvent.EmissionsFactorInput ?? PlantSiteViewModel.ElectricityEmissionsFactor,
                        };
                    airCooler.OperatingEvents.Add(airCoolerEventInput);
                }
            }
        }

        /// <summary>
        /// Reloads the stored shop with the same ID and copies its two configuration IDs onto the
        /// view model. If no stored shop matches, the view model is left unchanged.
        /// </summary>
        internal void UpdateShopConfigID(ShopViewModel shopViewModel)
        {
            var reloadShopViewModel =
                IocContainer.ShopRepository.Entity.FirstOrDefault(x =>
                    x.Id == shopViewModel?.Id);
            if (reloadShopViewModel != null)
            {
                shopViewModel.AirCoolerShopConfigurationID = reloadShopViewModel.AirCoolerShopConfigurationID;
                shopViewModel.ShellTubeShopConfigurationID = reloadShopViewModel.ShellTubeShopConfigurationID;
            }
        }

        /// <summary>
        /// Builds the shell-and-tube and air cooler configurations for the shop site, in that
        /// order, through the same local function.
        /// </summary>
        internal void SetShopConfigurations(ShopSite shop)
        {
            SetConfig(ShopViewModel.ShellTubeShopConfigurationViewModel, new ShellTubeShopConfiguration());
            SetConfig(ShopViewModel.AirCoolerShopConfigurationViewModel, new AirCoolerShopConfiguration());


            // A null configuration view model is skipped. An ID of 0 skips the server call, so
            // shop2 stays the freshly created configuration object.
            void SetConfig<TConfiguration>(ShopConfigurationViewModelBase shopConfigurationViewModelBase,
                TConfiguration configuration) where TConfiguration : ShopConfigurationBase
            {
                if (shopConfigurationViewModelBase != null)
                {
                    ShopConfigurationBase shop2 = configuration;
                    if (shopConfigurationViewModelBase.Id!=0)
                    {
                        try
                        {
                            // The request is made synchronously by blocking on Result. Only an OK
                            // status replaces shop2; any other status keeps the fresh
                            // configuration object.
                            HttpResponseMessage response =  Program.client.GetAsync(@"api/ShopConfiguration/" + shopConfigurationViewModelBase.Id).Result;   
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                var responseData = response.Content.ReadAsStringAsync().Result;
                                // The server reply is deserialized as the base configuration type.
                                // Its master workbook is also stored on the view model, so later
                                // spreadsheet checks compare against the server copy.
                                var ShopConfigs = JsonConvert.DeserializeObject<ShopConfigurationBase>(responseData);
                                shop2 = ShopConfigs;
                                shopConfigurationViewModelBase.MasterSpreadsheetWorkbook =
                                    ShopConfigs.MasterSpreadsheetWorkbook;
                            }
                        }
                        catch (Exception)
                        {
                            // If the request or parsing throws, the local repository copy is used
                            // instead. If that has no match, shop2 becomes null.
                            // The local copy is a view model; when it is there, the fresh
                            // configuration object is filled from the view model by Map below.
                            var ShopConfigs = IocContainer.ShopConfigurationRepository.Entity.FirstOrDefault(x =>
                                x.Id == shopConfigurationViewModelBase.Id);
                             shop2 = ShopConfigs == null ? null : configuration;
                        }


                    }

                    // When a master workbook is present, its MD5 hash is checked before the
                    // configuration is mapped.
                    shop2.MasterSpreadsheetWorkbook?.CheckMd5Hash();

                    // Map is called twice with the ShopSite passed by ref: first with shop2 and
                    // true, then with the fresh configuration and false. When shop2 is that same
                    // fresh object (ID 0, non-OK reply, or repository fallback), the one object is
                    // mapped twice with the two flag values.
                    shopConfigurationViewModelBase.Map(shop2, ref shop, true);
                    shopConfigurationViewModelBase.Map(configuration, ref shop, false);

                   
                }
            }

        }




        /// <summary>
        /// Copies the lining thicknesses and sets the weld overlay flag: false for Clad, true for
        /// WeldOverlay. Any other lining type leaves the flag as it was.
        /// </summary>
        void MapLiningInput(LiningViewModel liningViewModel, Lining lining)
        {
            lining.MinimumThicknessHold = liningViewModel.MinimumThicknessHold;
            lining.NominalThicknessHold = liningViewModel.NominalThicknessHold;
            if (liningViewModel.LiningTypeHold == LiningType.Clad)
            {
                lining.IsTypeWeldOverlayHold = false;
            }
            if (liningViewModel.LiningTypeHold == LiningType.WeldOverlay)
            {
                lining.IsTypeWeldOverlayHold = true;
            }
        }
    }
}
