namespace ValmeDor.Calc.Installation
{
    /// <summary>
    /// One line of installation labour: hours for all TotalCount units, paid at LaborRate.
    /// </summary>
    public class InstallationActivity
    {
        public string Name { get; set; }

        public string UsFinishedDimensions { get; set; }

        public string MetricFinishedDimensions { get; set; }

        public double? TotalLaborHours { get; set; }

        public double? LaborRate { get; set; }

        public int? TotalCount { get; set; }

        /// <summary>
        /// Null when the hours or the rate are missing.
        /// </summary>
        public double? TotalLaborCost => TotalLaborHours * LaborRate;
    }
}
