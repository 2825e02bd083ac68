/*
 * Exposes a saddle support's baseplate size and finished weight, together with the diameter of the
 * cylinder it is attached to, as named values. It defines default welding and fit-up labor
 * formulas based on those values.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.LicenseMonitor;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.Entities;
using Admin = ValmeDor.Calc.Entities;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// Entity that combines two sources: the saddle itself and the cylinder it sits on.
    /// </summary>
    public class SaddleEntity : Entity
    {
        internal Saddle Saddle;
        /// <summary>
        /// Supplies only vessel_diameter; saddle values come from Saddle.
        /// </summary>
        internal Cylinder Cylinder;

        public override string ToString() => "Saddle Support";

        [Admin.Length, Display(Description = "The diameter of the component where the saddle is attached.")]
        internal double? vessel_diameter => Cylinder?.BaseOutsideDiameter;

        [Admin.Length, Display(Description = "The length of the baseplate.")]
        internal double? baseplate_length => Saddle?.BasePlateLength_A;

        [Admin.Length, Display(Description = "The width of the baseplate.")]
        internal double? baseplate_width => Saddle?.BasePlateWidth_F;

        /// <summary>
        /// Includes the wear plate weight.
        /// </summary>
        [Admin.Weight, Display(Description = "The finished weight for one saddle support.  The weight includes the weight of the wear plate.")]
        internal double? saddle_finished_weight => Saddle?.WeightFinishedSingle;

        /// <summary>
        /// A new list is built on each access. Worked examples: a 600-weight saddle gives
        /// 0.033*600+2 = 21.8 for welding, and a 48-diameter vessel gives 0.06*48+2 = 4.88 for
        /// fit-up.
        /// </summary>
        internal override List<Operation> DefaultOperations => new List<Operation>()
        {
            new Operation()
            {
                Id = "saddle_welding",
                Category = "Welding",
                LaborFormula = "0.033*saddle_finished_weight+2",
                Entity = new SaddleEntity()
            },
            new Operation()
            {
                Id = "saddle_fitup",
                Category = "Fitup",
                LaborFormula = "0.06*vessel_diameter+2",
                Entity = new SaddleEntity()
            }
        };
    }
}
