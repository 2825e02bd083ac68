/*
 * Builds the louvers, actuators and duct structure for external hot air recirculation and passes
 * cost and weight calculation down to each of them. `Initialize` resolves a `Program` duct type to
 * `OverBothSides` and adds all seven parts. It then sizes the structure width from the side duct
 * and bay widths, sets the bypass and outlet actuator counts, and attaches the cooler to every
 * part. `Initialize` must run before `CalcCost` or `CalcWeight`, because those only loop over the
 * parts it added.
 */
using System;
using System.Collections.Generic;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class ExternalHotAirRecirculationAssembly : AirCoolerPartAssembly
    {
        public override string Name => "Hot Air Recirculation";
        /// <summary>
        /// Fixed counts: one set of outlet louvers, two intake and two bypass sets; the intake
        /// actuator count is 2.
        /// </summary>
        public Louvers OutletLouvers { get; } = new Louvers()
        {
            Id = "outlet_louvers",
            Name = "outlet Louvers",
            PartCountPerExch = 1,
            AirCoolerLouverLocation = AirCoolerLouverLocation.Outlet,
        };
        /// <summary>
        /// The outlet and bypass actuator counts are left unset here and assigned in `Initialize`.
        /// </summary>
        public LouverActuator OutletActuator { get; } = new LouverActuator()
        {
            Id = "outlet_actuator",
            Name = "Outlet Actuator",
            AirCoolerLouverLocation = AirCoolerLouverLocation.Outlet,
        };
        public Louvers IntakeLouvers { get; } = new Louvers()
        {
            Id = "intake_louvers",
            Name = "Intake Louvers",
            PartCountPerExch = 2,
            AirCoolerLouverLocation = AirCoolerLouverLocation.Inlet,
        };
        public Louvers BypassLouvers { get; } = new Louvers()
        {
            Id = "bypass_louvers",
            Name = "Bypass Louvers",
            PartCountPerExch = 2,
            AirCoolerLouverLocation = AirCoolerLouverLocation.Duct,
        };
        public LouverActuator IntakeActuator { get; } = new LouverActuator()
        {
            Id = "intake_actuator",
            Name = "Intake Actuator",
            PartCountPerExch = 2,
            AirCoolerLouverLocation = AirCoolerLouverLocation.Inlet,
        };
        public LouverActuator BypassActuator { get; } = new LouverActuator()
        {
            Id = "bypass_actuator",
            Name = "Bypass Actuator",
            AirCoolerLouverLocation = AirCoolerLouverLocation.Duct,
        };
        public ExternalHotAirRecirculationStructure ExternalHotAirRecirculationStructure { get; } = new ExternalHotAirRecirculationStructure();

        /// <summary>
        /// A user-entered duct width overrides the 3.5 ft default.
        /// </summary>
        public Double? SideDuctWidthFeet => SideDuctWidthFeetInput ?? SideDuctWidthFeetCalc;
        public Double? SideDuctWidthFeetInput { get; set; }
        public Double? SideDuctWidthFeetCalc { get; private set; } = 3.5;
        /// <summary>
        /// A user-entered plenum height overrides the 6 ft default.
        /// </summary>
        public Double? TopPlenumHeightFeet => TopPlenumHeightFeetInput ?? TopPlenumHeightFeetCalc;
        public Double? TopPlenumHeightFeetInput { get; set; }
        public Double? TopPlenumHeightFeetCalc { get; set; } = 6;


        private AirCooler _airCooler;

        public AirRecirculationDuctType AirRecirculationDuctType { get; set; }

        internal void Initialize(AirCooler airCooler)
        {
            _airCooler = airCooler;
            if( AirRecirculationDuctType == AirRecirculationDuctType.Program )
            {
                AirRecirculationDuctType = AirRecirculationDuctType.OverBothSides;
            }
            this.Parts.AddRange(new List<Part>()
            {
                IntakeActuator,
                IntakeLouvers,
                BypassActuator,
                BypassLouvers,
                ExternalHotAirRecirculationStructure,
                OutletLouvers,
                OutletActuator,
            });
            if (AirRecirculationDuctType == AirRecirculationDuctType.OverBothSides)
            {
                // Ducts on both sides add two duct widths: 2 × 3.5 + 12 ft bay = 19 ft. The
                // single-side branch gives 3.5 + 12 = 15.5 ft.
                ExternalHotAirRecirculationStructure.WidthFeet = SideDuctWidthFeet * 2 + _airCooler.BayWidthFeetExcludingDucts;
                BypassActuator.PartCountPerExch = 2;
            }
            else
            {
                ExternalHotAirRecirculationStructure.WidthFeet = SideDuctWidthFeet + _airCooler.BayWidthFeetExcludingDucts;
                BypassActuator.PartCountPerExch = 1;
            }
            // Same rule as the structure louver actuator: a bay wider than 15 ft or tubes of 40 ft
            // or more need 2 actuators, otherwise 1.
            OutletActuator.PartCountPerExch = (_airCooler.BayWidthFeetExcludingDucts > 15 || _airCooler.Bundle.Tubes.StraightLengthFeet >= 40 ? 2 : 1);
            foreach(var part in this.Parts)
            {
                part.HeatExch = _airCooler;
            }
        }
        /// <summary>
        /// Costs each part in list order; parts read the cooler through the `HeatExch` set in
        /// `Initialize`.
        /// </summary>
        internal void CalcCost()
        {
            foreach (var part in Parts)
            {
                part.CalcCost();
            }
        }
        internal void CalcWeight()
        {
            foreach (var part in Parts)
            {
                part.CalcWeight();
            }
        }
    }
}
