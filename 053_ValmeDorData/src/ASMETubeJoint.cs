/*
 * Holds one tube-joint entry: its joint type, description and notes, plus a required fr_Test
 * factor and an optional fr_No_Test factor.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace ValmeDor.Data
{
    public class ASMETubeJoint
    {
        public ASMETubeJointType TypeJoint { get; set; }
        
        public string Description { get; set; }
        
        public string Notes { get; set; }

        public double fr_Test { get; set; }

        public double? fr_No_Test { get; set; }
    }
}
