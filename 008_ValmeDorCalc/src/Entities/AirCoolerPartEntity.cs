/*
 * Turns an air cooler and one of its parts into named, nullable values for use in calculations,
 * each tagged with a unit attribute and a description. Bay, bundle, structure and fan values are
 * read through the AirCooler reference. Material and bill-of-materials values are read through the
 * inherited Part. Most values become null when AirCooler or Part is null. Subclasses supply the
 * concrete part type T and get all of these values without redeclaring them.
 */
using Aladdin.HASP;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Enums;
using ValmeDor.LicenseMonitor;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ValmeDor.Calc.Entities;
using Admin = ValmeDor.Calc.Entities;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Base for air cooler part entities; pairs the inherited Part with the AirCooler it belongs
    /// to.
    /// </summary>
    public abstract class AirCoolerPartEntity<T> : PartEntity<T>, IAirCoolerPartEntity where T : Part
    {
        /// <summary>
        /// Kept out of JSON output, so serializing the entity does not pull in the whole air
        /// cooler.
        /// </summary>
        [JsonIgnore]
        public AirCooler AirCooler { get; set; }

        /// <summary>
        /// The Scope enum value is shifted by one to match the described numbering: underlying 0
        /// becomes 1 and 1 becomes 2. A missing Scope or AirCooler gives null.
        /// </summary>
        [Display(Description = "Specifies the fabrication scope.  1 = Complete Unit, 2 = New Bundle.")]
        public int? fabrication_scope => AirCooler?.Scope == null ? (int?)null : (int)AirCooler?.Scope + 1;

        [Admin.Length, Display(Description = "The width of the bay excluding hot air recirculation ducts.")]
        internal double? bay_width => AirCooler?.BayWidthExcludingDucts;

        [Admin.Length, Display(Description = "The width of the bay including recirculation ducts.")]
        internal double? layout_bay_width => AirCooler?.LayoutBayWidthCalc;

        [Admin.Length, Display(Description = "The total height of the bay from the bottom of the legs to the top of the bay (including recirculation plenum).")]
        internal double? layout_bay_height => AirCooler?.LayoutBayHeightCalc;

        /// <summary>
        /// Unlike the other values, this gives false rather than null when AirCooler is null,
        /// because the lifted comparison of null with an enum value is false.
        /// </summary>
        [Display(Description = "Specifies if the unit has a hot air recirculation system.")]
        internal bool? is_hot_air_recirculation => AirCooler?.WinterizationType == WinterizationType.ExternalHotAirRecirculation;

        [Admin.Length, Display(Description = "The straight length of the tubes.")]
        internal double? tube_length => AirCooler?.Bundle?.Tubes?.StraightLength;

        [Admin.Length, Display(Description = "The width of the bundle.")]
        internal double? bundle_width => AirCooler?.Bundle?.BundleWidth;

        [Admin.Dimensionless, Display(Description = "The number of bundles included with each bay.")]
        internal double? bundles_per_bay => AirCooler?.Bundle?.BundlesPerBay;

        /// <summary>
        /// Multiplies the height in feet by 12, so a 10 ft structure gives 120. The result is null
        /// when AirCooler is null.
        /// </summary>
        [Admin.Length, Display(Description = "The height from the bottom of the structure to the bottom of the tube bundle side frame")]
        internal double? structure_height => 12 * AirCooler?.Structure.HeightFeet;

        [Admin.Dimensionless, Display(Description = "The total number of bays")]
        internal double? total_bay_count => AirCooler?.ExchCount;

        /// <summary>
        /// Uses the material's name when both Material and its Name are set; otherwise it falls
        /// back to the part's MaterialSpec text.
        /// </summary>
        [Display(Description = "The name of the items material.")]
        internal string material_name => Part?.Material?.Name ?? Part?.MaterialSpec;

        [Display(Description = "The number of fans in each bay.")]
        internal int? fans_per_bay => AirCooler?.FansPerBay;

        [Admin.Length, Display(Description = "The diameter of the fan.")]
        internal double? fan_diameter => AirCooler?.Structure.Fan.OutsideDiameter;

        #region BomItemValues
        [Admin.Weight, Display(Description = "The program calculated finished weight for a single item as listed in the bill of materials.")]
        internal double? bom_item_finished_weight => Part?.WeightFinishedSingle;

        [Admin.Weight, Display(Description = "The program calculated rough weight for a single item as listed in the bill of materials.")]
        internal double? bom_item_rough_weight => Part?.WeightRoughSingle;

        /// <summary>
        /// Prefers the stored single-item cost. Without one, it divides the total cost by the total
        /// part count: a total of 500 over 4 parts gives 125. A null total or a null count gives
        /// null. A zero count gives an infinite or NaN result under double division.
        /// </summary>
        [Admin.Currency, Display(Description = "The program calculated cost for a single item that excludes the markup.  The price shown the bill of materials includes the markup.")]
        internal double? bom_item_cost => Part?.CostCalcSingle != null ? Part?.CostCalcSingle : Part?.CostCalcTotal == null ? null : (double)Part?.CostCalcTotal / (double?)Part?.PartCountTotal;

        [Display(Description = "The total number of items required to construct all of the bundle and bays.")]
        internal int? bom_item_count => Part?.PartCountTotal;
        #endregion
    }
}
