/*
 * Holds installation totals for one item: count, labor hours, labor and material cost, finished
 * weight and a name. The weight and the two costs are bound to unit controllers. Description
 * chooses between the US and metric text using the item's own UomSystem property. SetUomSystem
 * updates that property before it calls the base class.
 */
using ValmeDor.Units;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using static ValmeDor.Units.UomRepository;

namespace ValmeDor.ViewModels
{
    public class InstallationDetailViewModel : MeasurableViewModel
    {
        public int? TotalCount { get; set; }
        /// <summary>
        /// A missing cost counts as 0, so the sum is never null. For example, labor 100 with no
        /// material cost gives 100.
        /// </summary>
        public double? TotalLaborAndMaterialCost => TotalLaborCost.GetValueOrDefault() + TotalMaterialCost.GetValueOrDefault();
        public double? TotalLaborHours { get; set; }
        public double? TotalLaborCost { get; set; }
        public double? TotalMaterialCost { get; set; }
        public string Name { get; set; }
        public string MaterialSpec { get; set; }
        public string Description => UomSystem == US ? UsDescription : MetricDescription;
        public string UsDescription { get; set; }
        public string MetricDescription { get; set; }

        [Display(Name = "Finished weight", Description = "The weight of the part after cutting, drilling, and machining times the quantity of parts for all the shells and bays.")]
        public double? TotalFinishedWeight { get; set; }

        /// <summary>
        /// In JSON the id is written as ViewModelID and the parent id as ViewModelParentID.
        /// </summary>
        [JsonProperty("ViewModelID")]
        public int ID { get; set; }

        [JsonProperty("ViewModelParentID")]
        public int ParentID { get; set; }

        /// <summary>
        /// Stays US until SetUomSystem assigns it, so Description shows the US text by default.
        /// </summary>
        public UomSystem UomSystem { get; set; } = US;

        [JsonIgnore]
        public UomController WeightUom { get; } = new UomController(UomGroup.Mass, nameof(TotalFinishedWeight));

        [JsonIgnore]
        public UomController CurrencyUom { get; } = new UomController(UomGroup.Currency, nameof(TotalLaborCost), nameof(TotalMaterialCost));

        public InstallationDetailViewModel()
        {
            LinkUomConverersToThis();
        }

        /// <summary>
        /// The local UomSystem is recorded first, then the base class handles the rest of the
        /// conversion.
        /// </summary>
        public override void SetUomSystem(UnitConversionArgs args)
        {
            UomSystem = args.UomSystem;
            base.SetUomSystem(args);
        }
    }
}
