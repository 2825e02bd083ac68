/*
 * Adds to a P-factor group an editable comma-separated view of its P-number list and a flag for
 * the catch-all default group.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using ValmeDor.Calc.Fabrication;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class PFactorGroupViewModel : PFactorGroup
    {
        [Display(Name="P-Numbers", Description = "The P-Number of the material as defined in ASME Section II.")]
        [JsonIgnore]
        public string PNumberCommaSeparated
        {
            get { return string.Join(", ", PNumberList.ToArray()); }
            set
            {
                // Null or empty text clears the list rather than storing one empty entry.
                if (string.IsNullOrEmpty(value))
                {
                    PNumberList = new System.Collections.Generic.List<string>();
                    return;
                }
                // Pieces are trimmed, so "1, 3 ,5" becomes 1, 3 and 5; empty pieces between commas
                // are kept.
                PNumberList =
                    new System.Collections.Generic.List<string>(value.Split(',').Select(x => x.Trim()));
            }
        }

        [JsonIgnore]
        public bool IsDefaultGroup => PNumberList.FirstOrDefault() == "All Other Alloys";
    }
}
