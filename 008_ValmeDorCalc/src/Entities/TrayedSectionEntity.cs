/*
 * Exposes a trayed section's diameter, tray count and per-tray weights as named, unit-tagged
 * values, and derives section totals by multiplying the per-tray weights by the tray count; it
 * adds no default operations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Fabrication;

namespace ValmeDor.Calc.Entities
{
    public class TrayedSectionEntity : Entity
    {
        internal TrayedSection TrayedSection;

        public override string ToString()
        {
            return "Trayed Section";
        }

        [Length]
        [Display(Description = "The diameter of the trayed section.")]
        internal double? tray_diameter => TrayedSection?.TrayDiameter;
        [Display(Description = "The total number of trays in the tray section.")]
        internal double? tray_count => TrayedSection?.TrayCount;
        [Weight]
        [Display(Description = "The weight of one tray.")]
        internal double? tray_weight => TrayedSection?.TrayFinishedWeightForOneTray;
        [Weight]
        [Display(Description = "The support weight for one tray.")]
        internal double? support_weight => TrayedSection?.SupportAndDowncomerBarWeightPerTray;
        [Weight]
        [Display(Description = "The total weight for all the trays in the section.")]
        internal double? tray_total_weight => TrayedSection?.TrayFinishedWeightForOneTray * TrayedSection?.TrayCount;
        [Weight]
        [Display(Description = "The total weight for the supports in the section.")]
        internal double? support_total_weight => TrayedSection?.SupportAndDowncomerBarWeightPerTray * TrayedSection?.TrayCount;

        /// <summary>
        /// A new empty list is built on each read, so this entity adds no labor operations by
        /// default.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>();
    }
}
