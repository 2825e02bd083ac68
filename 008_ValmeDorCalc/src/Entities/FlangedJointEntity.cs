/*
 * Exposes the bolt diameter and bolt count of a flanged joint and defines its default bolt-up and
 * bolt-removal labor operations. Each operation is scoped to body or nozzle joints through the
 * Types subtype. Each operation's ConditionFormula selects hydraulic formulas when the bolt
 * diameter is 2 or more and manual formulas below that. The formulas refer to bolt_count and
 * bolt_diameter by their property names.
 */
using ValmeDor.Calc.Fabrication;
using ValmeDor.Calc.Enums;
using ValmeDor.LicenseMonitor;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValmeDor.Calc.ShellTubeParts;
using Admin = ValmeDor.Calc.Entities;
using ValmeDor.Calc.Entities;

namespace ValmeDor.Calc.Entities
{
    /// <summary>
    /// The generic argument gives this entity a FlangedAssemblyTypes subtype. The operations below
    /// set that subtype to tell body joints from nozzle joints.
    /// </summary>
    public class FlangedJointEntity : SubTypeEntity<FlangedAssemblyTypes>
    {
        /// <summary>
        /// Source of both formula values. When it is null, bolt_diameter and bolt_count are both
        /// null.
        /// </summary>
        internal Bolting Bolting;

        public override string ToString() => "Flanged Joint Assembly";

        [Admin.Length, Display(Description = "The diamater of the bolting.")]
        internal double? bolt_diameter => Bolting?.Diameter;

        /// <summary>
        /// Taken from the bolting's per-exchanger part count.
        /// </summary>
        [Display(Description = "The number of bolts.")]
        internal int? bolt_count => Bolting?.PartCountPerExch;

		#region Operations

		/// <summary>
		/// A new list is built on each access. The manual body and removal formulas use 1.5 times
		/// and 0.5 times the nozzle quadratic in bolt_diameter, and each has its own floor on the
		/// per-bolt time.
		/// </summary>
		internal override List<Operation> DefaultOperations => new List<Operation>()
        {
            new Operation()
            {
                // Worked example: 20 bolts of diameter 2 give 20*(0.4+0.08)+1 = 10.6. The nozzle
                // variant ends with +0.3 instead of +1, giving 9.9.
                Id = "hydraulic_body_flange_boltup",
                Category = "Boltup/Testing",
                Description = "Hydraulic",
                LaborFormula = "bolt_count*(0.4+0.04*bolt_diameter)+1",
                ConditionFormula = "bolt_diameter>=2",
                Entity = new FlangedJointEntity() { Types = FlangedAssemblyTypes.BodyFlangedJoint }
            },
            new Operation()
            {
                Id = "hydraulic_nozzle_flange_boltup",
                Category = "Boltup/Testing",
                Description = "Hydraulic",
                LaborFormula = "bolt_count*(0.4+0.04*bolt_diameter)+0.3",
                ConditionFormula = "bolt_diameter>=2",
                Entity = new FlangedJointEntity() { Types = FlangedAssemblyTypes.NozzleFlangedJoint }
            },
            new Operation()
            {
                Id = "hydraulic bolt removal",
                Category = "Boltup/Testing",
                Description = "Hydralic",
                LaborFormula = "bolt_count*(0.2+0.02*bolt_diameter)+0.3",
                ConditionFormula = "bolt_diameter>=2",
                Entity = new FlangedJointEntity() { Types = FlangedAssemblyTypes.NozzleFlangedJoint }
            },
            new Operation()
            {
                Id = "manual_nozzle_boltup",
                Category = "Boltup/Testing",
                Description = "Manual",
                LaborFormula = "bolt_count*MAX(0.1,0.5*bolt_diameter^2-bolt_diameter+0.6)+0.3",
                ConditionFormula = "bolt_diameter<2",
                Entity = new FlangedJointEntity() { Types = FlangedAssemblyTypes.NozzleFlangedJoint }
            },
            new Operation()
            {
                Id = "manual_body_flange_boltup",
                Category = "Boltup/Testing",
                Description = "Manual",
                LaborFormula = "bolt_count*MAX(0.15,0.75*bolt_diameter^2-1.5*bolt_diameter+0.9)+1",
                ConditionFormula = "bolt_diameter<2",
                Entity = new FlangedJointEntity() { Types = FlangedAssemblyTypes.BodyFlangedJoint }
            },
            new Operation()
            {
                Id = "manual_bolt_removal",
                Category = "Boltup/Testing",
                Description = "Manual",
                LaborFormula = "bolt_count*MAX(0.05,0.25*bolt_diameter^2-0.5*bolt_diameter+0.3)+0.3",
                ConditionFormula = "bolt_diameter<2",
                Entity = new FlangedJointEntity() { Types = FlangedAssemblyTypes.NozzleFlangedJoint }
            }
        };
        #endregion
    }
}
