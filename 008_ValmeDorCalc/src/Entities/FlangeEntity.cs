/*
 * Exposes one flange's dimensions, weights and material factors as snake_case formula parameters,
 * and defines the drilling and machining operations that use them. The flange values are read
 * through the Flange field and the two rate factors through the inherited PFactorGroup, so with
 * those unset most values come back null. Entity.GetFields finds these internal properties by
 * reflection, and the operation formulas refer to them by name, so renaming a property breaks any
 * formula that uses it.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Fabrication;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class FlangeEntity : SubTypeEntity<FlangeEntityTypes>
    {
        /// <summary>
        /// Assigned outside this class; the flange-related properties below read from it.
        /// </summary>
        internal Flange Flange;

        public override string ToString()
        {
            return "Flange";
        }

        #region Display Only

        [Length]
        [Display(Description= "The diamater of the bolt hole that is drilled into the flange.")]
        internal double? bolt_hole_diameter
        {
            get
            {
                return Flange?.Bolting?.HoleDiameter;
            }
        }

        [Display(Description = "The number of bolt holes in the flange.")]
        internal int? bolt_hole_count
        {
            get
            {
                return Flange?.Bolting?.PartCountPerExch;
            }
        }

        [Length]
        [Display(Description = "The length of the bolt hole.")]
        internal double? bolt_hole_length
        {
            get
            {
                return Flange?.Thickness;
            }
        }

        [Weight]
        [Display(Description = "The finished weight for one flange.")]
        internal double? weight_finished
        {
            get
            {
                return Flange?.WeightFinishedSingle;
            }
        }

        [Weight]
        [Display(Description = "The rough weight for one flange.")]
        internal double? weight_rough
        {
            get
            {
                return Flange?.WeightRoughSingle;
            }
        }

        [Length]
        [Display(Description = "The inside diameter of the flange.")]
        internal double? flange_inside_diameter
        {
            get
            {
                return Flange?.InsideDiameter;
            }
        }

        [Length]
        [Display(Description = "The maximum thickness of the flange including a raised face.")]
        internal double? flange_thickness
        {
            get
            {
                return Flange?.MaximumThickness;
            }
        }

        [Length]
        [Display(Description = "The length of the hub for a weld neck flange.")]
        internal double? flange_hub_length
        {
            get
            {
                // A null Flange or HubLength gives 0.0 rather than null.
                return Flange?.HubLength ?? 0.0;
            }
        }

        [Length]
        [Display(Description = "The sum of the flange thickness and hub length.  The value excludes additional thickness to provide a confined joint.")]
        internal double? flange_axial_length
        {
            get
            {
                // Only the hub length defaults to zero; thickness 2 and hub 3 give 5, but a null
                // thickness, as when Flange is missing, still makes the sum null.
                var thickness = Flange?.Thickness;
                var hubLength = Flange?.HubLength ?? 0.0;
                return thickness + hubLength;
            }
        }

        [Length]
        [Display(Description = "The outside diameter of the flange.")]
        internal double? flange_outside_diameter
        {
            get
            {
                return Flange?.OutsideDiameter;
            }
        }

        [Display(Description = "Specifies if the flange is purchased in the rough condition and needs to be machined and drilled.")]
        internal bool? is_purchased_rough
        {
            get
            {
                // The lifted comparison makes a missing Flange give false, never null; only a
                // ForgedRing procurement form yields true, and all three operations below use this
                // value as their condition.
                return Flange?.ProcurementForm == PartProcurementForm.ForgedRing;
            }
        }

        [Display(Description = "Specifies if the flange has a lining or cladding material.")]
        internal bool? is_clad
        {
            get
            {
                // Also false, not null, when the flange, its lining or the lining material is
                // missing.
                return Flange?.Lining?.Material != null;
            }
        }

        [Volume]
        [Display(Description = "The total volume of material that removed by machining.")]
        internal double? machining_volume
        {
            get
            {
                return Flange?.MachiningVolume;
            }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust the drilling rate based on the P-number of the material.")]
        internal double? drilling_factor
        {
            get
            {
                // Null while PFactorGroup is unset; the same holds for machining_factor.
                return PFactorGroup?.DrillingFactor;
            }
        }

        [Dimensionless]
        [Display(Description = "The factor used to adjust the machining rate based on the P-number of the material.")]
        internal double? machining_factor
        {
            get
            {
                return PFactorGroup?.MachiningFactor;
            }
        }

        #endregion Display Only

        /// <summary>
        /// Builds new Operation objects on every read, each tagged with a FlangeEntity whose Types
        /// flags name the flange kinds it covers.
        /// </summary>
        internal override List<Operation> DefaultOperations
        {
            get
            {
                var operations = new List<Operation>();
                // The drill factors are written in when the list is built, so with the defaults
                // 100 and 8, a flange_thickness of 2 and 8 holes of diameter 1 (LN gives 0) give
                // 2*8/(100*1.3567/1)*drilling_factor+0.05*8+8; at drilling_factor 1 this is about
                // 8.52. The formula uses flange_thickness, the maximum thickness, not
                // bolt_hole_length.
                operations.Add(new Operation()
                {
                    Id = "flange_drilling",
                    Category = "Drilling",
                    LaborFormula = "flange_thickness*bolt_hole_count"
                    + $"/({DrillBoltFormulaFactor}*(0.668*LN(bolt_hole_diameter)+1.3567)/bolt_hole_diameter)"
                    + $"*drilling_factor+0.05*bolt_hole_count+{DrillBoltSetup}",
                    Entity = new FlangeEntity() { Types = FlangeEntityTypes.CustomRingFlange | FlangeEntityTypes.CustomWeldNeckFlange },
                    ConditionFormula = "is_purchased_rough"
                });
                // A machining_volume of 500 with machining_factor 1 gives 0.01*500*1+6 = 11; the
                // ring flange version below uses the same terms with a base of 4, giving 9.
                operations.Add(new Operation()
                {
                    Id = "weld_neck_flange_machining",
                    Category = "Machining",
                    LaborFormula = "0.01*machining_volume*machining_factor+6",
                    Entity = new FlangeEntity() { Types = FlangeEntityTypes.CustomWeldNeckFlange },
                    ConditionFormula = "is_purchased_rough"
                });
                operations.Add(new Operation()
                {
                    Id = "ring_flange_machining",
                    Category = "Machining",
                    LaborFormula = "0.01*machining_volume*machining_factor+4",
                    Entity = new FlangeEntity() { Types = FlangeEntityTypes.CustomRingFlange },
                    ConditionFormula = "is_purchased_rough"
                });
                return operations;
            }
        }
    }
}
