/*
 * Maps one bolting row per bolt diameter, holding nullable thread, root area, nut, spacing,
 * radial, edge and wrench dimensions.
 */
namespace ValmeDor.Data
{
    public class TemaAnsiBolting
    {
        /// <summary>
        /// The key is a double, so a lookup must match the stored diameter exactly.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public double BoltDiameter
        {
            get; set;
        }
        public double? ThreadsPerInch { get; set; }
        public double? RootArea { get; set; }

        public double? NutDimAcrossFlats { get; set; }

        public double? NutDimAcrossCorners { get; set; }

        public double? BoltSpacingB { get; set; }

        public double? RadDistRh { get; set; }

        public double? RadDistRr { get; set; }

        public double? EdgeDistE { get; set; }

        public double? WrechDiam_a { get; set; }

    }
}
