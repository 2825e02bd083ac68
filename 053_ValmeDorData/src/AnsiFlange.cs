/*
 * Maps one row of the AnsiFlanges table: a flange's nominal size and rating, its dimensions, its
 * bolting, its minimum thickness and a weight for each connection type.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    [Table("AnsiFlanges")]
    public class AnsiFlange
    {        
        public long Id { get; set; }        
        /// <summary>
        /// Every measurement, BoltCount included, is a nullable double, so a cell left empty in the
        /// table reads as null rather than zero, and callers must check HasValue before using it.
        /// </summary>
        public double? NPS { get; set; }        
        public string Rating { get; set; }        
        public double? O_FlangeDiameter { get; set; }        
        public double? FacingDiameter { get; set; }        
        public double? X_HubDiameter { get; set; }        
        public double? W_BoltCircle { get; set; }        
        public double? Y_SlipOn { get; set; }        
        public double? BoltCount { get; set; }        
        public double? BoltDiameter { get; set; }        
        public double? WeightSlipOn { get; set; }        
        public double? WeightThreaded { get; set; }        
        public double? WeightSocketWeld { get; set; }        
        public double? WeightLapJoint { get; set; }        
        public double? WeightWeldNeck { get; set; }        
        public double? WeightBlind { get; set; }        
        public double? MinimumThickness { get; set; }        
        public double? Y_WeldNeck { get; set; }
    }
}
