/*
 * Copies a user's shell-and-tube exchanger inputs from a ShellTubeViewModel into an existing
 * ShellTube calculation model, filling its shell assembly, channel assembly, bundle, code context,
 * design settings and operating events in place. Text selections become enum values through
 * GetEnumValue, and "yes"/"no" text becomes booleans. Missing numbers fall back to 0, or to 1 for
 * the duty multiplier. Operating event view models become calculation event objects, with unset
 * costs, emissions and heat values filled from the mapper's PlantSiteViewModel. Materials come
 * from the mapper's MatSet, linings go through MapLiningInput, and tube layout and tubesheet code
 * inputs go to TubeLayoutViewModel.SetInput and CodeCalcMapper.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.DataMapping
{
    public partial class DataMapper
    {
        /// <summary>
        /// Writes every input onto the given shellTube and returns nothing. The nested view models
        /// it reads (SettingPlanDesignDataViewModel, Tubes, TubeLayoutViewModel, the lining, seal,
        /// baffle and rod view models and OperatingEventsInput) are dereferenced without null
        /// checks, so they must all exist, as must the mapper's PlantSiteViewModel and MatSet.
        /// </summary>
        internal void SetShellTubeInput(ShellTube shellTube, ShellTubeViewModel shellTubeViewModel)
        {
            Logger.Info("Setting Shell tube input data");

            // A null shell or kettle diameter in the view model is stored as 0 rather than left
            // unset.
            shellTube.ShellAssembly.ShellInsideDiameter = shellTubeViewModel.ShellDiam ?? 0d;
            shellTube.ShellAssembly.KettleInsideDiameter = shellTubeViewModel.KettleDiam ?? 0d;
            // Each GetEnumValue call converts a view model value to the named enum and is passed a
            // message collection of shellTube. Every conversion in this method passes
            // Messages.Design except TemaClass, which passes Messages.Informative.
            shellTube.ShellAssembly.NozzleUBendLocation = GetEnumValue<NozzleUBendLocation>(shellTubeViewModel.UBendNozzleLocation, shellTube.Messages.Design);
            shellTube.ShellAssembly.ShellInletLocation = GetEnumValue<NozzleAxialLocation>(shellTubeViewModel.ShellsideInletLongitudinalPosition, shellTube.Messages.Design);
            shellTube.ChannelAssembly.TubesideInletPosition = GetEnumValue<NozzleAxialLocation>(shellTubeViewModel.TubesideInletPosition, shellTube.Messages.Design);
            shellTube.Bundle.UBendSupportCount = shellTubeViewModel.UBendSupportCount;
            shellTube.Bundle.TubesheetType = GetEnumValue<TubesheetType>(shellTubeViewModel.TubesheetTypeInput, shellTube.Messages.Design);
            shellTube.Bundle.DoubleTubesheetGapInput = shellTubeViewModel.DoubleTubesheetGapInput;
            shellTube.Bundle.TransverseBaffles.BaffleType = GetEnumValue<BaffleType>(shellTubeViewModel.BaffleType, shellTube.Messages.Design);
            shellTube.Bundle.TransverseBaffles.CrosspassesPerShellpassInput = shellTubeViewModel.CrosspassesPerShellpassInput;
            // The yes/no inputs are upper-cased before comparing, so "Yes", "yes" and "YES" all
            // give true. Any other text, including an empty string, gives false, and a null string
            // throws on ToUpper.
            shellTube.Bundle.TransverseBaffles.IncludeFloatingHeadSupport = shellTubeViewModel.IncludeFloatingHeadSupport.ToUpper() == "YES";
            shellTube.Bundle.TransverseBaffles.IncludeFullSupportAtUBend = shellTubeViewModel.IncludeFullSupportAtUBend.ToUpper() == "YES";
            shellTube.Bundle.TransverseBaffles.IncludeInletVibrationSupport = shellTubeViewModel.IncludeInletVibrationSpport.ToUpper() == "YES";
            shellTube.Bundle.TransverseBaffles.IncludeOutletVibrationSupport = shellTubeViewModel.IncludeOutletVibrationSpport.ToUpper() == "YES";
            shellTube.Bundle.TransverseBaffles.FloatingHeadSupportDistanceToTubesheetInput = shellTubeViewModel.FloatingHeadSupportDistanceInput;
            shellTube.Bundle.TransverseBaffles.FullSupportDistanceToUBendTangentInput = shellTubeViewModel.FullSupportDistanceInput;
            shellTube.Bundle.TransverseBaffles.InletVibrationSupportDistanceInput = shellTubeViewModel.InletVibrationSupportDistanceInput;
            shellTube.Bundle.TransverseBaffles.OutletVibrationSupportDistanceInput = shellTubeViewModel.OutletVibrationSupportDistanceInput;
            shellTube.Bundle.TransverseBaffles.LocateBaffleAtNozzleCeterlineAsVibrationSupport = shellTubeViewModel.LocateBaffleAtNozzleCeterlineAsVibrationSupport;            
            shellTube.Bundle.TransverseBaffles.FirstBaffleDistanceInput = shellTubeViewModel.FirstBaffleSpacingInput;
            shellTube.Bundle.TransverseBaffles.CentralSpacingInput = shellTubeViewModel.BaffleCentralSpacingInput;
            shellTube.Bundle.TransverseBaffles.SupportPlatesPerBaffleSpaceInput = shellTubeViewModel.SupportPlatesPerBaffleSpace;
            shellTube.Bundle.TransverseBaffles.CrosspassesPerShellpassInput = shellTubeViewModel.CrosspassesPerShellpassInput;
            shellTube.Bundle.ImpingementType = shellTubeViewModel.ImpingementType.GetValueOrDefault();
            shellTube.Bundle.Tubepasses = shellTubeViewModel.Tubepasses;
            // Lug and saddle inputs come from the nested SettingPlanDesignDataViewModel rather
            // than from the shell-tube view model itself.
            shellTube.ShellAssembly.LugSupports.LugCountInput = shellTubeViewModel.SettingPlanDesignDataViewModel.LugCountInput;
            shellTube.ShellAssembly.LugSupports.RefDistanceInput = shellTubeViewModel.SettingPlanDesignDataViewModel.LugsOffsetInput;
            // The front and rear saddles get the same BottomSaddleProjectionInput and the same
            // ExtendSaddleProjection flag. Only their reference distances come from separate
            // inputs.
            shellTube.ShellAssembly.FrontSaddle.RefDistanceInput = shellTubeViewModel.SettingPlanDesignDataViewModel.FrontSaddleDistanceInput;
            shellTube.ShellAssembly.FrontSaddle.ProjectionInput = shellTubeViewModel.SettingPlanDesignDataViewModel.BottomSaddleProjectionInput;
            shellTube.ShellAssembly.RearSaddle.RefDistanceInput = shellTubeViewModel.SettingPlanDesignDataViewModel.RearSaddleDistanceInput;
            shellTube.ShellAssembly.RearSaddle.ProjectionInput = shellTubeViewModel.SettingPlanDesignDataViewModel.BottomSaddleProjectionInput;
            shellTube.ShellAssembly.FrontSaddle.ExtendSaddleBeyondNozzles = shellTubeViewModel.SettingPlanDesignDataViewModel.ExtendSaddleProjection;
            shellTube.ShellAssembly.RearSaddle.ExtendSaddleBeyondNozzles = shellTubeViewModel.SettingPlanDesignDataViewModel.ExtendSaddleProjection;
            // The shell and channel each take their own nozzle-connection input for projection,
            // both converted to SecondaryNozzleSize.
            shellTube.ShellAssembly.NozzleConnectionForProjection = GetEnumValue<SecondaryNozzleSize>(shellTubeViewModel.SettingPlanDesignDataViewModel.ShellNozzleConnections, shellTube.Messages.Design);
            shellTube.ChannelAssembly.NozzleConnectionForProjection = GetEnumValue<SecondaryNozzleSize>(shellTubeViewModel.SettingPlanDesignDataViewModel.ChannelNozzleConnections, shellTube.Messages.Design);
            shellTube.ChannelAssembly.DesignPressure = shellTubeViewModel.ChanDesignPressure;
            shellTube.ChannelAssembly.VacuumPressure = shellTubeViewModel.ChannelVacuumPressure;
            shellTube.ShellAssembly.DesignPressure = shellTubeViewModel.ShellDesignPressure;
            shellTube.ShellAssembly.VacuumPressure = shellTubeViewModel.ShellVacuumPressure;
            shellTube.ChannelAssembly.DesignTemp = shellTubeViewModel.ChanDesignTemp;
            shellTube.ShellAssembly.DesignTemp = shellTubeViewModel.ShellDesignTemp;
            shellTube.ShellAssembly.InletOperatingTemp = shellTubeViewModel.ShellInletOperatingTemp;
            shellTube.ShellAssembly.OutletOperatingTemp = shellTubeViewModel.ShellOutletOperatingTemp;
            shellTube.ChannelAssembly.InletOperatingTemp = shellTubeViewModel.ChanInletOperatingTemp;
            shellTube.ChannelAssembly.OutletOperatingTemp = shellTubeViewModel.ChanOutletOperatingTemp;
            // Welding and painting process numbers are copied as they are, with no conversion or
            // default.
            shellTube.ChannelAssembly.SeamWeldingProcessNumber = shellTubeViewModel.ChanSeamWeldingProcessNumber;
            shellTube.ChannelAssembly.NozzleWeldingProcessNumber = shellTubeViewModel.ChanNozzleWeldProcessNumber;
            shellTube.ShellAssembly.SeamWeldingProcessNumber = shellTubeViewModel.ShellSeamWeldingProcessNumber;
            shellTube.ShellAssembly.NozzleWeldingProcessNumber = shellTubeViewModel.ShellNozzleWeldingProcessNumber;
            shellTube.ShellAssembly.PaintingProcessNumber = shellTubeViewModel.ShellPaintingProcessNumber;
            shellTube.ChannelAssembly.PaintingProcessNumber = shellTubeViewModel.ChanPaintingProcessNumber;
            shellTube.Bundle.TubeJointWeldingProcessNumber = shellTubeViewModel.Tubes.JointWeldProcessNumber;
            // The direction is reversed from the lines around it: the bundle's TubeLayout object
            // is handed to the layout view model's SetInput, which decides what is written into
            // it.
            shellTubeViewModel.TubeLayoutViewModel.SetInput(shellTube.Bundle.TubeLayout);
            // TemaClass is the one enum conversion here that reports through Messages.Informative
            // instead of Messages.Design.
            shellTube.TemaClass = GetEnumValue<TemaClass>(shellTubeViewModel.TemaClass, shellTube.Messages.Informative);
            shellTube.Api660Requirement = GetEnumValue<Api660Requirement>(shellTubeViewModel.Api660Requirement, shellTube.Messages.Design);
            // NitrogenBlanketed follows the same case-insensitive "YES" rule as the baffle support
            // flags.
            shellTube.IsNitrogenBlanketed = shellTubeViewModel.NitrogenBlanketed.ToUpper() == "YES";
            // Only an explicit false makes the unit vertical. If the view model property is a
            // nullable bool, a null value also counts as horizontal.
            shellTube.IsOrientationHorizontal = shellTubeViewModel.IsOrientationHorizontal != false;
            shellTube.ShellAssembly.RemovableShellCoverForTemaRearT = shellTubeViewModel.RemovableShellCoverForTemaRearT;
            // An input of exactly "Yes" is swapped for the description text of
            // ShellExpansionJointType.Bellows, and any other text passes through unchanged. The
            // later ShellExpansionJointType conversion therefore receives the Bellows description
            // for a plain "Yes". This comparison is case-sensitive, unlike the ToUpper checks, so
            // "YES" or "yes" is passed on as typed.
            var expansionJointType = shellTubeViewModel.ExpansionJointRequirementInput == "Yes" ? ShellExpansionJointType.Bellows.Description() : shellTubeViewModel.ExpansionJointRequirementInput;
            shellTube.CodeContext.BoltedJointAnalysis = GetEnumValue<BoltedJointAnalysis>(shellTubeViewModel.BoltedJointAnalysisInput, shellTube.Messages.Design);
            shellTube.CodeContext.FlangeSizingMethod = GetEnumValue<FlangeSizingMethod>(shellTubeViewModel.FlangeSizingMethodInput, shellTube.Messages.Design);
            shellTube.ShellAssembly.ShellExpansionJointType = GetEnumValue<ShellExpansionJointType>(expansionJointType, shellTube.Messages.Design);
            shellTube.ShellAssembly.KettleType = GetEnumValue<KettleType>(shellTubeViewModel.KettleTypeInput, shellTube.Messages.Design);
            shellTube.ChannelAssembly.FrontChanType = GetEnumValue<ChannelType>(shellTubeViewModel.FrontChannelType, shellTube.Messages.Design);
            shellTube.ChannelAssembly.RearChanType = GetEnumValue<ChannelType>(shellTubeViewModel.RearChannelType, shellTube.Messages.Design);
            shellTube.ChannelAssembly.TubesideInletPosition = GetEnumValue<NozzleAxialLocation>(shellTubeViewModel.TubesideInletPosition, shellTube.Messages.Design);
            // The channel and shell assemblies are both given their body flange type and code from
            // the same two view model inputs, so they always match.
            shellTube.ChannelAssembly.BodyFlangeType = GetEnumValue<FlangeType>(shellTubeViewModel.BodyFlangeType, shellTube.Messages.Design);
            shellTube.ChannelAssembly.BodyFlangeCode = GetEnumValue<FlangeCode>(shellTubeViewModel.BodyFlangeCode, shellTube.Messages.Design);
            shellTube.ShellAssembly.BodyFlangeType = GetEnumValue<FlangeType>(shellTubeViewModel.BodyFlangeType, shellTube.Messages.Design);
            shellTube.ShellAssembly.BodyFlangeCode = GetEnumValue<FlangeCode>(shellTubeViewModel.BodyFlangeCode, shellTube.Messages.Design);
            // The two clearance inputs go to DesignSettings rather than to an assembly.
            shellTube.DesignSettings.NozzleFlangeToBodyFlangeClearanceInput = shellTubeViewModel.SettingPlanDesignDataViewModel.NozzleFlangeToBodyFlangeClearanceInput;
            shellTube.DesignSettings.NozzleWeldToGirthSeamClearanceInput = shellTubeViewModel.SettingPlanDesignDataViewModel.NozzleWeldToGirthWeldClearanceInput;
            // TemaRear is set here, ahead of the floating head material check further down that
            // depends on it.
            shellTube.Scope = GetEnumValue<ShellTubeFabricationScope>(shellTubeViewModel.FabricationScope, shellTube.Messages.Design);
            shellTube.TemaFront = GetEnumValue<TemaFrontType>(shellTubeViewModel.TemaFront, shellTube.Messages.Design);
            shellTube.TemaShell = GetEnumValue<TemaShellType>(shellTubeViewModel.TemaShell, shellTube.Messages.Design);
            shellTube.TemaRear = GetEnumValue<TemaRearType>(shellTubeViewModel.TemaRear, shellTube.Messages.Design);
            shellTube.Bundle.MaximumDifferentialDesignPressure = shellTubeViewModel.TubesheetDifferentialDesignPressure;
            shellTube.Bundle.FrontTubesheet.WeldAttachmentType = shellTubeViewModel.TubesheetWeldAttachementType;
            shellTube.ShellAssembly.Radiography = GetEnumValue<RadiographyRequirement>(shellTubeViewModel.ShellRadiographyInput, shellTube.Messages.Design);
            shellTube.ChannelAssembly.Radiography = GetEnumValue<RadiographyRequirement>(shellTubeViewModel.ChanRadiographyInput, shellTube.Messages.Design);
            shellTube.ShellAssembly.HeatTreatment = GetEnumValue<HeatTreatmentRequirement>(shellTubeViewModel.ShellHeatTreatmentInput, shellTube.Messages.Design);
            shellTube.ChannelAssembly.HeatTreatment = GetEnumValue<HeatTreatmentRequirement>(shellTubeViewModel.ChanHeatTreatmentInput, shellTube.Messages.Design);
            // HeatTreatmentMethod is copied straight onto PrimaryAssembly without an enum
            // conversion, unlike the per-assembly heat treatment requirements just above.
            shellTube.PrimaryAssembly.HeatTreatmentMethod = shellTubeViewModel.HeatTreatmentMethod;
            shellTube.ShellAssembly.IncludeKettleWeir = shellTubeViewModel.IncludeKettleWier.ToUpper() == "YES";
            // Helium leak testing uses the same "YES" rule. The U-tube heat treatment values are
            // copied from the Tubes view model without defaults.
            shellTube.Bundle.Tubes.HeliumLeakTestJoint = shellTubeViewModel.Tubes.HeliumLeakTestJoint.ToUpper() == "YES";
            shellTube.Bundle.Tubes.UtubeHeatTreatQuantity = shellTubeViewModel.Tubes.UtubeHeatTreatQuantityInput;
            shellTube.Bundle.Tubes.UtubeHeatTreatment = shellTubeViewModel.Tubes.UtubeHeatTreatmentInput;
            shellTube.ShellAssembly.KettleLengthAfterWeirOrBundle = shellTubeViewModel.KettleDistanceAfterWeirOrBundle;
            // Tubesheet code-calculation inputs are mapped by CodeCalcMapper from the same pair of
            // objects, at a point where the TEMA types, pressures, temperatures and flange
            // settings above are already assigned.
            CodeCalcMapper.MapTubesheetCodeCalcsInput(shellTube, shellTubeViewModel);
            // Matching is exact and case-sensitive. Text that matches no case, or null, leaves
            // MaxShellStackingCount at whatever value shellTube already had. For example, "Three
            // shells" gives 3 and "three shells" changes nothing.
            switch (shellTubeViewModel.StackingHeightMaximum)
            {
                case "No stacking": shellTube.MaxShellStackingCount = 1;
                    break;
                case "Two shells": shellTube.MaxShellStackingCount = 2;
                    break;
                case "Three shells": shellTube.MaxShellStackingCount = 3;
                    break;
                case "Four shells": shellTube.MaxShellStackingCount = 4;
                    break;
            }
            // A null service type becomes the enum's default value through GetValueOrDefault.
            shellTube.ShellTubeServiceType = shellTubeViewModel.ShellTubeServiceType.GetValueOrDefault();
            shellTube.ParallelTrainPipingTypeInput = shellTubeViewModel.ParallelTrainPipingTypeInput;
            shellTube.UnitFlowConfiguration = GetEnumValue<UnitFlowConfiguration>(shellTubeViewModel.UnitFlowConfiguration, shellTube.Messages.Design);
            // The pier height is scaled by 12 before being stored. For example, an input of 3
            // gives a HeightAboveGrade of 36.
            shellTube.HeightAboveGrade = shellTubeViewModel.PierHeightAboveGrade * 12d;
            shellTube.FrontHeadLocation = GetEnumValue<FrontHeadLocation>(shellTubeViewModel.FrontHeadLocationInput, shellTube.Messages.Design);
            // OfType picks out utility events by runtime type. The loops that follow handle heat
            // recovery and part replacement events in the same way, and events of any other type
            // in OperatingEventsInput are not mapped.
            foreach (var utilityEventViewModel in shellTubeViewModel.OperatingEventsInput.OfType<UtilityStreamEventViewModel>()) 
            {
                // The utility stream is found by name. With duplicate names the first match wins.
                // With no match, stream is null and the ?. fallbacks below give null for any value
                // the event did not set itself.
                var stream = this.PlantSiteViewModel.UtilityStreamViewModels.FirstOrDefault(x => x.Name == utilityEventViewModel.StreamName);
                // Each event value prefers the event's own input and falls back to the matching
                // stream's value. Duty is the exchanger duty times its multiplier: duty 5 with no
                // multiplier gives 5, and a missing duty gives 0. The full hourly duty is stored
                // and the on-stream days are kept separately.
                var utilityStreamEvent = new UtilityStreamEvent()
                {
                    Duty_MMBtuPerHour = (shellTubeViewModel.Duty ?? 0d) * (shellTubeViewModel.DutyMultiplier ?? 1d),
                    OnStreamDaysPerYear = utilityEventViewModel.OnStreamTime,
                    InitialCostPerMMBtuPerHour = utilityEventViewModel.InitialCostPerDutyInput ?? stream?.InitialCostPerDuty,
                    RecurringCostPerMMBtu = utilityEventViewModel.RecurringCostPerEnergyInput ?? stream?.RecurringCostPerEnergy,
                    InitialEmissionsPerMMBtuPerHour = utilityEventViewModel.InitialEmissionsPerDutyInput ?? stream?.InitialEmissionsPerDuty,
                    RecurringEmissionsPerMMBtu = utilityEventViewModel.RecurringEmissionsPerEnergyInput ?? stream?.RecurringEmissionsPerEnergy,
                    StartDelay = utilityEventViewModel.StartDelay,
                    Name = utilityEventViewModel.Name,
                    Id = utilityEventViewModel.Id,
                };
                // Events are only appended here, never cleared, so calling this method twice on
                // the same shellTube adds each event again.
                shellTube.OperatingEvents.Add(utilityStreamEvent);
            }
            foreach(var heatRecoveryEvent in shellTubeViewModel.OperatingEventsInput.OfType<HeatRecoveryEventViewModel>()) 
            {
                // Unlike a utility event, recovered duty is prorated by on-stream days. Duty 10,
                // multiplier 2 and 292 days give 10 × 2 × 292 / 365 = 16. An unset heat value or
                // emissions factor falls back to the plant-site setting.
                var recoveryEvent = new HeatRecoveryEvent()
                {
                    Duty = (shellTubeViewModel.Duty ?? 0d) * (shellTubeViewModel.DutyMultiplier ?? 1d) * heatRecoveryEvent.OnStreamTime / 365d,
                    RecoveredHeatValuePerMMBtu = heatRecoveryEvent.HeatValuePerEnergyInput ?? this.PlantSiteViewModel.RecoveredHeatValuePerEnergy,
                    EmissionsFactor = heatRecoveryEvent.EmissionsFactorInput ?? this.PlantSiteViewModel.RecoveredHeatEmissionsFactor,
                    StartDelay = heatRecoveryEvent.StartDelay,
                    Name = heatRecoveryEvent.Name,
                    Id = heatRecoveryEvent.Id,
                };
                shellTube.OperatingEvents.Add(recoveryEvent);
            }
            foreach(var part in shellTubeViewModel.OperatingEventsInput.OfType<ReplaceShellTubePartEventViewModel>()) 
            {
                // A missing installation cost becomes 0, while PartPurchasePriceInput is copied
                // even when null. The period and repeat flag are carried over as entered.
                var newPart = new ShellTubePartReplacementEvent()
                {
                    PartPurchasePriceInput = part.PartPurchasePriceInput,
                    InstallationCost = part.InstallationCost ?? 0d,
                    PartName = part.PartName,
                    StartDelay = part.StartDelay,
                    Id = part.Id,
                    Name = part.Name,
                    EventPeriod = part.EventPeriod,
                    RepeatEvent = part.RepeatEvent,
                };
                shellTube.OperatingEvents.Add(newPart);
            }
            // A null corrosion allowance becomes 0. Insulation thickness is copied without a
            // default.
            shellTube.ChannelAssembly.CorrosionAllowance = shellTubeViewModel.ChanCorAllowInput ?? 0d;
            shellTube.ShellAssembly.CorrosionAllowance = shellTubeViewModel.ShellCorAllowInput ?? 0d;
            shellTube.ChannelAssembly.InsulationThickness = shellTubeViewModel.ChanInsulationThicknessInput;
            shellTube.ShellAssembly.InsulationThickness = shellTubeViewModel.ShellInsulationThicknessInput;
            // Materials are looked up by the view model's value in MatSet, which is passed the
            // whole Messages object rather than one of its collections.
            shellTube.ShellAssembly.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatShellBase, shellTube.Messages);
            shellTube.ShellAssembly.Lining.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatShellClad, shellTube.Messages);
            // Each lining gets its material assigned first, and then MapLiningInput receives the
            // lining view model together with that same lining object.
            MapLiningInput(shellTubeViewModel.ShellLiningViewModel, shellTube.ShellAssembly.Lining);
            shellTube.ChannelAssembly.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatChanBase, shellTube.Messages);
            shellTube.ChannelAssembly.Lining.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatChanClad, shellTube.Messages);
            MapLiningInput(shellTubeViewModel.ChannelLiningViewModel, shellTube.ChannelAssembly.Lining);
            shellTube.Bundle.FrontTubesheet.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatTubeshtBase, shellTube.Messages);
            shellTube.Bundle.FrontTubesheet.LiningTubeside.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatTubeshtCladTubeside, shellTube.Messages);
            MapLiningInput(shellTubeViewModel.TubesheetTubesideLiningViewModel, shellTube.Bundle.FrontTubesheet.LiningTubeside);
            shellTube.Bundle.FrontTubesheet.LiningShellside.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatTubesheetCladShellside, shellTube.Messages);
            MapLiningInput(shellTubeViewModel.TubesheetShellsideLiningViewModel, shellTube.Bundle.FrontTubesheet.LiningShellside);
            shellTube.Bundle.TransverseBaffles.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatBaffles, shellTube.Messages);
            // Floating head cover materials are read only for the floating heads, TEMA rear types S
            // and T (the ones 008 builds a floating head for and validates), so TemaRear must
            // already be set above. The floating head lining inputs below are mapped for every
            // rear type.
            if (shellTube.TemaRear == TemaRearType.S || shellTube.TemaRear == TemaRearType.T)
            {
                // For any rear type other than S or T, these two materials keep whatever value the
                // bundle already held before this call.
                shellTube.Bundle.FloatingHeadCoverMaterial = this.MatSet.GetMaterial(shellTubeViewModel.MatFloatingHeadCoverBase, shellTube.Messages);
                shellTube.Bundle.FloatingHeadLining.Material = this.MatSet.GetMaterial(shellTubeViewModel.MatFloatingHeadCoverClad, shellTube.Messages);
            }
            MapLiningInput(shellTubeViewModel.FloatingHeadLiningViewModel, shellTube.Bundle.FloatingHeadLining);
            // Seal rods take a count and a diameter, while seal strips take only a count.
            shellTube.Bundle.SealRods.PartCountPerExch = shellTubeViewModel.SealRodViewModel.QuantityPerExch;
            shellTube.Bundle.SealRods.OutsideDiameterHold = shellTubeViewModel.SealRodViewModel.DiameterInput;
            shellTube.Bundle.SealStrips.PartCountPerExch = shellTubeViewModel.SealStripViewModel.QuantityPerExch;
            // Longitudinal baffles take length, width and thickness but no count. Deresonating
            // baffles take the same three values plus a count per exchanger.
            shellTube.Bundle.LongitudinalBaffles.LengthInput = shellTubeViewModel.LongBaffleViewModel.LengthInput;
            shellTube.Bundle.LongitudinalBaffles.WidthInput = shellTubeViewModel.LongBaffleViewModel.WidthInput;
            shellTube.Bundle.LongitudinalBaffles.ThicknessInput = shellTubeViewModel.LongBaffleViewModel.ThicknessInput;
            shellTube.Bundle.DeresonatingBaffles.LengthInput = shellTubeViewModel.DeresonatingBaffleViewModel.LengthInput;
            shellTube.Bundle.DeresonatingBaffles.WidthInput = shellTubeViewModel.DeresonatingBaffleViewModel.WidthInput;
            shellTube.Bundle.DeresonatingBaffles.ThicknessInput = shellTubeViewModel.DeresonatingBaffleViewModel.ThicknessInput;
            shellTube.Bundle.DeresonatingBaffles.PartCountPerExch = shellTubeViewModel.DeresonatingBaffleViewModel.QuantityPerExch;
            // Impingement rods receive quantity, diameter and length from the rod view model's
            // inputs, as the last values this method maps.
            shellTube.Bundle.ImpingementRods.QuantityHold = shellTubeViewModel.ImpingementRodViewModel.QuantityInput;
            shellTube.Bundle.ImpingementRods.OutsideDiameterHold = shellTubeViewModel.ImpingementRodViewModel.DiameterInput;
            shellTube.Bundle.ImpingementRods.LengthHold = shellTubeViewModel.ImpingementRodViewModel.LengthInput;
        }
    }
}
