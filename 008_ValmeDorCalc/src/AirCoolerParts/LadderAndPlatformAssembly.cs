/*
 * Chooses and sizes the ladders, walkways, full floor and horizontal mounting beams for one air
 * cooler, and splits them between the fabricator's scope (Parts) and PartsProvidedByOthers.
 * Initialize must be called before CalcWeight and CalcCost. It stores the cooler and first
 * resolves a Program beam requirement. It then places parts on the lists from the platform, beam
 * and walkway settings, sets lengths and counts from the cooler's geometry, and gives every listed
 * part the cooler. CalcWeight and CalcCost then run each part's own calculation over both lists.
 * For economizer units Parts ends empty, while PartsProvidedByOthers is kept.
 */
using System.Collections.Generic;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.AirCoolerParts
{
    public class LadderAndPlatformAssembly : AirCoolerPartAssembly
    {
        private const double _costEcalationFactor = 1d;
        private AirCooler _airCooler;
        public FullFloor FullFloor { get; } = new FullFloor();
        public HorizontalMountingBeams MountingBeams { get; } = new HorizontalMountingBeams();
        /// <summary>
        /// Each walkway starts with a fixed steel price per pound and weight per foot. Initialize
        /// later sets the lengths and counts and overrides the motor service walkway's rates.
        /// </summary>
        public HeaderWalkway HeaderWalkway { get; } = new HeaderWalkway
        {
            Id = "header_walkway",
            Name = "Header Walkway",
            SteelCostPerLb = 1.85,
            WeightPerFoot = 100
        };

        public HeaderSideWalkway SideWalkway { get; } = new HeaderSideWalkway
        {
            Id = "side_walkway",
            Name = "Side Walkway",
            SteelCostPerLb = 1.85,
            WeightPerFoot = 140
        };
        public CentralMotorServiceWalkway CentralMotorServiceWalkway { get; } = new CentralMotorServiceWalkway
        {
            Id = "central_motor_service_walkway",
            Name = "Central Motor Service Walkway",
            SteelCostPerLb = 1.85,
            WeightPerFoot = 120
        };
        public MotorServiceWalkway MotorServiceWalkway { get; } = new MotorServiceWalkway
        {
            Id = "motor_service_walkway",
            Name = "Motor Service Walkway",
            SteelCostPerLb = 1.85,
            WeightPerFoot = 120,
            PartCountPerExch = 1
        };

        /// <summary>
        /// Ladders start with an additional count of 2. Whether they enter Parts is decided in
        /// Initialize from PartCountTotal, after HeatExch has been set.
        /// </summary>
        public Ladder Ladders { get; } = new Ladder {AdditionalPartCount = 2, SteelCostPerLb = 1.5};

        public LadderAndPlatformAssembly()
        {
            // The list is built in the constructor because a property initializer cannot refer to
            // this.
            PartsProvidedByOthers = new PartList(this);
        }

        public PartList PartsProvidedByOthers { get; }

        public override string Name => "Ladders and Platforms";

        public HeaderWalkwayType HeaderWalkwayType { get; set; }
        public MaintenancePlatformType MaintenancePlatformType { get; set; }
        public HorizontalMountingBeamRequirement MountingBeamRequirement { get; set; }
        public MountingType MountingType { get; set; }
        /// <summary>
        /// A null value means the spacing is unknown. In that case CalculateMountingBeamRequirement
        /// falls back to beams provided by others and adds an informative message.
        /// </summary>
        public double? PipeRackCentersFeet { get; set; }

        internal void Initialize(AirCooler airCooler)
        {
            _airCooler = airCooler;

            // Program is resolved first, so the ProvidedByFabricator and ProvidedByOthers checks
            // further down see the resolved value.
            if (MountingBeamRequirement == HorizontalMountingBeamRequirement.Program)
            {
                CalculateMountingBeamRequirement();
            }

            // Each platform type puts its parts on at most one of the two lists. Any other
            // platform type adds none of these parts.
            if (MaintenancePlatformType == MaintenancePlatformType.MotorWalkwaysByFabricator)
            {
                Parts.AddRange(new List<Part> {CentralMotorServiceWalkway, MotorServiceWalkway});
            }
            if (MaintenancePlatformType == MaintenancePlatformType.MotorWalkwaysByOthers)
            {
                PartsProvidedByOthers.AddRange(new List<Part> {CentralMotorServiceWalkway, MotorServiceWalkway});
            }

            if (MaintenancePlatformType == MaintenancePlatformType.FullFloorByFabricator)
            {
                Parts.AddRange(new List<Part> { FullFloor });
            }
            if (MaintenancePlatformType == MaintenancePlatformType.FullFloorByOthers)
            {
                PartsProvidedByOthers.AddRange(new List<Part> { FullFloor });
            }


            // The floor is sized whether or not it was placed on a list. Its width is the cooler's
            // calculated bay width and its length is the straight tube length.
            FullFloor.PartCountPerExch = 1;
            FullFloor.WidthFeet = airCooler.LayoutBayWidthCalc;
            FullFloor.LengthFeet = airCooler.Bundle.Tubes.StraightLengthFeet;

            if (MountingBeamRequirement == HorizontalMountingBeamRequirement.ProvidedByFabricator)
            {
                Parts.AddRange(new List<Part> { MountingBeams });
            }
            if (MountingBeamRequirement == HorizontalMountingBeamRequirement.ProvidedByOthers)
            {
                PartsProvidedByOthers.AddRange(new List<Part> {MountingBeams });
            }
            

            // Ladders receive the cooler here, before the general loop below, because their
            // PartCountTotal is checked next. A null or zero total leaves the ladders out.
            Ladders.HeatExch = _airCooler;

            if ((Ladders.PartCountTotal ?? 0) > 0)
            {
                Parts.Add(Ladders);
            }

            // Headers and both HeadersAnd… types count two header walkways, and OneHeader counts
            // one. The same object is added in each case.
            if (HeaderWalkwayType == HeaderWalkwayType.Headers)
            {
                HeaderWalkway.AdditionalPartCount = 2;
                Parts.Add(HeaderWalkway);
            }

            if (HeaderWalkwayType == HeaderWalkwayType.OneHeader)
            {
                HeaderWalkway.AdditionalPartCount = 1;
                Parts.Add(HeaderWalkway);
            }

            if (HeaderWalkwayType == HeaderWalkwayType.HeadersAndOneSide ||
                HeaderWalkwayType == HeaderWalkwayType.HeadersAndTwoSides)
            {
                HeaderWalkway.AdditionalPartCount = 2;
                Parts.Add(HeaderWalkway);
                Parts.Add(SideWalkway);
            }

            // The side walkway count is set after the walkway was added to Parts. The list holds
            // the same instance, so the count still applies.
            if (HeaderWalkwayType == HeaderWalkwayType.HeadersAndTwoSides)
            {
                SideWalkway.AdditionalPartCount = 2;
            }

            if (HeaderWalkwayType == HeaderWalkwayType.HeadersAndOneSide)
            {
                SideWalkway.AdditionalPartCount = 1;
            }

            MountingBeams.PartCountPerExch = 1;

            // Tubes of 27 ft or less use 123 lb/ft, and longer tubes use 110. A null tube length
            // fails the comparison and also gives 110.
            MotorServiceWalkway.WeightPerFoot =
                _airCooler.Bundle.Tubes.StraightLengthFeet <= 27 ? 123 : 110;
            // This replaces the 1.85 from the property initializer.
            MotorServiceWalkway.SteelCostPerLb = 1.95;

            // For example, 30 ft tubes give a 36 ft side walkway.
            SideWalkway.LengthFeet = _airCooler.Bundle.Tubes.StraightLengthFeet + 6;
            // The header and central walkways run across every bay side by side: the bay width
            // without ducts times the exchanger count.
            HeaderWalkway.LengthFeet = _airCooler.BayWidthFeetExcludingDucts * _airCooler.ExchCount;
            CentralMotorServiceWalkway.LengthFeet = _airCooler.BayWidthFeetExcludingDucts * _airCooler.ExchCount;
            CentralMotorServiceWalkway.AdditionalPartCount = 1;

            // With one fan per bay, the motor service walkway is taken out of Parts only. If it
            // was placed in PartsProvidedByOthers, it stays there.
            if (_airCooler.FansPerBay == 1)
            {
                Parts.Remove(MotorServiceWalkway);
            }
            else
            {
                // With 3 fans per bay and 30 ft tubes, (3 - 1) / 3 * 30 = 20 ft. The count is one
                // per exchanger, and the cast truncates ExchCount.
                MotorServiceWalkway.LengthFeet =  (_airCooler.FansPerBay - 1d) /  _airCooler.FansPerBay * _airCooler.Bundle.Tubes.StraightLengthFeet;
                MotorServiceWalkway.AdditionalPartCount = (int)_airCooler.ExchCount;
            }


            // Every listed part must reference the cooler before its CalcWeight or CalcCost runs.
            foreach (var part in Parts)
            {
                part.HeatExch = _airCooler;
            }

            foreach (var part in PartsProvidedByOthers)
            {
                part.HeatExch = _airCooler;
            }

            // The list is cleared after the HeatExch assignment. For economizers, CalcWeight and
            // CalcCost then only work on PartsProvidedByOthers.
            if (airCooler.AirCoolerUnitType == AirCoolerUnitType.Economizer)
            {
                Parts.Clear();
            }
        }

        /// <summary>
        /// Checks the conditions in a fixed order, and the first match decides the requirement: hot
        /// air recirculation, full floor type, undefined mounting, a center column, induced draft,
        /// then the remaining arrangements. Messages are written to the cooler, so _airCooler must
        /// already be set.
        /// </summary>
        private void CalculateMountingBeamRequirement()
        {
            // External hot air recirculation forces beams supplied by the fabricator, ahead of
            // every other check.
            if (_airCooler.WinterizationType == WinterizationType.ExternalHotAirRecirculation)
            {
                MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByFabricator;
            }
            else
            {
                if (MaintenancePlatformType == MaintenancePlatformType.FullFloorByFabricator)
                {
                    MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByFabricator;
                }
                else if (MaintenancePlatformType == MaintenancePlatformType.FullFloorByOthers)
                {
                    MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByOthers;
                }

                else if (MountingType == MountingType.Undefined)
                {
                    MountingBeamRequirement = HorizontalMountingBeamRequirement.None;
                }
                else if (_airCooler.Structure.SupportStructure.HasCenterColumn)
                {
                    MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByOthers;
                }
                else if (_airCooler.FanArrangement == FanArrangement.InducedDraft)
                {
                    if (PipeRackCentersFeet == null)
                    {
                        _airCooler.Messages.Informative.Add(
                            "Specify the piperack centers spacing to calculate if horizontal mounting beams are required.  Estimate is based on mounting beams provided by others.");
                        MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByOthers;
                    }
                    else
                    {
                        var tubeLengthFeet = _airCooler.Bundle.Tubes.StraightLengthFeet;
                        // Despite its name, this is a difference. Beams are avoided when the tubes
                        // exceed the rack centers by more than 1.8 and less than 2.2 ft. For
                        // example, 32 ft tubes on 30 ft centers give 2.0, so None.
                        double? multiple = tubeLengthFeet - PipeRackCentersFeet;
                        if (multiple < 2.2 && multiple > 1.8)
                        {
                            MountingBeamRequirement = HorizontalMountingBeamRequirement.None;
                        }
                        else
                        {
                            MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByOthers;
                            _airCooler.Messages.Informative.Add(
                                "Consider designing the tube length at 2 ft (0.6 m) greater than the pipe rack width so the support columns line up with the piperack beams, and eliminating the need for horizontal mounting beams.");
                        }
                    }
                }
                else
                {
                    if (PipeRackCentersFeet == null)
                    {
                        _airCooler.Messages.Informative.Add(
                            "Specify the piperack centers spacing to calculate if horizontal mounting beams are required.  Estimate is based mounting beams provided by others.");
                        MountingBeamRequirement = HorizontalMountingBeamRequirement.ProvidedByOthers;
                    }
                    else
                    {
                        var tubeLengthFeet = _airCooler.Bundle.Tubes.StraightLengthFeet;
                        // For other arrangements, beams are avoided when the ratio of tube length
                        // to rack centers is between 1.25 and 1.5 inclusive. For example, 36 / 27
                        // = 1.33 gives None, while 45 / 27 = 1.67 gives ProvidedByOthers and
                        // suggests tubes shorter than 40.5 ft.
                        double? multiple = tubeLengthFeet / PipeRackCentersFeet;

                        if (multiple <= 1.5 &&
                            multiple >= 1.25)
                        {
                            MountingBeamRequirement = HorizontalMountingBeamRequirement.None;
                        }
                        else
                        {
                            MountingBeamRequirement =
                                HorizontalMountingBeamRequirement.ProvidedByOthers;
                            if (multiple > 1.5)
                            {
                                var lowestLength = PipeRackCentersFeet * 1.5;
                                _airCooler.Messages.Design.Add(
                                    $"Consider using a tube length less than {lowestLength.ToFtAndMeter()} to avoid the need for horizontal mounting beams");
                            }
                            else if (multiple < 1.25)
                            {
                                var highestLength = PipeRackCentersFeet * 1.25;
                                _airCooler.Messages.Design.Add(
                                    $"Consider using the tube length greater than {highestLength.ToFtAndMeter()} to avoid the need for horizontal mounting beams");
                            }
                            else
                            {
                                // This branch is reached only when the ratio is null or NaN, such
                                // as with a null tube length. Both comparisons above are then
                                // false.
                                MountingBeamRequirement = HorizontalMountingBeamRequirement.None;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Requires Initialize first, because _airCooler is read. The ladder length is set even
        /// when ladders are not listed. For example, a 20 ft structure gives 18 ft ladders.
        /// </summary>
        internal void CalcWeight()
        {
            Ladders.LengthFeetCalc = _airCooler.Structure.HeightFeet - 2;
            foreach (var part in Parts)
            {
                part.CalcWeight();
            }
            foreach (var part in PartsProvidedByOthers)
            {
                part.CalcWeight();
            }
        }

        /// <summary>
        /// Parts provided by others are costed as well, so they carry their own cost figures
        /// alongside the fabricator's parts.
        /// </summary>
        internal void CalcCost()
        {
            foreach (var part in Parts)
            {
                part.CalcCost();
            }
            foreach (var part in PartsProvidedByOthers)
            {
                part.CalcCost();
            }
        }
    }
}
