using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Rules of API 660 (shell-and-tube exchangers for petroleum and natural gas service) that
    /// the estimate applies when the exchanger is specified to it.
    /// </summary>
    public static class API660
    {
        /// <summary>
        /// Rows of the standard's nozzle load table (moments and forces by NPS and flange class).
        /// The standard's values are not included in this copy, so the lookup finds no row and
        /// the loading cases keep their own loads.
        /// </summary>
        internal static List<APINozzleLoadCase> NozzleLoadTable { get; } = new List<APINozzleLoadCase>();

        /// <summary>
        /// The row for a nozzle size and flange class, or null when the table has none.
        /// </summary>
        public static APINozzleLoadCase GetNozzleLoadCase(int nps, FlangeDesign? flangeClass)
        {
            if (flangeClass == null)
                return null;
            return NozzleLoadTable.FirstOrDefault(x => x.NPS == nps && x.FlangeRating == flangeClass.Value);
        }

        /// <summary>
        /// Pass partition plates carry the corrosion allowance on both faces: 3/8 in plus twice
        /// the allowance. Without the API 660 requirement no minimum is added (0).
        /// </summary>
        public static double MinPassPlateThickness(Api660Requirement requirement, double corrosionAllowance)
        {
            if (requirement != Api660Requirement.Yes)
                return 0;
            return 0.375 + 2 * corrosionAllowance;
        }

        /// <summary>
        /// Transverse baffles and support plates of carbon or low-alloy steel carry the corrosion
        /// allowance on both faces: 1/4 in plus twice the allowance; high-alloy plates 1/4 in.
        /// Without the API 660 requirement no minimum is added (0).
        /// </summary>
        public static double MinBaffleThickness(Api660Requirement requirement, bool isLowAlloy, double corrosionAllowance)
        {
            if (requirement != Api660Requirement.Yes)
                return 0;
            return isLowAlloy ? 0.25 + 2 * corrosionAllowance : 0.25;
        }

        /// <summary>
        /// API 660 does not allow packed floating heads: the outside-packed floating head (TEMA P)
        /// and the externally sealed floating tubesheet (TEMA W).
        /// </summary>
        public static HashSet<string> GetComplianceMessages(Api660Requirement requirement, TemaRearType temaRear)
        {
            var messages = new HashSet<string>();
            if (requirement == Api660Requirement.Yes && (temaRear == TemaRearType.P || temaRear == TemaRearType.W))
            {
                messages.Add($"API 660 does not permit a TEMA type {temaRear.Description()} rear head.  Specify another rear head type or remove the API 660 requirement.");
            }
            return messages;
        }
    }
}
