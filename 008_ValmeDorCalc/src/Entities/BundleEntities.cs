/*
 * Exposes air cooler, bundle and part values under snake_case names. The operation formulas in
 * this file refer to those names, as in bundle_count and surface_treatment_process_number. The
 * bundle entity reaches every value through AirCooler. Its default operations compute labor hours
 * from bundle counts and header box area, with condition formulas that pick a surface treatment
 * and optional tests. The other entities wrap one part each and turn its settings into pitches or
 * yes/no flags.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc;

namespace ValmeDor.Calc.Entities
{
    public class TubeSpacerBarsEntity : AirCoolerPartEntity<TubeSpacerBars>
    {
        public override string ToString()
        {
            return "Tube Spacer Bars";
        }

        public override string TypeID => "tube_spacer_bars";

        [Display(Description = "The number of tube rows.")]
        internal int? tube_rows => AirCooler?.Bundle?.TubeRows;

        [Length]
        [Display(Description = "The tube pitch perpendicular to the airflow.")]
        internal double? tube_transverse_pitch => AirCooler?.Bundle.Tubes.TransversePitch;

        [Length]
        [Display(Description = "The tube pitch parallel to the airflow.")]
        internal double? tube_longitudinal_pitch => AirCooler?.Bundle.Tubes.LongitudinalPitch;
    }

    /// <summary>
    /// Unlike the part entities, this entity wraps the whole bundle and exposes it to the
    /// operations as its part assembly.
    /// </summary>
    public class AirCoolerBundleEntity : Entity
    {
        public override string ToString()
        {
            return "Bundle";
        }

        public override string TypeID => "bundle";

        /// <summary>
        /// Must be set before any value is read. While it is null, the counts and area are null,
        /// and the flags are false.
        /// </summary>
        internal AirCooler AirCooler { get; set; }

        internal AirCoolerBundle Bundle => AirCooler?.Bundle;

        internal override PartAssembly PartAssembly => Bundle;

        [Display(Description = "The total number of bundles that are required to construct all of the bays")]
        internal int? bundle_count => AirCooler?.ExchCount * Bundle?.BundlesPerBay;

        [Display(Description = "Specifies if the heat exchanger is helium leak tested.")]
        internal bool? is_helium_leak_tested => Bundle?.Tubes.HeliumLeakTestJoint ?? false;

        [Display(Description = "The number of the suface treatment process for the header box.")]
        public int? surface_treatment_process_number => Bundle?.HeaderBoxSurfaceTeatmentProcessNumber;

        [Display(Description = "Specifies if post weld heat treatment is required for the header box.")]
        internal bool? is_header_post_weld_heat_treated => Bundle?.HeaderBoxHeatTreatmentRequirement == HeatTreatmentRequirement.Yes;

        [Area]
        [Display(Description = "The total header box external surface area for one bundle.")]
        internal double? header_box_surface_area => Bundle?.GetBundleHeaderBoxSurfaceArea();

        [Display(Description = "The number of the welding process for the header.")]
        public int? header_welding_process_number => Bundle?.HeaderWeldingProcessNumber;

        /// <summary>
        /// Each read builds a new list in which every operation holds its own new entity. Changes
        /// made to one returned list do not carry over to the next read.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                return new List<Operation>()
                {
                    new Operation()
                    {
                        // The four treatment operations test process numbers 2 to 5, so at most
                        // one of them applies. Paint with bundle_count 4 and an area of 500 gives
                        // 0.0013*4*500+1 = 3.6.
                        Id = "sandblast and prime",
                        Category = "Bundle Assembly",
                        Description = "Sandblast and prime",
                        LaborFormula = "0.0008*bundle_count*header_box_surface_area+1",
                        ConditionFormula = "surface_treatment_process_number = 2",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "paint",
                        Category = "Bundle Assembly",
                        Description = "Sandblast, prime and paint",
                        LaborFormula = "0.0013*bundle_count*header_box_surface_area+1",
                        ConditionFormula = "surface_treatment_process_number = 3",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "pickling",
                        Category = "Bundle Assembly",
                        Description = "Pickling",
                        LaborFormula = "0.0009*bundle_count*header_box_surface_area+1",
                        ConditionFormula = "surface_treatment_process_number = 4",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "passivation",
                        Category = "Bundle Assembly",
                        Description = "Passivation",
                        LaborFormula = "0.0005*bundle_count*header_box_surface_area+1",
                        ConditionFormula = "surface_treatment_process_number = 5",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "shipping_prep",
                        Category = "Boltup/Testing",
                        Description = "Shipping Prep",
                        LaborFormula = "4*bundle_count",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "nameplate",
                        Category = "Bundle Assembly",
                        Description = "Nameplate",
                        LaborFormula = "5*bundle_count",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "lifting_lugs",
                        Category = "Bundle Assembly",
                        Description = "Lifting Lugs",
                        LaborFormula = "5*bundle_count",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "misc_nde",
                        Category = "Bundle Assembly",
                        Description = "NDE",
                        LaborFormula = "5*bundle_count",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "hydrotest_and_drying",
                        Category = "Boltup/Testing",
                        Description = "Hydrotest and Drying",
                        LaborFormula = "25*bundle_count",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "helium_leak_testing",
                        Category = "Boltup/Testing",
                        Description = "Helium Leak Testing",
                        LaborFormula = "23*bundle_count",
                        ConditionFormula = "is_helium_leak_tested",
                        Entity = new AirCoolerBundleEntity()
                    },
                    new Operation()
                    {
                        Id = "header_box_heat_treatment",
                        Category = "Bundle Assembly",
                        Description = "Header Box Post Weld Heat Treatment",
                        LaborFormula = "20*bundle_count+20",
                        ConditionFormula = "is_header_post_weld_heat_treated",
                        Entity = new AirCoolerBundleEntity()
                    }
                };
            }
        }
    }

    /// <summary>
    /// Both flags compare the cover type with one value, so at most one is true. A null Part makes
    /// both false.
    /// </summary>
    public class BundleShippingCoverEntity : AirCoolerPartEntity<BundleShippingCover>
    {
        public override string ToString()
        {
            return "Bundle Shipping Cover";
        }

        public override string TypeID => "bundle_shipping_cover";

        [Display(Description = "Specifies if the cover is plywood")]
        internal bool? is_plywood => Part?.BundleCoverType == AirCoolerBundleShippingCoverType.Plywood;

        [Display(Description = "Specifies if the cover is a corrugated steel sheet")]
        internal bool? is_corrugated_sheet => Part?.BundleCoverType == AirCoolerBundleShippingCoverType.Sheet;
    }

    /// <summary>
    /// Adds only a type id and a display name to the generic part entity.
    /// </summary>
    public class FullFloorEntity : AirCoolerPartEntity<FullFloor>
    {
        public override string TypeID => "full_floor";

        public override string ToString()
        {
            return "Full Floor";
        }
    }
}
