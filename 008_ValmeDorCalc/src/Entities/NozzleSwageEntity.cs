/*
 * Exposes the dimensions, cutting factor, total count and header welding process of a swaged
 * nozzle as nullable named values. Each value reads the part, the P-number factor group or the air
 * cooler's bundle through null-conditional access. No operations are defined here.
 */
using ValmeDor.Calc.Fabrication;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;


namespace ValmeDor.Calc.Entities
{
    public class NozzleSwageEntity : AirCoolerPartEntity<SwagedNozzle>
    {
        public override string ToString()
        {
            return "Nozzle Swage";
        }

        public override string TypeID
        {
            get { return "nozzle_swage"; }
        }

        [Length]
        [Display(Description = "The inside diameter of the circular section of the swaged nozzle.")]
        internal double? inside_diameter
        {
            get { return Part?.InsideDiameter; }
        }
        [Length]
        [Display(Description = "The outside diameter of the circular section of the swaged nozzle.")]
        internal double? outside_diameter
        {
            // Reads the part's base outside diameter.
            get { return Part?.BaseOutsideDiameter; }
        }
        [Length]
        [Display(Description = "The thickness of the swaged nozzle.")]
        internal double? thickness
        {
            get { return Part?.Thickness; }
        }
        [Dimensionless]
        [Display(Description = "The factor used to adjust cutting rate based on the P-number of the material.")]
        internal double? cutting_factor
        {
            get { return PFactorGroup?.CuttingFactor; }
        }
        [Display(Description = "The number of nozzles required to construct all of the header boxes.")]
        internal int? total_nozzle_count
        {
            // The count is the part's total across all header boxes, not a per-header value.
            get { return Part?.PartCountTotal; }
        }
       [Display(Description = "The number of the welding process for the header.")]
        public int? header_welding_process_number
        {
            // Unlike the other values this one is public; it is null when the air cooler or its
            // bundle is missing.
            get { return AirCooler?.Bundle?.HeaderWeldingProcessNumber; }
        }

        /// <summary>
        /// A new empty list is returned on each read, so this entity contributes no default labor
        /// operations.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get {
                return new List<Operation>
                {
                };
            }
        }
    }
}
