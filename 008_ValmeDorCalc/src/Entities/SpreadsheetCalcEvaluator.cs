/*
 * Keeps an air cooler's workbook of spreadsheet calcs in step with the entities built from its
 * parts, evaluates each calc's worksheet, and writes the results back into parts and activities.
 * InitializeSpreadsheets runs first: it drops stale calcs, clones a master for each new entity and
 * repairs broken ones. EvaluateSpreadsheetCalculations then refreshes each worksheet's defined
 * names, recalculates it, and copies cost, weight and count onto parts, creating user-defined
 * parts as needed. EvaluateSpreadsheetActivities turns nonzero labor results into activities.
 * Costs come back in the formula currency and are divided by the conversion rate, and SI weights
 * are converted to pounds.
 */
using DevExpress.Spreadsheet;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Runs all spreadsheet calculations and associates SpreadsheetItem values back to the other related objects.
    /// </summary>
    public class SpreadsheetCalcEvaluator
    {
        /// <summary>
        /// Holds no state of its own; it only fills a missing PFactorGroups list on the shared shop
        /// configuration with the tuned defaults, which later P-number lookups depend on.
        /// </summary>
        public SpreadsheetCalcEvaluator(ShopConfigurationBase shopConfiguration)
        {
            shopConfiguration.PFactorGroups = shopConfiguration.PFactorGroups ?? DefaultPFactors.TunedPFactorGroups;
        }

        /// <summary>
        /// Loads missing spreadsheets based on the current entity list and deletes extraneous spreadsheets.
        /// </summary>
        public void InitializeSpreadsheets(AirCooler airCooler)
        {
            // The workbook is created on demand so the removal and matching steps below always
            // have a list to work with.
            if (airCooler.SpreadsheetCalcWorkbook == null)
            {
                airCooler.SpreadsheetCalcWorkbook = new SpreadsheetCalcWorkbook();
            }

            // This concrete entity list drives both steps that follow: which calcs are removed and
            // which new calcs are created.
            var entities = GetAllEntities(airCooler, airCooler.ShopSite.AirCoolerShopConfiguration);

            // Calcs whose entity ID no longer appears among the current entities are collected for
            // removal. Calcs with a null Entity are skipped here and collected by the query below.
            var spreadsheetCalcList = airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList.Where(x => x.Entity != null && !entities.Exists(y => y.ID == x.Entity.ID)).ToList();

            // remove part spreadhseets that don't have masters (which would be disabled parts in the BOM)
            spreadsheetCalcList.AddRange(airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList.Where(x => x.Entity is IPartEntity && x.SpreadsheetItems.Count == 0));

            // remove spreadhseets that should no longer be on the list (which would be deleted entities)
            spreadsheetCalcList.AddRange(airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList.Where(x=>x.Entity == null));

            // Removal runs before creation, so a stale calc is never matched to a current entity.
            // A calc can satisfy more than one of the queries above and then appears more than
            // once in the list.
            foreach (SpreadsheetCalc calc in spreadsheetCalcList)
            {
                airCooler.SpreadsheetCalcWorkbook.RemoveSpreadsheetCalcAndWorksheet(calc);
            }


            foreach (Entity entity in entities)
            {
                // Calcs are matched by entity ID, so an existing calc keeps its worksheet and user
                // edits across runs.
                var matchingCalc = airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList.FirstOrDefault(x => x.Entity?.ID == entity.ID);

                // if matching calc does not already exist
                if (matchingCalc == null)
                {
                    // Masters are matched by TypeID, not ID. For example, two cone entities with
                    // different IDs both clone the same cone master.
                    var masterSpreadsheet = airCooler.ShopSite.AirCoolerShopConfiguration.MasterSpreadsheetWorkbook?.SpreadsheetCalcList.FirstOrDefault(x => x.Entity?.TypeID == entity.TypeID);

                    // if the shop has no master spreadsheet, use the default one
                    if (masterSpreadsheet == null)
                    {
                        // Falls back to the built-in air cooler masters, again matched by TypeID.
                        masterSpreadsheet = Entities.GetDefaultMasterSpreadsheets(HeatExchangerType.AirCooler).FirstOrDefault(x => x.Entity.TypeID == entity.TypeID);

                        matchingCalc = masterSpreadsheet.Clone();
                        matchingCalc.Entity = entity;
                        // The master's modification date is carried onto the clone so the clone's
                        // age can be compared with the master.
                        matchingCalc.MasterSpreadsheetDateModified = masterSpreadsheet.MasterSpreadsheetDateModified;
                        airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList.Add(matchingCalc);

                        // With a built-in master, the worksheet is created from scratch in the
                        // shop's formula unit system and currency.
                        airCooler.SpreadsheetCalcWorkbook.SetupDefaultSpreadsheetCalcAndWorksheet(matchingCalc, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaUnitSystem, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyName, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyConvRateFromUSD);
                    }
                    else
                    {
                        matchingCalc = masterSpreadsheet.Clone();
                        matchingCalc.Entity = entity;

                        // With a shop master, that master's worksheet is reused. This entity's
                        // parameters are added to it as defined names, and it is then upserted
                        // into the air cooler's workbook.
                        Worksheet worksheet = airCooler.ShopSite.AirCoolerShopConfiguration.MasterSpreadsheetWorkbook.GetCalculatonWorksheet(matchingCalc);
                        List<EntityParameter> entityParameters = matchingCalc.Entity.GetEntityParameterList(
                            airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyConvRateFromUSD,
                            airCooler.ShopSite.AirCoolerShopConfiguration.FormulaUnitSystem);
                        matchingCalc.Entity.AddDefinedNamesToWorksheet(worksheet, entityParameters);

                        airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList.Add(matchingCalc);
                        airCooler.SpreadsheetCalcWorkbook.UpsertWorksheet(matchingCalc, worksheet);
                    }
                }
                else
                {
                    // An existing calc is rebound to the newly built entity, so later evaluation
                    // reads current part data and not the previous run's objects.
                    matchingCalc.Entity = entity;
                }

                // Runs for every entity's calc, whether new or existing, after it has been bound.
                airCooler.SpreadsheetCalcWorkbook.ResetCalcIfBroken(matchingCalc, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaUnitSystem, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyName, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyConvRateFromUSD);

            }

            var currentSpreadsheets = airCooler.SpreadsheetCalcWorkbook.GetSpreadsheetCalcWorksheetPairs();
            // Final pass: any calc still without a worksheet, including any the loop above did not
            // touch, gets a default one.
            foreach (var spreadsheet in airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList)
            {
                if (airCooler.SpreadsheetCalcWorkbook.GetCalculatonWorksheet(spreadsheet) == null)
                {
                    airCooler.SpreadsheetCalcWorkbook.SetupDefaultSpreadsheetCalcAndWorksheet(spreadsheet, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaUnitSystem, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyName, airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyConvRateFromUSD);
                }
            }
        }

        /// <summary>
        /// Loads any missing spreadsheets from the default list of Master Spreadsheets.
        /// Does not affect existing spreadsheets.
        /// </summary>
        public static void AddMissingSpreadsheets(SpreadsheetCalcWorkbook spreadsheetCalcWorkbook, ValmeDor.Calc.Enums.FormulaUnitSystem formulaUnitSystem, string currencyName, double convRateFromUSD)
        {
            // Ensures one calc per entity type from the template list. Existing calcs are matched
            // by TypeID and are left unchanged.
            foreach (var entity in Entities.AirCoolerEntities)
            {

                var matchingCalc = spreadsheetCalcWorkbook?.SpreadsheetCalcList.FirstOrDefault(x => x.Entity?.TypeID == entity.TypeID);

                // if matching calc does not already exist
                if (matchingCalc == null)
                {
                    var masterSpreadsheet = Entities.GetDefaultMasterSpreadsheets(HeatExchangerType.AirCooler).FirstOrDefault(x => x.Entity.TypeID == entity.TypeID);
                    matchingCalc = masterSpreadsheet.Clone();
                    matchingCalc.Entity = entity;
                    // Unlike InitializeSpreadsheets, the new calc is stamped with the current
                    // time, not the master's date.
                    matchingCalc.MasterSpreadsheetDateModified = DateTime.Now;
                    spreadsheetCalcWorkbook.SpreadsheetCalcList.Add(matchingCalc);

                    spreadsheetCalcWorkbook.SetupDefaultSpreadsheetCalcAndWorksheet(matchingCalc, formulaUnitSystem, currencyName, convRateFromUSD);
                }


            }
        }


        /// <summary>
        /// Requires InitializeSpreadsheets to have run first, so that every calc has an Entity and
        /// a worksheet.
        /// </summary>
        public void EvaluateSpreadsheetCalculations(AirCooler airCooler)
        {
            ValmeDor.Calc.Fabrication.AirCoolerShopConfiguration shopConfiguration = airCooler.ShopSite.AirCoolerShopConfiguration;

            foreach (var calc in airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList)
            {
                Worksheet worksheet = airCooler.SpreadsheetCalcWorkbook.GetCalculatonWorksheet(calc);

                List<EntityParameter> entityParameters = calc.Entity.GetEntityParameterList(
                    shopConfiguration.FormulaCurrencyConvRateFromUSD,
                    shopConfiguration.FormulaUnitSystem);
                // Defined names are refreshed before UpdateValues so the formulas read the
                // entity's current values.
                calc.Entity.AddDefinedNamesToWorksheet(worksheet, entityParameters);

                // Evaluate the spreadsheet
                calc.UpdateValues(worksheet);

                // If spreadsheet is linked to an existing part, apply the values from the spreadsheet (at this point the spreadhsheet is correcting broken links and recalculating)
                double weightInternalMultiplier = calc.Entity.FormulaUnitSystem == FormulaUnitSystem.SI ? 2.20462 : 1;
                // Weights are stored in lb. SI calcs return kg, converted here with 2.20462, so
                // 10 kg is stored as 22.0462; other unit systems already return lb.
                if (calc.Entity is IPartEntity partEntity)
                {
                    // For a part entity, the first spreadsheet item holds the part's results.
                    SpreadsheetItem spreadsheetItem = calc.SpreadsheetItems.FirstOrDefault();
                    Part part = partEntity.GetPart();
                    // The part's total count is written into the item.
                    spreadsheetItem.TotalCountValue = part?.PartCountTotal;
                    part.IsCostSpreadsheetCalcEnabled = true;
                    part.IsWeightSpreadsheetCalcEnabled = true;
                    // Cost is divided by the rate to get USD. Example: 900 at a rate of 0.9 gives
                    // 1000.
                    part.CostSingleSpreasdheetCalc = spreadsheetItem.CostSingleValue / shopConfiguration.FormulaCurrencyConvRateFromUSD;
                    part.WeightFinishedSingleSpreadsheetCalc = spreadsheetItem.FinishedWeightSingleValue * weightInternalMultiplier;
                    part.WeightRoughSingleSpreadsheetCalc = spreadsheetItem.RoughWeightSingleValue * weightInternalMultiplier;
                }

                // If spreadhseet is for a BOM item, add the part to the bundle
                foreach (SpreadsheetItem userDefinedSpreadsheetItem in calc.SpreadsheetItems.Where(x => x.UserDefinedPartID != null))
                {
                    if (userDefinedSpreadsheetItem.TotalCountValue != null)
                    {
                        var existingPart = airCooler.Parts.FirstOrDefault(x => x.Id == userDefinedSpreadsheetItem.UserDefinedPartID);

                        if (existingPart == null)
                        {
                            existingPart = new Part { Id = userDefinedSpreadsheetItem.UserDefinedPartID };
                            airCooler.Parts.Add(existingPart);
                        }

                        existingPart.Name = userDefinedSpreadsheetItem.Name;
                        existingPart.IsCostSpreadsheetCalcEnabled = true;
                        existingPart.IsWeightSpreadsheetCalcEnabled = true;
                        existingPart.CostSingleSpreasdheetCalc = userDefinedSpreadsheetItem.CostSingleValue / shopConfiguration.FormulaCurrencyConvRateFromUSD;
                        existingPart.WeightFinishedSingleSpreadsheetCalc = userDefinedSpreadsheetItem.FinishedWeightSingleValue * weightInternalMultiplier;
                        existingPart.WeightRoughSingleSpreadsheetCalc = userDefinedSpreadsheetItem.RoughWeightSingleValue * weightInternalMultiplier;
                        // The spreadsheet count becomes an additional count and the per-exchanger
                        // count is cleared, so the part's quantity comes from the spreadsheet.
                        existingPart.AdditionalPartCount = userDefinedSpreadsheetItem.TotalCountValue;
                        existingPart.PartCountPerExch = null;
                        existingPart.HeatExch = airCooler;
                    }
                }
            }
        }

        /// <summary>
        /// Creates one activity per spreadsheet activity whose labor is neither null nor zero. Each
        /// activity is linked to its calc and to the parts it concerns.
        /// </summary>
        public void EvaluateSpreadsheetActivities(AirCooler airCooler)
        {
            ValmeDor.Calc.Fabrication.AirCoolerShopConfiguration shopConfiguration = airCooler.ShopSite.AirCoolerShopConfiguration;

            foreach (SpreadsheetCalc spreadsheetCalc in airCooler.SpreadsheetCalcWorkbook.SpreadsheetCalcList)
            {
                Entity entity = spreadsheetCalc.Entity;
                foreach (SpreadsheetItem bomItem in spreadsheetCalc.SpreadsheetItems)
                {
                    foreach (SpreadsheetActivity spreadsheetActivity in bomItem.SpreadsheetActivities)
                    {
                        if (spreadsheetActivity.TotalLaborValue != 0 && spreadsheetActivity.TotalLaborValue != null)
                        {
                            Activity activity = new Activity()
                            {
                                SpreadsheetActivity = spreadsheetActivity,
                                SpreadsheetCalc = spreadsheetCalc,
                            };

                            // add parts
                            if (entity is IPartEntity partEntity)
                            {
                                // Parts are gathered from the part entity, the user-defined BOM
                                // part, the weld's secondary part or the overlay's parts.
                                activity.Parts.Add(partEntity.GetPart());
                            }

                            if (bomItem.UserDefinedPartID != null)
                            {
                                if (airCooler.Parts.FirstOrDefault(x => x.Id == bomItem.UserDefinedPartID) != null)
                                {
                                    activity.Parts.Add(airCooler.Parts.FirstOrDefault(x => x.Id == bomItem.UserDefinedPartID));
                                }
                            }

                            // add weld part if it exists
                            if (entity is WeldEntity)
                            {
                                activity.Parts.Add((Part)((WeldEntity)entity).Weld.SecondaryPart);
                                activity.Weld = ((WeldEntity)entity).Weld;
                            }
                            else if (entity is WeldOverlayEntity)
                            {
                                activity.WeldOverlay = ((WeldOverlayEntity)entity).WeldOverlay;
                                activity.Parts.AddRange(((WeldOverlayEntity)entity).WeldOverlay.Parts);
                            }
                            // Nulls are removed so the first part used for the Id below is a real
                            // part.
                            activity.Parts.RemoveAll(x => x == null);



                            // Hours are taken as they are, while Cost results are converted to USD
                            // as subcontract price.
                            if (spreadsheetActivity.LaborType == LaborResultType.Hours)
                            {
                                activity.LaborHoursCalculated = spreadsheetActivity.TotalLaborValue;
                            }
                            if (spreadsheetActivity.LaborType == LaborResultType.Cost)
                            {
                                activity.PriceSubcontractCalculated = spreadsheetActivity.TotalLaborValue / airCooler.ShopSite.AirCoolerShopConfiguration.FormulaCurrencyConvRateFromUSD;
                            }
                            activity.PartAssembly = entity.PartAssembly;


                            // The Id is the spreadsheet activity Id plus the first part's Id, for
                            // example "weld" + "P12" gives "weldP12". With no parts, the null adds
                            // nothing, so the Id is just the spreadsheet Id. Duplicates are
                            // possible and are handled by DeduplicateActivityIds.
                            activity.Id = spreadsheetActivity.Id + activity.Parts.FirstOrDefault()?.Id;




                            // Every activity is added to the air cooler, and also to the entity's
                            // assembly when it has one.
                            if (activity.PartAssembly != null)
                            {
                                activity.PartAssembly.Activities.Add(activity);
                            }
                            airCooler.Activities.Add(activity);
                        }
                    }
                }
            }

            // add non-calculated activities to header and pipes
            airCooler.Bundle.AddHeaderActivitiesToBundleAssembly();
        }

        /// <summary>
        /// Expands each template entity into the concrete entities present on this air cooler.
        /// </summary>
        internal static List<Entity> GetAllEntities(AirCooler airCooler, ShopConfigurationBase shopConfiguration)
        {
            var entities = new List<Entity>();
            foreach (Entity entity in Entities.AirCoolerEntities)
            {
                entities.AddRange(GetMatchingEntities(entity, airCooler, shopConfiguration));
            }
            return entities;
        }

        /// <summary>
        /// Returns entities that match the provided entity.
        /// </summary>
        internal static List<Entity> GetMatchingEntities(Entity entity, AirCooler airCooler, ShopConfigurationBase shopConfiguration)
        {
            var matchingEntities = new List<Entity>();

            // A part entity yields one entity per matching part. Each gets the P-number group of
            // its part and a back reference to the air cooler, which formulas such as the P-factor
            // properties need.
            if (entity is IAirCoolerPartEntity aircoolerPartEntity)
            {
                foreach (IAirCoolerPartEntity partEntity in aircoolerPartEntity.GetEntities(airCooler.Parts))
                {
                    Part part = partEntity.GetPart();
                    ((Entity)partEntity).PFactorGroup = shopConfiguration.GetPNumberGroup(part);

                    partEntity.AirCooler = airCooler;
                    matchingEntities.Add((Entity)partEntity);
                }
            }

            if (entity is AirCoolerBundleEntity)
            {
                // The bundle always yields exactly one entity, with the fixed ID "bundle_0".
                matchingEntities.Add (new AirCoolerBundleEntity() { AirCooler = airCooler, PartAssembly = airCooler.Bundle, ID = $"bundle_0", Name = $"Bundle" });
            }

            if (entity is UserDefinedAirCoolerBomItemEntity)
            {
                // User-defined BOM items always yield one entity with a fixed ID, so their calc is
                // matched again on every run.
                matchingEntities.Add(new UserDefinedAirCoolerBomItemEntity() { AirCooler = airCooler, ID = $"user_defined_bom_item", Name = $"User Defined BOM Items" });
            }


            return matchingEntities;
        }

        public void EvaluateWeightCalculations(AirCooler airCooler)
        {
            // Weight and cost share one evaluation pass, so either call updates both.
            EvaluateSpreadsheetCalculations(airCooler);
        }

        public void EvaluateCostCalculations(AirCooler airCooler)
        {
            EvaluateSpreadsheetCalculations(airCooler);
        }

        /// <summary>
        /// Builds a sample air cooler, runs its calculations and returns the first entity matching
        /// the calc's entity. If none matches, it retries with a full-floor maintenance platform
        /// and a heating-coil startup heater, which can add parts the first sample lacks. If
        /// neither sample matches, the result is null.
        /// </summary>
        public static Entity GetSampleAirCoolerEntity(SpreadsheetCalc entityCalcs)
        {

            var sampleAirCooler = GetSampleAirCooler();
            sampleAirCooler.RunCalculations();
            var sampleEntity = GetMatchingEntities(entityCalcs.Entity, sampleAirCooler, sampleAirCooler.ShopSite.AirCoolerShopConfiguration).FirstOrDefault();

            if (sampleEntity == null)
            {
                var sampleAirCooler2 = GetSampleAirCooler();
                sampleAirCooler2.LadderAndWalkwayAssembly.MaintenancePlatformType = MaintenancePlatformType.FullFloorByFabricator;
                sampleAirCooler2.StartupHeaterType = AirCoolerStartupHeaterType.HeatingCoil;
                sampleAirCooler2.RunCalculations();
                sampleEntity = GetMatchingEntities(entityCalcs.Entity, sampleAirCooler2, sampleAirCooler2.ShopSite.AirCoolerShopConfiguration).FirstOrDefault();
            }

            if (sampleEntity is IPartEntity partEntity)
            {
                var part = partEntity.GetPart();
                // The sample part's Id is cleared, so it carries no Id from the sample air cooler.
                part.Id = null;
            }

            return sampleEntity;
        }

        /// <summary>
        /// Need to implement this because somre weld processes or overlay processes can cause duplicated calculated activity ids.
        /// </summary>
        internal void DeduplicateActivityIds(HeatExchanger HeatExchanger)
        {
            // Other activities sharing an Id get their index appended. Example: three "cutP1"
            // activities become "cutP1", "cutP10" and "cutP11".
            foreach (Activity activity in HeatExchanger.Activities)
            {
                var matchingActivities = HeatExchanger.Activities.Where(x => x != activity && x.Id == activity.Id).ToList();

                // rename activity
                for (int i = 0; i < matchingActivities.Count(); i++)
                {
                    matchingActivities[i].Id = matchingActivities[i].Id + i.ToString();
                }
            }

        }

        /// <summary>
        /// Get user input LaborHoursHold and PriceSubcontractHold values from list and pass to the corresponding activty based on the Activity ID.
        /// </summary>
        internal void SetUserSpecifiedActivityValues(HeatExchanger HeatExchanger)
        {
            // The default rate is the exchanger rate times the operation's factor, or 1 when there
            // is no operation. For example, 50 × 1.2 gives 60. User holds are copied from
            // customized activities with the same Id, so any change to an Id drops that activity's
            // customization.
            foreach (Activity activity in HeatExchanger.Activities)
            {
                activity.LaborRateDefault = HeatExchanger.LaborRate * (activity.OperationResult?.Operation?.LaborRateFactor ?? 1);
                var matchingActivity = HeatExchanger.CustomizedActivities.FirstOrDefault(x => x.Id == activity.Id);
                if (matchingActivity != null)
                {
                    activity.LaborHoursHold = matchingActivity.LaborHoursHold;
                    activity.LaborRateHold = matchingActivity.LaborRateHold;
                    activity.PriceSubcontractHold = matchingActivity.PriceSubcontractHold;
                }
            }
        }

        /// <summary>
        /// Builds a fixed sample configuration with default carbon steel for the tubes and headers.
        /// It has one inlet and two outlet 6-inch nozzles, and the last outlet is a long weld neck.
        /// </summary>
        private static AirCooler GetSampleAirCooler()
        {

            Material material = Material.GetDefaultCarbonSteel();

            AirCooler airCooler = new AirCooler()
            {
                BayWidthExcludingDucts = 120,
                IncludeInstallationCost = true,
                IncludeOperatingCost = true,
                WinterizationType = WinterizationType.ExternalHotAirRecirculation,
                ExchInParallel = 4,
                LadderAndWalkwayAssembly =
                {
                    HeaderWalkwayType = HeaderWalkwayType.HeadersAndTwoSides,
                    MaintenancePlatformType = MaintenancePlatformType.MotorWalkwaysByFabricator
                },
                Bundle =
                {
                    TubeRows = 6,
                    DesignPress = 300,
                    DesignTemp = 300,
                    BundlesPerBay = 2,
                    Tubes =
                    {
                        Material = material,
                        Type = TubeType.HighFin,
                        Thickness = 0.083,
                        OutsideDiameter = 1,
                        StraightLength = 240,
                        IsSeamless = true,
                        BundleBareArea = 1000,
                    },
                    HeaderMaterial = material,
                    Nozzles =
                    {
                        new Nozzle
                        {
                            NominalSize = 6,
                            QuantityPerExch = 1,
                            FlangeClassDesired = FlangeDesign.Program,
                            Service = NozzleService.Inlet,
                            Orientation = NozzleOrientation.Radial,
                            NozzleType = NozzleType.WeldNeck,
                        },
                        new Nozzle
                        {
                            NominalSize = 6,
                            QuantityPerExch = 1,
                            FlangeClassDesired = FlangeDesign.Program,
                            Service = NozzleService.Outlet,
                            Orientation = NozzleOrientation.Radial
                        },
                        new Nozzle
                        {
                            NominalSize = 6,
                            QuantityPerExch = 1,
                            FlangeClassDesired = FlangeDesign.Program,
                            Service = NozzleService.Outlet,
                            Orientation = NozzleOrientation.Radial,
                            NozzleType = NozzleType.LongWeldNeck,
                        }
                    }
                }
            };


            return airCooler;
        }
    }
}
