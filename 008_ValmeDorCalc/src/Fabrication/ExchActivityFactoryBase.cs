/*
 * Holds the state shared by activity factories, a formula engine, heat exchanger and shop
 * configuration, plus passes over HeatExchanger.Activities. CreateAcivityIdsAndErrorMessages
 * builds each Id and reports formula errors. DeduplicateActivityIds and
 * SetUserSpecifiedActivityValues then match activities by those Ids.
 */
using System.Linq;

namespace ValmeDor.Calc.Fabrication
{
    public class ExchActivityFactoryBase
    {
        protected readonly FormulaEngine _formulaEngine = new FormulaEngine();

        /// <summary>
        /// HeatExchanger for FabricationActivityFactory
        /// </summary>
        public HeatExchanger HeatExchanger { get; protected set; }

        public ShopConfigurationBase ShopConfiguration { get; protected set; }

        internal void DeduplicateActivityIds()
        {
            foreach (var activity in HeatExchanger.Activities)
            {
                // For three activities with Id "W1": visiting the first renames the other two to
                // "W10" and "W11", the later ones then find no clash, and the first keeps "W1".
                var idMatching = HeatExchanger.Activities.Where(x => x != activity && x.Id == activity.Id).ToList();

                for (var i = 0; i < idMatching.Count; i++)
                {
                    idMatching[i].Id = idMatching[i].Id + i;
                }
            }
        }

        internal void SetUserSpecifiedActivityValues()
        {
            foreach (var activity in HeatExchanger.Activities)
            {
                // A missing operation or factor counts as 1. A rate of 50 with factor 1.5 gives
                // 75.
                activity.LaborRateDefault = HeatExchanger.LaborRate * (activity.OperationResult?.Operation?.LaborRateFactor ?? 1);

                // Held values carry over only when the rebuilt Id equals the customized one, and
                // the first match wins.
                var customActivity = HeatExchanger.CustomizedActivities.FirstOrDefault(x => x.Id == activity.Id);

                if (customActivity != null)
                {
                    activity.LaborHoursHold = customActivity.LaborHoursHold;
                    activity.LaborRateHold = customActivity.LaborRateHold;
                    activity.PriceSubcontractHold = customActivity.PriceSubcontractHold;
                }
            }
        }

        internal void CreateAcivityIdsAndErrorMessages()
        {
            foreach (var activity in HeatExchanger.Activities)
            {
                // A null operation result or an empty part list adds nothing to the concatenated
                // Id.
                activity.Id = activity.OperationResult?.Id + activity.Parts.FirstOrDefault()?.Id;

                if (activity.OperationResult.FormulaResult.IsError)
                {
                    var message = $"Operation formula for {activity.OperationResult.Operation.Entity} Entity, {activity.OperationResult.Operation.Category} {activity.OperationResult.Operation.Description} has an error";

                    HeatExchanger.Messages.Informative.Add(message);
                }
            }
        }
    }
}
