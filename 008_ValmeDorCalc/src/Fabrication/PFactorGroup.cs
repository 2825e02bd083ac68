/*
 * Supplies the built-in factor groups that scale shop rates by material P-number, and defines
 * PFactorGroup, one set of factors shared by the P-numbers it lists.
 * ShopConfigurationBase.GetPNumberGroup returns the first group that lists a P-number, and
 * otherwise the group that lists DefaultGroupName, so that group is the catch-all for every
 * P-number not named elsewhere. GenerateInternalPFactorGroups builds new lists on every call, so
 * the sample and tuned sets start out equal but share no objects.
 */
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;


namespace ValmeDor.Calc.Fabrication
{
    public class DefaultPFactors
    {
        /// <summary>
        /// This is not a P-number but a marker placed in a group's PNumberList to make that group
        /// the fallback.
        /// </summary>
        public const string DefaultGroupName = "All Other Alloys";
        /// <summary>
        /// The groups built below name only some of these entries; the rest, such as 3, 7 or 9A,
        /// resolve to the fallback group.
        /// </summary>
        public readonly List<string> PNumbersList = new List<string> { "1", "3", "4", "5A", "5B", "5C", "6", "7", "8", "9A", "9B",
            "10A", "10B", "10C", "10H", "10I", "10J", "10K", "11A", "11B", "15E", "21", "22", "23",
            "25", "31", "32", "33", "34", "35", "41", "42", "43", "44", "45", "46", "49", "51", "52", "53", "61", "62" };

        public static List<PFactorGroup> GenerateInternalPFactorGroups()
        {
            // There are five groups. P-number 1 keeps every factor at 1 except full X-ray, which
            // is 1.1. Each factor stays equal or rises through 4/5A–5C and 6/8 to 10H–10K, and the
            // fallback group copies the 10H–10K values. Weld overlay is 1 and full X-ray is 1.1 in
            // all five groups.
            return new List<PFactorGroup>
            {
                new PFactorGroup
                {
                    // This collection initializer adds to the list that PFactorGroup already
                    // creates instead of replacing it.
                    PNumberList = { "1" },
                    CuttingFactor = 1,
                    DrillingFactor = 1,
                    MachiningFactor = 1,
                    PlateRollingFactor=1,
                    TubeWeldingFactor = 1,
                    WeldingFactor = 1,
                    WeldOverlayFactor=1,
                    FullXRayFactor = 1.1,
                    TubeRollingFactor=1,
                    HeatTreatmentFactor=1
                },
                new PFactorGroup
                {
                    PNumberList = { "4", "5A", "5B", "5C" },
                    CuttingFactor = 1.1,
                    DrillingFactor = 1.3,
                    MachiningFactor = 1.3,
                    PlateRollingFactor=1.3,
                    TubeWeldingFactor = 1.3,
                    WeldingFactor = 1.3,
                    WeldOverlayFactor=1,
                    FullXRayFactor = 1.1,
                    TubeRollingFactor=1.3,
                    HeatTreatmentFactor=1.3
                },
                new PFactorGroup
                {
                    PNumberList = { "6", "8" },
                    CuttingFactor = 1.4,
                    DrillingFactor = 2.1,
                    MachiningFactor = 2.1,
                    PlateRollingFactor=1.3,
                    TubeWeldingFactor = 1.4,
                    WeldingFactor = 1.4,
                    WeldOverlayFactor=1,
                    FullXRayFactor = 1.1,
                    TubeRollingFactor=1.3,
                    HeatTreatmentFactor=1.3
                },
                new PFactorGroup
                {
                    PNumberList ={ "10H", "10I", "10J", "10K" },
                    CuttingFactor = 1.4,
                    DrillingFactor = 2.5,
                    MachiningFactor = 2.5,
                    PlateRollingFactor=1.5,
                    TubeWeldingFactor = 1.5,
                    WeldingFactor = 1.5,
                    WeldOverlayFactor=1,
                    FullXRayFactor = 1.1,
                    TubeRollingFactor=1.5,
                    HeatTreatmentFactor=1.3
                },
                new PFactorGroup
                {
                    PNumberList ={ DefaultGroupName },
                    CuttingFactor = 1.4,
                    DrillingFactor = 2.5,
                    MachiningFactor = 2.5,
                    PlateRollingFactor=1.5,
                    TubeWeldingFactor = 1.5,
                    WeldingFactor = 1.5,
                    WeldOverlayFactor=1,
                    FullXRayFactor = 1.1,
                    TubeRollingFactor=1.5,
                    HeatTreatmentFactor=1.3
                }
            };
        }

        /// <summary>
        /// Built once per DefaultPFactors instance, so editing one instance's list leaves the
        /// others untouched.
        /// </summary>
        public List<PFactorGroup> SamplePFactorGroups { get; } = GenerateInternalPFactorGroups();
        /// <summary>
        /// Static, so one list is built per type and shared by every caller in the assembly; a
        /// change to it is seen everywhere.
        /// </summary>
        internal static List<PFactorGroup> TunedPFactorGroups { get; } = GenerateInternalPFactorGroups();
    }


    /// <summary>
    /// Any factor not set in an initializer stays at 1, and the Display attributes give each factor
    /// a label and a description text.
    /// </summary>
    public class PFactorGroup
    {
        /// <summary>
        /// GetPNumberGroup matches entries with exact, case-sensitive string comparison; a new
        /// group starts with an empty list and matches nothing until the list is filled.
        /// </summary>
        public List<string> PNumberList { get; set; } = new List<string>();

        [System.ComponentModel.DataAnnotations.Display(Name = "Drilling", Description = "The factor used to adjust the drilling rate.")]
        public double DrillingFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Machining", Description = "The factor used to adjust the machining rate.")]
        public double MachiningFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Welding", Description = "The factor used to adjust the welding rate.")]
        public double WeldingFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Tube Welding", Description = "The factor used to adjust tube the welding rate.")]
        public double TubeWeldingFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Weld Overlay", Description = "The factor used to adjust the weld overlay rate.")]
        public double WeldOverlayFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Cutting", Description = "The factor used to adjust the cutting rate.")]
        public double CuttingFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Plate Rolling", Description = "The factor used to adjust the rolling rate.")]
        public double PlateRollingFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Tube Rolling", Description = "The factor used to adjust the tube rolling rate.")]
        public double TubeRollingFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Heat Treatment", Description = "The factor used to adjust the heat treatment cost.")]
        public double HeatTreatmentFactor { get; set; } = 1;

        [System.ComponentModel.DataAnnotations.Display(Name = "Full X-Ray", Description = "The factor used to adjust the welding time to accounting for rework when full xray is required.")]
        public double FullXRayFactor { get; set; } = 1;
    }
}
