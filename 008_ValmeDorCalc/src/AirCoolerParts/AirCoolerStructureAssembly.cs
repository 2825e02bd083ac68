/*
 * Assembles the fan, drive, motor, plenum, support and louver parts of an air cooler's structure
 * into `Parts` and sets each part's count from the cooler's fans per bay. `Initialize` must run
 * before `CalcCost` or `CalcWeight`, because those only loop over `Parts`, which `Initialize`
 * fills. Within `Initialize`, the motor rating is computed before the drive type is chosen from
 * it. The unit type decides which parts are listed, and the winterization type decides whether
 * louvers and an actuator are added. At the end, every listed part gets the cooler as its
 * `HeatExch`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class AirCoolerStructureAssembly : AirCoolerPartAssembly
    {
        public override string Name => "Structure";

        public Fan Fan { get; } = new Fan();
        public Plenum Plenum { get; } = new Plenum();
        public SupportStructure SupportStructure { get; } = new SupportStructure();
        public DriveSystem DriveSystem { get; } = new DriveSystem();
        public Motor Motor { get; } = new Motor();
        public VibrationSwitch VibrationSwitch { get; } = new VibrationSwitch();
        public FanGuard FanGuard { get; } = new FanGuard();
        public FanRing FanRing { get; } = new FanRing();
        /// <summary>
        /// Default outlet louvers. After `Initialize` this is null whenever the louvers were not
        /// added to `Parts`, so null means the unit has no louvers.
        /// </summary>
        public Louvers Louvers { get; private set; } = new Louvers()
        {
            Id = "bundle_louvers",
            Name = "Louvers",
            AirCoolerLouverLocation = AirCoolerLouverLocation.Outlet,
        };
        /// <summary>
        /// A count of 0 keeps the actuator out of `Parts`; only the winterization check in
        /// `Initialize` (or a caller) raises it.
        /// </summary>
        public LouverActuator LouverActuator { get; private set; } = new LouverActuator()
        {
            Id = "bundle_louver_actuator",
            Name = "Louver Actuator",
            PartCountPerExch = 0,
            AirCoolerLouverLocation = AirCoolerLouverLocation.Outlet,
        };

        /// <summary>
        /// Left null, `Initialize` fills it: 13 1/12 ft (about 13.083) for forced draft, otherwise
        /// 8.5 ft; a value set beforehand is kept.
        /// </summary>
        public Double? HeightFeet { get; set; }

        private AirCooler _airCooler;

        internal void Initialize(AirCooler airCooler)
        {
            _airCooler = airCooler;
            Fan.HeatExch = airCooler;
            Fan.EstimateFanDiameter();
            Fan.PartCountPerExch = _airCooler.FansPerBay;

            FanRing.Fan = Fan;
            FanRing.PartCountPerExch = _airCooler.FansPerBay;
            FanGuard.Fan = Fan;
            FanGuard.PartCountPerExch = _airCooler.FansPerBay;
            Motor.PartCountPerExch = _airCooler.FansPerBay;
            // The rating must be computed here, before the drive choice below reads
            // `RatedHorsePower`.
            Motor.CalcRatedHorsePower();
            if (DriveSystem.FanDriveType == FanDriveType.Program)
            {
                // Only a drive left as `Program` is chosen automatically: e.g. 75 hp gives `Gear`,
                // while exactly 60 hp gives `Belt` because the test is strictly greater.
                DriveSystem.FanDriveType = (Motor.RatedHorsePower > 60 ? FanDriveType.Gear : FanDriveType.Belt);
            }
            DriveSystem.PartCountPerExch = _airCooler.FansPerBay;
            VibrationSwitch.PartCountPerExch = _airCooler.FansPerBay;
            if (HeightFeet == null)
            {
                HeightFeet = _airCooler.FanArrangement == FanArrangement.ForcedDraft ? 13.0 + 1.0 / 12 : 8.5;
            }
            Plenum.Fan = Fan;
            // An economizer gets no structure parts from this branch, though louvers or an
            // actuator can still be added further down.
            if( airCooler.AirCoolerUnitType == AirCoolerUnitType.Economizer )
            {
                this.Parts.AddRange(new List<Part>());
            }
            else if( airCooler.AirCoolerUnitType == AirCoolerUnitType.NaturalDraftAirCooler )
            {
                this.Parts.AddRange(new List<Part>() { SupportStructure, Plenum });
            }
            else
            {
                this.Parts.AddRange(new List<Part>()
                {
                    Fan,
                    DriveSystem,
                    Motor,
                    FanRing,
                    FanGuard,
                    VibrationSwitch,
                    Plenum,
                    SupportStructure,
                });
            }
            // Recreates the default louvers if a previous `Initialize` on this object set them to
            // null.
            if (this.Louvers == null)
            {
                this.Louvers = new Louvers()
                {
                    Id = "bundle_louvers",
                    Name = "Louvers",
                    AirCoolerLouverLocation = AirCoolerLouverLocation.Outlet,
                };
            }
            if (this.LouverActuator == null)
            {
                this.LouverActuator = new LouverActuator()
                {
                    Id = "bundle_louver_actuator",
                    Name = "Louver Actuator",
                    PartCountPerExch = 0,
                    AirCoolerLouverLocation = AirCoolerLouverLocation.Outlet,
                };
            }
            // Any of these four winterization types puts the louvers into `Parts`.
            if (_airCooler.WinterizationType == WinterizationType.LouversWithActuator
            || _airCooler.WinterizationType == WinterizationType.LouversWithActuatorAndHeatingCoil
            || _airCooler.WinterizationType == WinterizationType.Louvers
            || _airCooler.WinterizationType == WinterizationType.LouversAndHeatingCoil)
            {
                this.Parts.Add(this.Louvers);
                this.Louvers.HeatExch = _airCooler;
            }
            if (_airCooler.WinterizationType == WinterizationType.LouversWithActuator
            || _airCooler.WinterizationType == WinterizationType.LouversWithActuatorAndHeatingCoil
            )
            {
                // Two actuators for a wide bay or long tubes: bay 16 ft gives 2, bay 12 ft with 40
                // ft tubes gives 2, bay 12 ft with 30 ft tubes gives 1.
                this.LouverActuator.PartCountPerExch = (_airCooler.BayWidthFeetExcludingDucts > 15 || _airCooler.Bundle.Tubes.StraightLengthFeet >= 40 ? 2 : 1);
            }
            // The actuator is listed whenever its count is positive, whichever way that count was
            // set.
            if (LouverActuator.PartCountPerExch > 0)
            {
                this.Parts.Add(this.LouverActuator);
                this.LouverActuator.HeatExch = _airCooler;
            }
            // Drops the louver and actuator objects that were not listed, so their null state
            // matches `Parts`.
            if( !this.Parts.Contains(this.Louvers) )
            {
                this.Louvers = null;
            }
            if( !this.Parts.Contains(this.LouverActuator) )
            {
                this.LouverActuator = null;
            }
            // Sets `HeatExch` on every listed part, including parts that were assigned separately
            // above.
            foreach(var part in this.Parts)
            {
                part.HeatExch = _airCooler;
            }
        }
        /// <summary>
        /// Costs run in `Parts` order. The drive cost reads `Motor.RatedHorsePower`, which
        /// `Initialize` already computed.
        /// </summary>
        internal void CalcCost()
        {
            foreach(var part in Parts)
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
