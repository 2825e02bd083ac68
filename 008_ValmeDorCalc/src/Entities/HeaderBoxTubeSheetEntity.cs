/*
 * Describes header box tubesheets for costing: hole size, total hole count across all tubesheets
 * and groove count per hole. It matches parts against the tubesheets of the bundle's headers and
 * defines operations for layout/cutting, tube-hole drilling, optional grooving and cleaning. Most
 * of the labor scales with total_tube_hole_count.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;


namespace ValmeDor.Calc.Entities
{
    public class HeaderBoxTubeSheetEntity : HeaderBoxPlateEntity<HeaderBoxTubesheet>
    {
        public override string TypeID
        {
            get { return "header_box_tubesheet"; }
        }

        public override string ToString()
        {
            return "Header Box Tubesheet";
        }

        internal Tubes Tubes
        {
            // Tube data comes from the bundle, not from the tubesheet part; it is null when the
            // air cooler or bundle is missing.
            get { return AirCooler?.Bundle?.Tubes; }
        }

        [Length]
        [Display(Description = "The diameter of the hole in the tubesheet.")]
        internal double? tube_hole_diameter
        {
            get { return ((HeaderBoxTubesheet)Part)?.HoleDiameter; }
        }
        [Display(Description = "The total tube holes to the drilled for all of the tubesheets.")]
        internal int? total_tube_hole_count
        {
            // Holes per tubesheet times the number of tubesheets, for example 240 × 4 = 960; null
            // if either value is missing.
            get { return ((HeaderBoxTubesheet)Part)?.TubeHoleCount * Part?.PartCountTotal; }
        }
        [Display(Description = "The amount of grooves machined into one tube hole.")]
        internal int? tube_hole_groove_count
        {
            // Drives the grooving condition; grooving is added only when the tubes specify more
            // than zero grooves.
            get { return Tubes?.JointGrooveCount; }
        }

        public override bool IsPartMatching(HeaderBoxPlate part)
        {
            // Same pattern as the other plate entities: part.AirCooler and its Bundle must be set,
            // and the part must be the Tubesheet of one of the headers.
            return part.AirCooler.Bundle.Headers.Select(x => x.Tubesheet).Contains(part);
        }
       
        internal override List<Operation> DefaultOperations
        {
            get
            {
                // The drilling divisor uses a log of the diameter, so the diameter must be
                // positive. At diameter 1 the log is 0, giving a divisor of 80×1.3567 = 108.536.
                // Thickness 1 with 960 holes gives 960/108.536 ≈ 8.85, plus 7.68 plus 2 ≈ 18.53.
                // Grooving is 960×0.01+1 = 10.6 and cleaning is 0.003×960+1 = 3.88.
                return new List<Operation>()
                {
                    GetLayoutCuttingOperation(new HeaderBoxTubeSheetEntity()),
                    new Operation
                    {
                        Id = "tubesheet_tube_hole_drilling",
                        Category = "Drilling",
                        Description = "Tube Hole",
                        LaborFormula = "thickness*total_tube_hole_count/(80*(0.668*LN(tube_hole_diameter)+1.3567)/tube_hole_diameter)*drilling_factor+0.008*total_tube_hole_count+2",
                        Entity = new HeaderBoxTubeSheetEntity()
                    },
                    new Operation
                    {
                        Id = "tubesheet_tube_hole_grooving",
                        Category = "Drilling",
                        Description = "Tube Hole Grooving",
                        LaborFormula = "total_tube_hole_count*drilling_factor*0.01+1",
                        ConditionFormula = "tube_hole_groove_count>0",
                        Entity = new HeaderBoxTubeSheetEntity()
                    },
                    new Operation
                    {
                        Id = "tubesheet_cleaning",
                        Category = "Bundle Assembly",
                        Description = "Clean",
                        LaborFormula = "0.003*total_tube_hole_count+1",
                        Entity = new HeaderBoxTubeSheetEntity()
                    },
                };
            }
        }
    }
}
