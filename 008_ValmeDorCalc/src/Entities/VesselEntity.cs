/*
 * Exposes one pressure vessel's assembly data as formula parameters and lists the default
 * miscellaneous, testing and engineering operations priced from them. The display properties read
 * through the Vessel field, mostly through its Assembly, and Entity.GetFields finds them by name,
 * so the operation formulas depend on these exact property names. Each operation carries a new
 * VesselEntity as its Entity, and some also have a ConditionFormula built from the same
 * parameters.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{

    public class VesselEntity : Entity
    {
        /// <summary>
        /// Assigned outside this class; most properties below return null until it is set.
        /// </summary>
        internal Vessel Vessel;

        public override string ToString()
        {
            return "Pressure Vessel";
        }

        #region Display Only

        /// <summary>
        /// This property is public while its neighbours are internal, which makes no difference to
        /// GetFields, since GetFields also reads non-public properties.
        /// </summary>
        [Display(Description = "The number of the painting system for the vessel.")]
        public int? painting_process_number
        {
            get
            {
                return Vessel?.Assembly.PaintingProcessNumber;
            }
        }

        [Area]
        [Display(Description = "The total surface area to be painted.")]
        internal double? surface_area
        {
            get
            {
                return Vessel?.Assembly?.PaintingSurfaceArea;
            }
        }

        [Length]
        [Display(Description = "The outside diameter of the vessel.")]
        internal double? shell_inside_diameter
        {
            // Reads the cylinder's OutsideDiameter; the nitrogen blanket formula uses it with a
            // floor of 30.
            get
            {
                return Vessel?.Assembly?.Cylinder?.OutsideDiameter;
            }
        }

        [Weight]
        [Display(Description = "The total weight of components to be heat treated.")]
        internal double? heat_treatment_weight
        {
            get
            {
                return Vessel?.Assembly?.HeatTreatmentWeight;
            }
        }

        [Weight]
        [Display(Description = "The empty weight for one vessel.")]
        internal double? empty_weight
        {
            get
            {
                return Vessel?.EmptyWeightPerExch;
            }
        }

        [Display(Description = "The number of identical units to be fabricated.")]
        internal int? vessel_count
        {
            get
            {
                return Vessel?.ExchCount;
            }
        }

        [Length]
        [Display(Description = "The total axial length for one vessel.")]
        internal double? total_length
        {
            get
            {
                return Vessel?.OverallLength;
            }
        }

        [Volume]
        [Display(Description = "The volume of water needed to hydrotest one vessel")]
        internal double? hydrotest_volume
        {
            get
            {
                return Vessel?.HydrotestVolumeEach;
            }
        }

        [Length]
        [Display(Description = "The total film length used for radiographic examination.")]
        internal double? xray_total_film_length
        {
            get
            {
                return Vessel?.Assembly?.XrayFilmTotalLength;
            }
        }

        [Length]
        [Display(Description = "The average thickness of the butt welds.")]
        internal double? average_wall_thickness
        {
            get
            {
                // Defaults to 0.0, and 0.6*0^1.2 is 0, so the radiography formula's MAX then takes
                // its floor of 1.
                return Vessel?.Assembly?.XrayWallThickness ?? 0.0;
            }
        }

        [Display(Description = "Specifies if the heat exchanger purged and sealed with nitrogen for shipping.")]
        internal bool? is_nitrogen_blanketed
        {
            get
            {
                // Missing vessel data gives false rather than null.
                return Vessel?.IsNitrogenBlanketed ?? false;
            }
        }

        /// <summary>
        /// This value is stored on the entity rather than read from Vessel, so it stays null unless
        /// something assigns it before GenerateFormulaParameters runs.
        /// </summary>
        [Dimensionless]
        [Display(Description = "The factor used to adjust the heat treatment cost based on the P-number of the material."
            + "  The largest factor is used when different materials are specified.")]
        internal double? heat_treatment_factor { get; set; }

        [Display(Description = "Specifies if post weld heat treatment is performed locally over the weld areas.")]
        internal bool? is_local_post_weld_heat_treated
        {
            get
            {
                return Vessel?.Assembly.IsLocalPWHT;
            }
        }

        [Display(Description = "Specifies if post weld heat treatment is performed in a furnace.")]
        internal bool? is_furnace_post_weld_heat_treated
        {
            get
            {
                return Vessel?.Assembly.IsFurnacePHWT;
            }
        }

        #endregion Display Only

        /// <summary>
        /// Builds a new list on every read. Heat treatment hours scale with weight and the P-number
        /// factor: a weight of 10000 at factor 1 gives 0.004*10000+40 = 80 in a furnace, or
        /// 0.002*10000+2 = 22 for local treatment. A hydrotest volume of 100000 gives 4+5+3 = 12.
        /// Engineering's 6 hours are divided by vessel_count, giving 2 each for three vessels.
        /// Hydrotest is the only operation that sets no ResultType.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                // Sandblast and prime is conditioned on painting_process_number>1 and takes
                // 8+0.00084 per unit of surface area, so an area of 10000 gives 16.4. Paint is
                // conditioned on painting_process_number>2 and takes 1+0.00067 per unit, so the
                // same area gives 7.7. The IF inside each formula repeats its condition, so the
                // area counts only when the number qualifies. Nitrogen blanketing takes 38+0.55
                // times the diameter with a floor of 30, so diameters of 20 and 30 both give 54.5,
                // and 60 gives 71.
                return new List<Operation>
                {
                    new Operation
                    {
                        // Radiography is priced as a cost: a film length of 100 at wall thickness
                        // 2 gives 0.6*2^1.2, about 1.38, so the result is about 500+12*100*1.38 =
                        // 2154; at thickness 1 the factor of 0.6 is raised to the floor of 1,
                        // giving 1700.
                        Id = "vessel radiography",
                        Category = "Miscellaneous",
                        Description = "Radiography",
                        LaborFormula = "500+12*xray_total_film_length*MAX(0.6*average_wall_thickness^1.2,1)",
                        ConditionFormula = "xray_total_film_length>0",
                        Entity = new VesselEntity(),
                        ResultType = LaborResultType.Cost
                    },
                    new Operation
                    {
                        Id = "vessel sandblast and prime",
                        Category = "Miscellaneous",
                        Description = "Sandblast and prime",
                        LaborFormula = "8+0.00084*(IF(painting_process_number>1,surface_area,0))",
                        ConditionFormula = "painting_process_number>1",
                        Entity = new VesselEntity(),
                        ResultType = LaborResultType.Hours,
                    },
                    new Operation
                    {
                        Id = "vessel nitrogen blanket",
                        Category = "Miscellaneous",
                        Description = "nitrogen purge/blanket",
                        LaborFormula = "38+0.55*MAX(shell_inside_diameter,30)",
                        ConditionFormula = "is_nitrogen_blanketed",
                        Entity = new VesselEntity(),
                        ResultType = LaborResultType.Hours,
                    },
                    new Operation
                    {
                        Id = "vessel paint",
                        Category = "Miscellaneous",
                        Description = "Paint",
                        LaborFormula = "1+0.00067*(IF(painting_process_number>2,surface_area,0))",
                        ConditionFormula = "painting_process_number>2",
                        Entity = new VesselEntity(),
                        ResultType = LaborResultType.Hours
                    },
                    new Operation { Id = "vessel shipping_prep", Category = "Miscellaneous", Description = "Shipping Prep", LaborFormula = "4", Entity = new VesselEntity(), ResultType = LaborResultType.Hours},
                    new Operation { Id = "vessel nameplate", Category = "Miscellaneous", Description = "Nameplate", LaborFormula = "5", Entity = new VesselEntity(), ResultType = LaborResultType.Hours},
                    new Operation { Id = "vessel_lifting_lugs", Category = "Miscellaneous", Description = "Lifting Lugs", LaborFormula = "5", Entity = new VesselEntity(), ResultType = LaborResultType.Hours},
                    new Operation { Id = "misc_nde", Category = "Miscellaneous", Description = "NDE", LaborFormula = "5", Entity = new VesselEntity(), ResultType = LaborResultType.Hours},
                    new Operation { Id = "vessel_hydrotest_and_drying", Category = "Boltup/Testing", Description = "Hydrotest and Drying", LaborFormula = "4+0.00005*hydrotest_volume+0.00003*hydrotest_volume", Entity = new VesselEntity (), },
                    new Operation { Id = "vessel_furnace_heat_treatment", Category = "Miscellaneous", Description = "Furnace Heat Treatment", LaborFormula = "0.004*heat_treatment_weight*heat_treatment_factor+40", ConditionFormula = "is_furnace_post_weld_heat_treated", Entity=new VesselEntity(),ResultType=LaborResultType.Hours, },
                    new Operation { Id = "vessel_local_heat_treatment", Category = "Miscellaneous", Description = "Local Heat Treatment", LaborFormula = "0.002*heat_treatment_weight*heat_treatment_factor+2", ConditionFormula = "is_local_post_weld_heat_treated", Entity=new VesselEntity(),ResultType=LaborResultType.Hours, },
                    new Operation { Id = "vessel_engineering", Category = "Miscellaneous", Description = "Engineering / Drafting", LaborFormula = "6/vessel_count", Entity=new VesselEntity(),ResultType=LaborResultType.Hours, },
                };
            }
        }
    }
}
