/*
 * Builds the fabrication activities for one air cooler. The constructor takes the shop site's air
 * cooler configuration and fills in default P-factor groups when it has none. GenerateActivities
 * walks the shop's operations, or the built-in air cooler defaults, and passes each matching part
 * entity and each bundle entity to CreateActivity. CreateActivity evaluates the operation's
 * formulas for that entity and attaches the resulting activity to both its part assembly and the
 * heat exchanger. Once every operation is processed, AddHeaderActivitiesToBundleAssembly is called
 * on the bundle.
 */
namespace ValmeDor.Calc.Fabrication
{
    using Entities;
    using Enums;
    using System.Collections.Generic;

    class AirCoolerActivityFactory : ExchActivityFactoryBase
    {
        public AirCoolerActivityFactory(AirCooler airCooler)
        {
            _airCooler = airCooler;
            HeatExchanger = airCooler;
            ShopConfiguration = airCooler.ShopSite.AirCoolerShopConfiguration;
            // The fallback is written back onto the configuration object itself, so later reads of
            // its PFactorGroups also see the tuned defaults.
            ShopConfiguration.PFactorGroups = ShopConfiguration.PFactorGroups ?? DefaultPFactors.TunedPFactorGroups;
        }
        private AirCooler _airCooler;

        internal void GenerateActivities()
        {
            // A cancelled calculation returns before any activity is built.
            if (_airCooler.Messages.IsCalcCancelled)
                return;

            var operations = _airCooler.ShopSite.AirCoolerShopConfiguration.Operations ?? ValmeDor.Calc.Entities.Entities.GetDefaultOperations(HeatExchangerType.AirCooler);

            foreach (var op in operations)
            {
                // A part-entity operation expands into one entity per matching cooler part. Each
                // entity gets its P-factor group and a back-reference to the cooler before
                // CreateActivity, because its formula parameters are generated from that entity.
                if (op.Entity is IAirCoolerPartEntity hasParts)
                {
                    foreach (var entity in hasParts.GetEntities(_airCooler.Parts))
                    {
                        entity.PFactorGroup = ShopConfiguration.GetPNumberGroup(((IAirCoolerPartEntity)entity).GetPart());
                        ((IAirCoolerPartEntity)entity).AirCooler = _airCooler;
                        CreateActivity(entity, op, ((IAirCoolerPartEntity)entity).GetPart());
                    }
                }

                if (op.Entity is AirCoolerBundleEntity)
                {
                    // Bundle operations get a fresh entity with no part, so CreateActivity must
                    // take the part assembly from the entity.
                    CreateActivity(new AirCoolerBundleEntity { AirCooler = _airCooler, PartAssembly = _airCooler.Bundle }, op);
                }
            }
            _airCooler.Bundle.AddHeaderActivitiesToBundleAssembly();
        }

        /// <summary>
        /// identicalActivities becomes OperationResult.Quantity, which multiplies the activity's
        /// value.
        /// </summary>
        internal void CreateActivity(Entity entity, Operation operation, Part part = null, int identicalActivities = 1)
        {
            FormulaResult formulaResult;

            entity.FormulaUnitSystem = ShopConfiguration.FormulaUnitSystem;
            _formulaEngine.AddParameters(entity.GenerateFormulaParameters(false));
            string errorMessageFromConditionalFormula = null;

            if (!string.IsNullOrEmpty(operation.ConditionFormula))
            {
                // A condition of 0 skips the operation. A condition error does not skip it: the
                // main formula still runs, and the condition's error description overrides its
                // result below.
                var conditionResult = _formulaEngine.Evaluate(operation, false);

                if (conditionResult.IsError)
                    errorMessageFromConditionalFormula = conditionResult.ErrorDescription;
                else if (conditionResult.Value == 0)
                    return;
            }

            formulaResult = _formulaEngine.Evaluate(operation, true);

            if (errorMessageFromConditionalFormula != null)
            {
                formulaResult.IsError = true;
                formulaResult.ErrorDescription = errorMessageFromConditionalFormula;
            }

            // Disabled operations and parts left out of the estimate stop here, after their
            // formulas have already been evaluated, so no activity is created for them.
            if (!operation.IsEnabled || part != null && !part.IncludeInEstimate)
                return;

            var activity = new Activity { Parts = { part },
                OperationResult = new OperationResult
                {
                    FormulaResult = formulaResult,
                    Operation = operation,
                    Quantity = identicalActivities,
                    Entity = entity
                }
            };

            if (entity is WeldEntity)
            {
                activity.Parts.Add(((WeldEntity)entity).Weld.SecondaryPart);
                activity.Weld = ((WeldEntity)entity).Weld;
            }
            else if (entity is NozzleWeldEntity)
            {
                activity.Parts.Add(((NozzleWeldEntity)entity).NozzleWeld.SecondaryPart);
                activity.Weld = ((NozzleWeldEntity)entity).NozzleWeld;
            }
            else if (entity is WeldOverlayEntity)
            {
                activity.WeldOverlay = ((WeldOverlayEntity)entity).WeldOverlay;
                activity.Parts.AddRange(((WeldOverlayEntity)entity).WeldOverlay.Parts);
            }

            // Clears the null slot left by a bundle entity's missing part and any missing
            // secondary part.
            activity.Parts.RemoveAll(x => x == null);

            if (operation.ResultType == LaborResultType.Hours)
            {
                // An error leaves the hours null rather than 0. With quantity 2, a formula value
                // of 4 and a minimum of 1, the hours are 8.
                activity.LaborHoursCalculated = formulaResult.IsError ? (double?)null : activity.OperationResult.Value;
            }

            if (operation.ResultType == LaborResultType.Cost)
            {
                // The cost is divided by the conversion rate, so a value of 100 at a rate of 0.5
                // stores 200.
                activity.PriceSubcontractCalculated = formulaResult.IsError ? (double?)null : activity.OperationResult.Value / ShopConfiguration.FormulaCurrencyConvRateFromUSD;
            }

            // The entity's own assembly takes precedence over the part's; if neither supplies one,
            // an exception is thrown.
            activity.PartAssembly = entity.PartAssembly ?? part.PartAssembly;

            if (activity.PartAssembly == null)
                throw new System.Exception("Unknown part assembly");

            activity.PartAssembly.Activities.Add(activity);
            HeatExchanger.Activities.Add(activity);
        }
    }
}
