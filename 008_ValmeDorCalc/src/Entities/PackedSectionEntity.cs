/*
 * Exposes the diameter, height and weight of a packed section for formulas, and defines no default
 * operations.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;


namespace ValmeDor.Calc.Entities
{
    public class PackedSectionEntity : Entity
    {
        /// <summary>
        /// Source of every value below; each one is null while this field is unset.
        /// </summary>
        internal PackedSection PackedSection;

        public override string ToString()
        {
            return "Packed Section";
        }
         
        [Length]
        [Display(Description = "The diameter of the packed section.")]
        internal double? section_diameter
        {
            get { return PackedSection?.BedDiameter; }
        }
        [Length]
        [Display(Description = "The height of the packed section.")]
        internal double? section_height
        {
            // Height is read from the bed's input height.
            get { return PackedSection?.BedHeightInput; }
        }
        [Weight]
        [Display(Description = "The weight of the packed section.")]
        internal double? section_weight
        {
            // Weight is the finished weight per exchanger.
            get { return PackedSection?.WeightFinishedPerExch; }
        }

        internal override List<Operation> DefaultOperations
        {
            // Returns a new empty list on each read.
            get { return new List<Operation>(); }
        }
    }
}
