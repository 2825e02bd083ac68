/*
 * Identifies the top/bottom plates of header boxes and defines their labor: the shared
 * layout/cutting and fit-up operations from the base class, plus a weld to the tubesheet and
 * plugsheet.
 */
using System.Linq;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;

namespace ValmeDor.Calc.Entities
{
    public class HeaderBoxTopBottomPlateEntity : HeaderBoxPlateEntity<HeaderBoxPlate>
    {
        public override string ToString()
        {
            return "Header Box Top/Bottom Plate";
        }

        public override string TypeID
        {
            get { return "header_box_top_bottom_plate"; }
        }

        public override bool IsPartMatching(HeaderBoxPlate part)
        {
            // Expects part.AirCooler and its Bundle to be set; the match holds only when the part
            // is the TopBottomPlate of one of the bundle's headers.
            return part.AirCooler.Bundle.Headers.Select(x => x.TopBottomPlate).Contains(part);
        }
        
        internal override List<Operation> DefaultOperations
        {
            get
            {
                // Thickness is floored at 0.3, and the weld runs twice the long span. Example:
                // thickness 0.5 gives 0.0125+0.0275+0.01 = 0.05; long_span 100 gives 200×0.05 =
                // 10, plus 1.5 is 11.5. Two items make 23, and process 2 raises that by 1.3 to
                // 29.9.
                return new List<Operation>()
                {
                    GetLayoutCuttingOperation(new HeaderBoxTopBottomPlateEntity()),
                    GetFitupOperation(new HeaderBoxTopBottomPlateEntity()),
                    new Operation
                    {
                        Id = "top_bottom_plate_to_tubesheet_plugsheet_weld",
                        Category = "Welding",
                        LaborFormula = "bom_item_count*((0.05*MAX(thickness,0.3)^2+0.055*MAX(thickness,0.3)+0.01)*(2*long_span)*welding_factor+1.5)*IF(header_welding_process_number = 2,1.3,1)",
                        Entity = new HeaderBoxTopBottomPlateEntity()
                    },
                };
            }
        }
    }
}
