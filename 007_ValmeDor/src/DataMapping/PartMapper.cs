/*
 * Moves data both ways between heat-exchanger view models and calculation parts. On the input
 * side, SetTubesInput, SetTubeInsertInput and GetPart copy user entries from view models onto calc
 * objects. Text choices become enums through DataMapper.GetEnumValue, with the exchanger's design
 * messages passed along. On the output side, GetTubesOutput and UpdateOrCreateNewViewModel copy
 * calculated values back and hand code-calculation results to CodeCalcMapper. AddPartWarnings then
 * refreshes each input view model's messages from its part. The two sides are matched only by
 * equal Id strings, so changing an Id on either side breaks the link.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Parts.Common;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.ViewModels;

using FlatCoverPlate = ValmeDor.Calc.ShellTubeParts.FlatCoverPlate;

namespace ValmeDor.DataMapping
{
    /// <summary>
    /// Holds no fields; every method is static and works only on the objects passed in, so call
    /// order is set by the caller rather than by shared state.
    /// </summary>
    class PartMapper
    {
        #region Tub Insert 

        /// <summary>
        /// Copies the tube insert settings from the exchanger view model's tube section onto the
        /// calc insert. The insert type text becomes a TubeInsertType through
        /// DataMapper.GetEnumValue, and the material name is resolved through the supplied material
        /// set, with the exchanger's messages passed to both.
        /// </summary>
        internal static void SetTubeInsertInput(TubeInsert tubeInsert,
            ExchViewModel exchViewModel, HeatExchanger exch, MaterialSetViewModel matSet)
        {
            tubeInsert.Type = DataMapper.GetEnumValue<TubeInsertType>(
                exchViewModel.Tubes.InsertType, exch.Messages.Design);

            // Price, thickness and width are copied as entered, with no unit change and no null
            // replacement, unlike the diameter, thickness and length handling in SetTubesInput.
            tubeInsert.CostPerFootInput = exchViewModel.Tubes.TubeInsertViewModel.PricePerLengthInput;
            tubeInsert.Material = matSet.GetMaterial(
                exchViewModel.Tubes.TubeInsertViewModel.MaterialName, exch.Messages);
            tubeInsert.ThicknessInput = exchViewModel.Tubes.TubeInsertViewModel.ThicknessInput;
            tubeInsert.WidthInput = exchViewModel.Tubes.TubeInsertViewModel.WidthInput;
        }

        #endregion

        #region Tubes 

        /// <summary>
        /// Copies every user-entered tube setting onto the calc Tubes. Outside diameter, thickness
        /// and length fall back to 0 when blank. The Hold and Input members are copied as they are,
        /// nulls included. Material and enum members are resolved through the material set and
        /// GetEnumValue.
        /// </summary>
        internal static void SetTubesInput(Tubes tubes,
            ExchViewModel exchViewModel, Messages messages, MaterialSetViewModel matSet)
        {
            tubes.OutsideDiameter = exchViewModel.Tubes.OutsideDiameter ?? 0;
            tubes.Thickness = exchViewModel.Tubes.Thickness ?? 0;
            // The wall spec is upper-cased before comparing, so "Minimum", "minimum" and "MINIMUM"
            // all mark the thickness as minimum wall; any other text sets false.
            tubes.IsThicknessMinimumWall = exchViewModel.Tubes.WallSpec.ToUpper() == "MINIMUM";
            // Example: a 20 ft length becomes 240 in, and a blank length becomes 0.
            tubes.StraightLength = (exchViewModel.Tubes.Length ?? 0) * 12; // transform from feet to inches
            tubes.Type = DataMapper.GetEnumValue<TubeType>(
                exchViewModel.Tubes.Type, messages.Design);
            // The hole count comes from the view model's count per bundle; GetTubesOutput later
            // shows this same value as the estimated count.
            tubes.TubesheetHoleCount = exchViewModel.Tubes.CountPerBundle;
            tubes.TransversePitch = exchViewModel.Tubes.Pitch;
            tubes.PricePerFootHold = exchViewModel.Tubes.PricePerLengthInput;
            // This is an exact, case-sensitive match: only "Seamless Tube" sets IsSeamless. Any
            // other product form counts as not seamless, which UpdateOrCreateNewViewModel later
            // shows as "welded" in the material spec.
            tubes.IsSeamless = exchViewModel.Tubes.ProductFormInput == "Seamless Tube";
            tubes.Material = matSet.GetMaterial(exchViewModel.Tubes.MaterialName, messages);
            tubes.JointType = DataMapper.GetEnumValue<TubeJointType>(
                exchViewModel.Tubes.JointType, messages.Design);
            tubes.MockupTubeToTubesheetJoint = exchViewModel.Tubes.MockupJoint;
            tubes.ShearLoadTestTubeToTubesheetJoint = exchViewModel.Tubes.LoadTestTubeToTubesheetJoint;
            tubes.EnhancementRootDiameter = exchViewModel.Tubes.EnhancementRootDiameter;
            tubes.EnhancementMinimumThickness = exchViewModel.Tubes.EnhancementMinimumThickness;
            tubes.ExternalCorrosionAllowance = exchViewModel.Tubes.OutsideCorrosionAllowance;
            tubes.InternalCorrosionAllowance = exchViewModel.Tubes.InsideCorrosionAllowance;
            tubes.JointEfficiencyHold = exchViewModel.Tubes.JointEfficiencyInput;
            tubes.MeanBendRadiusHold = exchViewModel.Tubes.MeanBendRadiusInput;
            // Order matters here. The tubes' current tolerance fraction is first shown as a
            // percentage, and only then overwritten by the user's percentage. Example: a current
            // 0.125 shows as 12.5; an input of 10 then stores 0.10, while a blank input leaves
            // 0.125 in place.
            exchViewModel.Tubes.ThicknessTolerancePercentCalc = tubes.ThicknessTolerancePercentage * 100;
            tubes.ThicknessTolerancePercentage = (exchViewModel.Tubes.ThicknessTolerancePercentInput / 100) ?? 
                tubes.ThicknessTolerancePercentage;
            tubes.DesignTempHold = exchViewModel.Tubes.DesignTempInput;
            tubes.JointGrooveCount = exchViewModel.Tubes.JointGrooveCount;
            tubes.WeightPerFootHold = exchViewModel.Tubes.WeightPerLengthInput;
            tubes.BundlePurchasedLengthFeetInput = exchViewModel.Tubes.TotalPurchasedLengthInput;
        }

        /// <summary>
        /// Copies calculated tube results back to the tube view model and rebuilds its
        /// code-calculation view model. A new ExternalPressureCodeCalcViewModel replaces the old
        /// one on each call before it is filled from the corroded hot external-pressure calc. The
        /// internal MAWP calc is then mapped by CodeCalcMapper.GetTubeCodeCalcOutput.
        /// </summary>
        internal static void GetTubesOutput(Tubes tubes, ExchViewModel exchViewModel)
        {
            exchViewModel.Tubes.CostPerExch = tubes.PricePerExch;
            exchViewModel.Tubes.TotalPurchasedLengthCalculated = tubes.BundlePurchasedLengthFeetCalculated;
            exchViewModel.Tubes.WeightPerLengthCalculated = tubes.WeightPerFootCalculated;

            exchViewModel.Tubes.IsUTubeOutput = tubes.IsUTube;

            // With a quoted total, the shown price per length spreads the per-exchanger price over
            // the purchased bundle length; for example, 12,000 over 3,000 ft gives 4 per foot.
            // Without a quote, the tubes' own PricePerFoot is shown.
            exchViewModel.Tubes.PricePerLengthOutput = 
                tubes.CostQuotedTotal != null ? 
                    (tubes.PricePerExch / tubes.BundlePurchasedLengthFeet) : 
                    tubes.PricePerFoot;
            exchViewModel.Tubes.PricePerLengthCalculated = tubes.PricePerFootCalculated;
            exchViewModel.Tubes.CountPerBundleEstimated = (tubes.TubesheetHoleCount);

            exchViewModel.Tubes.JointEfficiencyCalc = tubes.JointEfficiencyCalc;
            exchViewModel.Tubes.MeanBendRadiusCalc = tubes.MeanBendRadiusCalc;
            exchViewModel.Tubes.DesignTempCalc = tubes.DesignTempCalc;
            // Part and ExchViewModelItemNo tie the code-calc view model to the tube view model and
            // its exchanger; both are set before CodeCalcMapper fills in the results.
            exchViewModel.Tubes.CodeCalcViewModel.ExternalPressureCodeCalcViewModel = 
                new ViewModels.ExternalPressureCodeCalcViewModel();
            exchViewModel.Tubes.CodeCalcViewModel.Part = exchViewModel.Tubes;
            exchViewModel.Tubes.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
            CodeCalcMapper.MapExternalCodeCalcOutput(
                exchViewModel.Tubes.CodeCalcViewModel.ExternalPressureCodeCalcViewModel,
                tubes.TubeCorrodedHotExternalPressureCalc);
            CodeCalcMapper.GetTubeCodeCalcOutput(
                exchViewModel.Tubes.CodeCalcViewModel,
                tubes.TubeCorrodedHotInternalMAWPCalc, tubes);
        }

        #endregion

        #region Parts

        /// <summary>
        /// Adds a part view model to the exchanger's input list unless the list already holds it
        /// under its own equality check, so two calls with the same view model leave one entry.
        /// </summary>
        internal static void AddInputPart(ExchViewModel exchViewModel, HeatExchanger exch, PartViewModel part)
        {
            if (!exchViewModel.PartsInput.Contains(part))
            {
                exchViewModel.PartsInput.Add(part);
            }
        }

        /// <summary>
        /// Builds a new calc part from a part view model. Each block below tests for one view model
        /// type and fills the matching calc part's Input and Hold members. The tests are not
        /// chained with else, so if one view model matched several types, the last matching block
        /// wins. View models with no block get a plain Part or CodePart. Shared fields are then set
        /// on whichever part was built.
        /// </summary>
        internal static ValmeDor.Calc.Part GetPart(HeatExchanger heatExch, ValmeDor.ViewModels.PartViewModel partViewModel)
        {
            // Figure out the part type and map it.
            // Mapping moves input members from the view model to the
            // heat exchanger part (part.input).

            // CylinderViewModel
            Calc.Part part = null;
            if (partViewModel is ValmeDor.ViewModels.CylinderViewModel)
            {
                ValmeDor.ViewModels.CylinderViewModel vm =
                    partViewModel as ValmeDor.ViewModels.CylinderViewModel;
                ValmeDor.Calc.ShellTubeParts.Cylinder c =
                    new ValmeDor.Calc.ShellTubeParts.Cylinder();
                // Cylinder purchased thickness, length, diameters, long-seam efficiency, section
                // width and seam count go over as the raw view model values.
                c.ThicknessInput = vm.ThicknessPurchasedInput;
                c.LengthHold = vm.LengthInput;
                c.InsideDiameter_Input = vm.InsideDiameterInput;
                c.OutsideDiameterHold = vm.OutsideDiameterInput;
                c.JointEfficiencyLongHold = vm.JointEfficiencyInput;
                c.SectionMaximumWidthHold = vm.SectionMaximumWidthInput;
                c.LongSeamCountHold = vm.LongSeamCountInput;

                part = c;
            }

            // RepadViewModel
            if (partViewModel is ValmeDor.ViewModels.RepadViewModel)
            {
                ValmeDor.ViewModels.RepadViewModel vm =
                    partViewModel as ValmeDor.ViewModels.RepadViewModel;
                // Repads carry only thickness and width into the NozzleRepad's Hold members.
                ValmeDor.Calc.NozzleRepad repad =
                    new ValmeDor.Calc.NozzleRepad()
                    {
                        ThicknessHold = vm.ThicknessInput,
                        WidthHold = vm.WidthInput
                    };
                part = repad;
            }

            //StiffeningRingGroupViewModel
            if (partViewModel is ValmeDor.ViewModels.StiffeningRingGroupViewModel)
            {
                ValmeDor.ViewModels.StiffeningRingGroupViewModel vm =
                    partViewModel as ValmeDor.ViewModels.StiffeningRingGroupViewModel;
                // Ring thickness, depth and count are copied as entered into the stiffening ring
                // group.
                ValmeDor.Calc.StiffeningRingGroup srg =
                    new ValmeDor.Calc.StiffeningRingGroup()
                    {
                        RingThicknessInput = vm.RingThicknessInput,
                        RingDepthInput = vm.RingDepthInput,
                        RingCountInput = vm.RingCountInput
                    };
                part = srg;
            }

            // ForgedNozzleViewModel
            if (partViewModel is ValmeDor.ViewModels.ForgedNozzleViewModel)
            {
                ValmeDor.ViewModels.ForgedNozzleViewModel vm =
                    partViewModel as ValmeDor.ViewModels.ForgedNozzleViewModel;
                // The forged nozzle's inside diameter and thickness come from the view model's
                // barrel members.
                ValmeDor.Calc.ForgedNozzle fn =
                    new ValmeDor.Calc.ForgedNozzle()
                    {
                        InsideDiameterInput = vm.BarrelInsideDiameterInput,
                        ThicknessInput = vm.BarrelThicknessInput
                    };
                part = fn;
            }

            // ConeViewModel
            if (partViewModel is ValmeDor.ViewModels.ConeViewModel)
            {
                ValmeDor.ViewModels.ConeViewModel vm =
                    partViewModel as ValmeDor.ViewModels.ConeViewModel;
                ValmeDor.Calc.ShellTubeParts.Cone cone =
                    new ValmeDor.Calc.ShellTubeParts.Cone();
                cone.ThicknessInput = vm.ThicknessPurchasedInput;
                cone.JointEfficiencyLongHold = vm.JointEfficiencyInput;
                cone.LongSeamCountHold = vm.LongSeamCountInput;
                // Cone type text becomes a ConeType through GetEnumValue; the half apex angle is
                // copied in degrees as entered.
                cone.ConeTypeInput = DataMapper.GetEnumValue<ValmeDor.Calc.Enums.ConeType>(
                    vm.ConeTypeInput, heatExch.Messages.Design);
                cone.HalfApexAngleDegreesInput = vm.HalfApexAngleDegreesInput;

                part = cone;
            }

            // EllipticalHeadViewModel
            if (partViewModel is ValmeDor.ViewModels.EllipticalHeadViewModel)
            {
                ValmeDor.ViewModels.EllipticalHeadViewModel vm =
                    partViewModel as ValmeDor.ViewModels.EllipticalHeadViewModel;
                ValmeDor.Calc.ShellTubeParts.EllipticalHead head =
                    new ValmeDor.Calc.ShellTubeParts.EllipticalHead();
                // The head's ThicknessInput comes from the view model's minimum thickness entry,
                // and the joint efficiency goes to the circumferential member.
                head.ThicknessInput = vm.MinimumThicknessInput;
                head.StraightFlangeHold = vm.StraightFlangeInput;
                head.InsideDiameterHold = vm.InsideDiameterInput;
                head.OutsideDiameterHold = vm.OutsideDiameterInput;
                head.JointEfficiencyCircumHold = vm.JointEfficiencyInput;

                part = head;
            }

            // TubesheetViewModel
            if (partViewModel is ValmeDor.ViewModels.TubesheetViewModel)
            {
                ValmeDor.ViewModels.TubesheetViewModel vm =
                    partViewModel as ValmeDor.ViewModels.TubesheetViewModel;
                // PurchasedDisk = { ... } is a nested object initializer. It sets ThicknessInput
                // on the disk object the new TubeSheet already holds rather than assigning a new
                // disk, so TubeSheet must create its PurchasedDisk during construction.
                TubeSheet tubesheet = new ValmeDor.Calc.ShellTubeParts.TubeSheet()
                {
                    ThicknessHold = vm.ThicknessInput,
                    OutsideDiameterHold = vm.OutsideDiameterInput,
                    TubesideHubLengthInput = vm.TubesideHubLengthInput,
                    ShellsideHubLengthInput = vm.ShellsideHubLengthInput,
                    PurchasedDisk = { ThicknessInput = vm.RoughThicknessInput }
                };

                part = tubesheet;
            }

            if (partViewModel is ValmeDor.ViewModels.TransverseBaffleViewModel)
            {
                ValmeDor.ViewModels.TransverseBaffleViewModel vm =
                    partViewModel as ValmeDor.ViewModels.TransverseBaffleViewModel;
                ValmeDor.Calc.ShellTubeParts.TransverseBaffles baffle =
                    new ValmeDor.Calc.ShellTubeParts.TransverseBaffles();

                // Baffles and flat cover plates take only thickness, with an outside diameter for
                // baffles.
                baffle.ThicknessInput = vm.ThicknessInput;
                baffle.OutsideDiameterHold = vm.OutsideDiameterInput;

                part = baffle;
            }

            if (partViewModel is ValmeDor.ViewModels.FlatCoverPlateViewModel)
            {
                ValmeDor.ViewModels.FlatCoverPlateViewModel vm =
                    partViewModel as ValmeDor.ViewModels.FlatCoverPlateViewModel;
                ValmeDor.Calc.ShellTubeParts.FlatCoverPlate fcp =
                   new ValmeDor.Calc.ShellTubeParts.FlatCoverPlate();

                fcp.ThicknessInput = vm.ThicknessInput;

                part = fcp;
            }

            if (partViewModel is ValmeDor.ViewModels.FlangeViewModel)
            {
                ViewModels.FlangeViewModel vm = partViewModel as ViewModels.FlangeViewModel;
                ValmeDor.Calc.Flange flange
                    = new ValmeDor.Calc.Flange();
                flange.ThicknessInput = vm.ThicknessInput;
                flange.g1New_Input = vm.HubThicknessAtLargeEndInput;
                flange.HubLength_Input = vm.HubLengthInput;
                flange.OutsideDiameterInput = vm.OutsideDiameterInput;
                flange.RingFlangeClearanceHold = vm.RingFlangeClearanceInput;
                // Flange type is parsed as a nullable FlangeType, while the flange design below
                // uses the non-nullable FlangeDesign.
                flange.FlangeTypeHold = DataMapper.GetEnumValue<FlangeType?>(vm.TypeInput,
                    heatExch.Messages.Design);
                flange.CornerWeldSizeInput = vm.WeldSizeInput;
                flange.FlangeDesignInput = DataMapper.GetEnumValue<FlangeDesign>(vm.FlangeDesignInput, heatExch.Messages.Design);
                // Rough thickness is written onto the flange's own PurchasedRing object, which
                // must already exist on a new Flange.
                flange.PurchasedRing.ThicknessInput = vm.RoughThicknessInput;
                part = flange;
            }

            if (partViewModel is ValmeDor.ViewModels.FloatingHeadFlangeViewModel)
            {
                ValmeDor.ViewModels.FloatingHeadFlangeViewModel vm =
                    partViewModel as ValmeDor.ViewModels.FloatingHeadFlangeViewModel;
                // Floating head flanges take thickness plus both diameters in one initializer.
                ValmeDor.Calc.ShellTubeParts.FloatingHeadFlange flange =
                    new ValmeDor.Calc.ShellTubeParts.FloatingHeadFlange()
                    {
                        ThicknessInput = vm.ThicknessInput,
                        OutsideDiameterInput = vm.OutsideDiameterInput,
                        InsideDiameterInput = vm.InsideDiameterInput
                    };

                part = flange;
            }

            if (partViewModel is ValmeDor.ViewModels.DishedOnlyHeadViewModel)
            {
                ValmeDor.ViewModels.DishedOnlyHeadViewModel vm =
                    partViewModel as ValmeDor.ViewModels.DishedOnlyHeadViewModel;
                // The dished head's SphereInsideRadiusInput is fed from the view model member
                // SphereInsideRadius.
                ValmeDor.Calc.ShellTubeParts.DishedOnlyHead head =
                    new ValmeDor.Calc.ShellTubeParts.DishedOnlyHead()
                    {
                        ThicknessInput = vm.ThicknessInput,
                        SphereInsideRadiusInput = vm.SphereInsideRadius
                    };

                part = head;
            }
            if (partViewModel is ValmeDor.ViewModels.FloatingHeadBackingRingViewModel)
            {
                var vm = partViewModel as ValmeDor.ViewModels.FloatingHeadBackingRingViewModel;
                // The backing ring type text becomes a FloatingHeadBackingRingType inside the
                // object initializer.
                var ring = new ValmeDor.Calc.ShellTubeParts.FloatingHeadBackingRing()
                {
                    ThicknessInput = vm.ThicknessInput,
                    FloatingHeadBackingRingType = DataMapper.GetEnumValue<FloatingHeadBackingRingType>(vm.RingTypeInput,
                        heatExch.Messages.Design)
                };

                part = ring;
            }

            if (partViewModel is ValmeDor.ViewModels.BoltingViewModel)
            {
                var vm = partViewModel as ValmeDor.ViewModels.BoltingViewModel;
                // Bolt diameter, quantity and bolt circle diameter are copied as entered;
                // UpdateOrCreateNewViewModel only shows calculated values for those left blank.
                var b = new ValmeDor.Calc.Bolting()
                {
                    DiameterInput = vm.DiameterInput,
                    QuantityInput = vm.QuantityInput,
                    C_BoltCircle_Input = vm.BoltCircleDiamterInput
                };

                part = b;
            }

            if (partViewModel is ValmeDor.ViewModels.GasketViewModel)
            {
                var vm = partViewModel as ValmeDor.ViewModels.GasketViewModel;
                // The gasket constants and dimensions go over as entered.
                var g = new ValmeDor.Calc.Gasket()
                {
                    m_Input = vm.m_Input,
                    y_Input = vm.y_Input,
                    w_Hold = vm.w_Input,
                    N_Input = vm.N_Input,
                    InsideDiameterContactFaceInput = vm.InsideDiameterInput,
                    T_Input = vm.T_Input
                };
                // Facing sketch and gasket column are parsed only when text was entered. With a
                // null or empty string, the Hold members keep whatever a new Gasket starts with.
                if (!string.IsNullOrEmpty(vm.FacingSketchInput))
                    g.FacingSketchHold = DataMapper.GetEnumValue<FacingSketch?>(vm.FacingSketchInput,
                        heatExch.Messages.Design);
                if (!string.IsNullOrEmpty(vm.GasketColumnInput))
                    g.ColumnHold = DataMapper.GetEnumValue<ValmeDor.Calc.Enums.GasketColumn?>(
                        vm.GasketColumnInput, heatExch.Messages.Design);
                // The view model writes its inputs into the gasket's existing Pcc1AppendixOInput
                // object instead of providing a new one.
                vm.Pcc1AppendixOInputViewModel.Map(g.Pcc1AppendixOInput);
                part = g;
            }

            // Flexible shell elements are built only when the exchanger is a ShellTube. For any
            // other exchanger type, such a view model reaches the generic Part or CodePart
            // fallback below.
            ValmeDor.Calc.ShellTube shellTube =
                heatExch as ValmeDor.Calc.ShellTube;
            if (partViewModel is ValmeDor.ViewModels.FlexibleShellElementViewModel &&
                shellTube != null)
            {
                ValmeDor.ViewModels.FlexibleShellElementViewModel vm =
                    partViewModel as ValmeDor.ViewModels.FlexibleShellElementViewModel;
                ValmeDor.Calc.ShellTubeParts.FlexibleShellElements fppo =
                    new ValmeDor.Calc.ShellTubeParts.FlexibleShellElements();

                fppo.ThicknessInput = vm.AnnularPlateThicknessInput;
                fppo.ConvolutionsHold = vm.ConvolutionsInput;
                fppo.OutsideDiameterHold = vm.OutsideDiameterInput;
                fppo.OuterKnuckleRadiusHold = vm.OuterKnuckleRadiusInput;
                fppo.InnerKnuckleRadiusHold = vm.InnerKnuckleRadiusInput;
                fppo.InnerKnuckleStraightFlangeHold = vm.InnerKnuckleStraightFlangeInput;
                fppo.OuterKnuckleStraightFlangeHold = vm.OuterKnuckleStraightFlangeInput;
                part = fppo;

                // The outer-cylinder choice is set only when text was given: "YES" in any case
                // means true, other text means false, and null leaves the Hold untouched.
                if (vm.HasOuterCylinderInput != null)
                    fppo.HasOuterCylinderHold = (vm.HasOuterCylinderInput.ToUpper() == "YES");
            }

            // Fallback for view models with no specific block: IsCodePart decides whether a
            // CodePart, which takes allowable stress and code material below, or a bare Part is
            // created.
            if (part == null)
            {
                part = partViewModel.IsCodePart ? new ValmeDor.Calc.CodePart() :
                    new ValmeDor.Calc.Part();
            }

            // Applies to every CodePart, whether built by a block above or by the fallback.
            ValmeDor.Calc.CodePart codePart =
                part as ValmeDor.Calc.CodePart;
            if (codePart != null)
            {
                codePart.AllowableStressDesignHold = partViewModel.AllowableStressInput;
                codePart.CodeMaterialIdHold = partViewModel.CodeMaterialIdInput;
            }

            // generic
            part.Id = partViewModel.Id;
            // Only the exact Yes or No description text sets the include flag. Any other value,
            // blank included, leaves IncludeInEstimateHold as the new part created it.
            if (partViewModel.IncludeInEstimateInput ==
                ValmeDor.Calc.Enums.IncludePartInEstimate.Yes.Description())
                part.IncludeInEstimateHold = true;
            if (partViewModel.IncludeInEstimateInput ==
                ValmeDor.Calc.Enums.IncludePartInEstimate.No.Description())
                part.IncludeInEstimateHold = false;
            part.MaterialSpecNotes = partViewModel.MaterialSpecNotes;
            part.DeliveryWeeksInput = partViewModel.DeliveryWeeksInput;
            part.CostQuotedTotal = partViewModel.QuotedMaterialCostPerUnit;
            // Converts a markup percentage into a multiplier: 15 becomes 1.15 and 0 becomes 1.
            // UpdateOrCreateNewViewModel reverses this when it shows CostMarkupFactorCalc as a
            // percentage.
            part.CostMarkupFactorHold = (partViewModel.CostMarkupPercentageHold / 100) + 1;

            part.ProductFormInput = DataMapper.GetEnumValue<ValmeDor.Calc.Enums.ProductForm>(
                partViewModel.ProductFormInput, heatExch.Messages.Design);

            return part;
        }

        /// <summary>
        /// Writes a calc part's results into a view model and returns it. The first candidate is
        /// the input view model with the same Id. Each type block keeps that candidate if it has
        /// the right view model type, or creates a new one. Some types always use a fixed view
        /// model owned by the exchanger view model instead. Generic identity, cost, weight and
        /// message fields are filled last. The Id is written only near the end, so a new view model
        /// can still be told apart.
        /// </summary>
        internal static ValmeDor.ViewModels.PartViewModel UpdateOrCreateNewViewModel(
            Calc.Part hxPart, ExchViewModel exchViewModel)
        {
            // SuppressWarnings is switched on for the calc part before any of its calculated
            // members are read below.
            hxPart.SuppressWarnings = true;
            // oldPart keeps the view model found by Id even after pvm is replaced by a new one.
            // This lets user-entered UI fields be carried onto the replacement further down.
            ValmeDor.ViewModels.PartViewModel pvm =
                exchViewModel.PartsInput.FirstOrDefault(x => x.Id == hxPart.Id);
            ValmeDor.ViewModels.PartViewModel oldPart = pvm;

            if (hxPart is Cylinder)
            {
                Cylinder cylinder = hxPart as Cylinder;

                if (!(pvm is ValmeDor.ViewModels.CylinderViewModel))
                    pvm = new ValmeDor.ViewModels.CylinderViewModel();
                ValmeDor.ViewModels.CylinderViewModel cpvm =
                    pvm as ValmeDor.ViewModels.CylinderViewModel;
                // Purchased thickness prefers ThicknessInternalHold and falls back to
                // ThicknessCalc when that is null.
                cpvm.PressureThickness = cylinder.CylinderMinimumThicknessCodeCalc.InternalPressureThickness;
                cpvm.ThicknessPurchasedCalculated = cylinder.ThicknessInternalHold ?? cylinder.ThicknessCalc;
                cpvm.JointEfficiencyCalculated = cylinder.JointEfficiencyLongCalculated;
                cpvm.LengthCalculated = cylinder.LengthCalc;
                cpvm.SectionMaximumWidthCalc = cylinder.SectionMaximumWidthCalc;
                // Cleared first, so repeated calls replace the mirror ids instead of appending to
                // those of earlier runs.
                cpvm.MirrorPartIds.Clear();
                cpvm.MirrorPartIds.AddRange(cylinder.MirroredCylinders.Select(x => x.Id));
                cpvm.LongSeamCountCalc = cylinder.LongSeamCountCalc;
                cpvm.SectionCountCalc = cylinder.CylinderSections?.Count;

                // Only one diameter is shown. Plate rings report the inside diameter; every other
                // product form reports the base outside diameter; the unused value is set to null.
                if (cylinder.ProductForm == Calc.Enums.ProductForm.PlateRing)
                {
                    cpvm.InsideDiameterCalculated = cylinder.InsideDiameter;
                    cpvm.OutsideDiameterCalculated = null;
                }
                else
                {
                    cpvm.InsideDiameterCalculated = null;
                    cpvm.OutsideDiameterCalculated = cylinder.BaseOutsideDiameter;
                }

                if (cylinder is Skirt)
                {
                    // We aren't doing anything with the code calc for skirts.
                    cpvm.CodeCalcViewModel = null;
                }
                else
                {
                    // For non-skirt cylinders, internal-pressure results are mapped first. The
                    // view model and item number are then linked, and external-pressure results
                    // from the MAEP calc follow.
                    CodeCalcMapper.MapCylinderInternalCodeCalcOutput(cpvm.CodeCalcViewModel,
                        cylinder);
                    cpvm.CodeCalcViewModel.Part = cpvm;
                    cpvm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                    CodeCalcMapper.MapExternalCodeCalcOutput(
                        cpvm.CodeCalcViewModel.ExternalPressureCodeCalcViewModel,
                        cylinder.MAEP_ExternalPressureCodeCalc);
                    }
            }

            if (hxPart is StiffeningRingGroup)
            {
                StiffeningRingGroup ringGroup = hxPart as StiffeningRingGroup;

                if (!(pvm is ValmeDor.ViewModels.StiffeningRingGroupViewModel))
                    pvm = new ValmeDor.ViewModels.StiffeningRingGroupViewModel();
                ValmeDor.ViewModels.StiffeningRingGroupViewModel srgpvm =
                    pvm as ValmeDor.ViewModels.StiffeningRingGroupViewModel;

                srgpvm.RingThicknessCalc = ringGroup.RingThicknessCalc;
                srgpvm.RingDepthCalc = ringGroup.RingDepthCalc;
                srgpvm.RingCountCalc = ringGroup.RingCountCalc;
            }

            // Repads are looked up among the nozzles' repad view models, not the input parts list,
            // and this replaces any view model found by Id.
            NozzleRepad repad = hxPart as NozzleRepad;
            if (repad != null)
            {
                pvm = exchViewModel.Nozzles.Select(x => x.RepadViewModel)
                    .FirstOrDefault(x => x.Id == repad.Id);

                ValmeDor.ViewModels.RepadViewModel rpad = 
                    pvm as ValmeDor.ViewModels.RepadViewModel;

                rpad.WidthCalc = repad.WidthCalc;
                rpad.ThicknessCalc = repad.ThicknessCalc;
            }

            Calc.ForgedNozzle fNozzle = hxPart as Calc.ForgedNozzle;
            if (fNozzle != null)
            {
                if (!(pvm is ValmeDor.ViewModels.ForgedNozzleViewModel))
                    pvm = new ValmeDor.ViewModels.ForgedNozzleViewModel();
                ValmeDor.ViewModels.ForgedNozzleViewModel fNozzlepvm =
                    pvm as ValmeDor.ViewModels.ForgedNozzleViewModel;

                // The forged nozzle's calculated thickness and inside diameter are shown as barrel
                // values.
                fNozzlepvm.BarrelThicknessCalc = fNozzle.ThicknessCalc;
                fNozzlepvm.BarrelInsideDiameterCalc = fNozzle.InsideDiameterCalc;
            }

            ValmeDor.Calc.ShellTubeParts.Cone cone =
                hxPart as ValmeDor.Calc.ShellTubeParts.Cone;
            if (cone != null)
            {
                if (!(pvm is ValmeDor.ViewModels.ConeViewModel))
                    pvm = new ValmeDor.ViewModels.ConeViewModel();
                ValmeDor.ViewModels.ConeViewModel vm =
                    pvm as ValmeDor.ViewModels.ConeViewModel;
                vm.ThicknessPurchasedCalculated = cone.ThicknessCalc;
                vm.JointEfficiencyCalculated = cone.JointEfficiencyLongCalculated;
                vm.LongSeamCountCalc = cone.LongSeamCountCalc;
                vm.HalfApexAngleDegreesCalc = cone.HalfApexAngleDegreesCalc;
                // The calculated cone type is shown as its enum's description text, the same kind
                // of text GetPart parses back.
                vm.ConeTypeCalc = cone.ConeTypeCalc.Description();

                // cone code calc mapping
                CodeCalcMapper.MapConeThicknessCodeCalcOutput(vm.CodeCalcViewModel, cone);
                vm.CodeCalcViewModel.Part = vm;
                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
            }

            ValmeDor.Calc.ShellTubeParts.EllipticalHead head =
                hxPart as ValmeDor.Calc.ShellTubeParts.EllipticalHead;
            if (head != null)
            {
                if (!(pvm is ValmeDor.ViewModels.EllipticalHeadViewModel))
                    pvm = new ValmeDor.ViewModels.EllipticalHeadViewModel();
                ValmeDor.ViewModels.EllipticalHeadViewModel vm =
                    pvm as ValmeDor.ViewModels.EllipticalHeadViewModel;

                // Pressure thickness comes from the head's code calc; the other calculated
                // dimensions are copied directly.
                vm.PressureThickness = head.CodeCalc.InternalPressureThickness;
                vm.MinimumThicknessCalculated = head.ThicknessCalc;
                vm.JointEfficiencyCalculated = head.JointEfficiencyCircumCalculated;
                vm.StraightFlangeCalculated = head.StraightFlangeCalculated;
                vm.InsideDiameterCalculated = head.InsideDiameterCalculated;
                vm.OutsideDiameterCalculated = head.OutsideDiameterCalculated;

                // The code-calc view model maps itself from the head, then is linked to this view
                // model and to the exchanger item number.
                vm.CodeCalcViewModel.Map(head);
                vm.CodeCalcViewModel.Part = vm;
                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
            }

            ValmeDor.Calc.ShellTubeParts.TransverseBaffles baffle =
                hxPart as ValmeDor.Calc.ShellTubeParts.TransverseBaffles;
            if (baffle != null)
            {
                if (!(pvm is ValmeDor.ViewModels.TransverseBaffleViewModel))
                    pvm = new ValmeDor.ViewModels.TransverseBaffleViewModel();
                ValmeDor.ViewModels.TransverseBaffleViewModel vm =
                    pvm as ValmeDor.ViewModels.TransverseBaffleViewModel;

                vm.ThicknessCalculated = baffle.ThicknessCalc;
                vm.OutsideDiameterCalculated = baffle.OutsideDiameterCalculated;
            }

            // Tube inserts always write into the exchanger's single tube insert view model; no
            // type check or Id lookup is involved.
            ValmeDor.Calc.Parts.Common.TubeInsert insert =
                hxPart as ValmeDor.Calc.Parts.Common.TubeInsert;
            if (insert != null)
            {
                ValmeDor.ViewModels.TubeInsertViewModel vm = exchViewModel.Tubes.TubeInsertViewModel;
                pvm = vm;

                vm.InsertCountCalc = insert.InsertCountCalc;
                vm.WeightPerLengthCalc = insert.WeightPerFootCalc;
                vm.TotalLengthCalc = insert.TotalBundleLengthFeetCalc;
            }

            ValmeDor.Calc.ShellTubeParts.FlatCoverPlate fcp =
                hxPart as ValmeDor.Calc.ShellTubeParts.FlatCoverPlate;
            if (fcp != null)
            {
                if (!(pvm is ValmeDor.ViewModels.FlatCoverPlateViewModel))
                    pvm = new ValmeDor.ViewModels.FlatCoverPlateViewModel();
                var vm = pvm as ValmeDor.ViewModels.FlatCoverPlateViewModel;

                vm.ThicknessCalculated = fcp.ThicknessCalc;
                vm.OutsideDiameterCalculated = fcp.OutsideDiameter;

                // For flat covers, the link and item number are set before CodeCalcMapper fills in
                // the results.
                vm.CodeCalcViewModel.Part = pvm;
                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                CodeCalcMapper.MapFlatCoverCodeCalcOutput(vm.CodeCalcViewModel, fcp);
            }

            ValmeDor.Calc.Flange flange =
                hxPart as ValmeDor.Calc.Flange;
            if (flange != null)
            {
                if (!(pvm is ValmeDor.ViewModels.FlangeViewModel))
                    pvm = new ValmeDor.ViewModels.FlangeViewModel();
                var vm = pvm as ValmeDor.ViewModels.FlangeViewModel;

                vm.ThicknessCalculated = flange.ThicknessCalc;
                vm.HubLengthCalc = flange.HubLengthCalc;
                vm.OutsideDiameterCalc = flange.OutsideDiameterCalc;
                vm.RingFlangeClearanceCalc = flange.RingFlangeClearanceCalc;
                // Default flange type and the flange design are shown as description text of their
                // enums.
                vm.TypeDefault = flange.FlangeTypeDefault.Description();
                vm.WeldSizeCalc = flange.CornerWeldSizeCalc;
                vm.FlangeDesignCalc = flange.FlangeDesign.Description();

                vm.CodeCalcViewModel.Part = pvm;
                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                vm.CodeCalcViewModel.Map(flange);
                vm.HubThicknessAtLargeEndCalc = flange.g1New_Calc;
                vm.RoughThicknessCalc = flange.PurchasedRing.ThicknessCalc;
                // Ids of the related parts; each is null when the flange has no such part.
                vm.MatingFlangeId = flange.MatingFlange?.Id;
                vm.BoltingId = flange.Bolting?.Id;
                vm.GasketId = flange.Gasket?.Id;
                vm.FlatCoverId = flange.FlatCoverPlate?.Id;
                vm.NozzleId = flange.Nozzle?.Id;
            }

            ValmeDor.Calc.ShellTubeParts.FloatingHeadFlange ff =
                hxPart as ValmeDor.Calc.ShellTubeParts.FloatingHeadFlange;
            if (ff != null)
            {
                if (!(pvm is ValmeDor.ViewModels.FloatingHeadFlangeViewModel))
                    pvm = new ValmeDor.ViewModels.FloatingHeadFlangeViewModel();
                var vm = pvm as ValmeDor.ViewModels.FloatingHeadFlangeViewModel;

                vm.ThicknessCalculated = ff.ThicknessCalc;
                vm.OutsideDiameterCalc = ff.OutsideDiameterCalc;
                vm.InsideDiameterCalc = ff.InsideDiameterCalc;
                // Links the floating head flange to its bolting and gasket by Id; the dish and
                // backing ring links may be null.
                vm.BoltingId = ff.Bolting.Id;
                vm.DishedOnlyHeadId = ff.Dish?.Id;
                vm.GasketId = ff.Gasket.Id;
                vm.FloatingHeadBackingRingId = ff.FloatingHeadBackingRing?.Id;

                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                vm.CodeCalcViewModel.Part = pvm as ValmeDor.ViewModels.FloatingHeadFlangeViewModel;
                vm.CodeCalcViewModel.Map(ff);
            }
            ValmeDor.Calc.ShellTubeParts.FloatingHeadBackingRing ring =
                hxPart as ValmeDor.Calc.ShellTubeParts.FloatingHeadBackingRing;
            if (ring != null)
            {
                if (!(pvm is ValmeDor.ViewModels.FloatingHeadBackingRingViewModel))
                    pvm = new ValmeDor.ViewModels.FloatingHeadBackingRingViewModel();
                var vm = pvm as ValmeDor.ViewModels.FloatingHeadBackingRingViewModel;

                // The backing ring's code-calc view model is linked and labelled before it maps
                // itself from the ring.
                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                vm.CodeCalcViewModel.Part = vm;
                vm.ThicknessCalculated = ring.ThicknessCalc;

                vm.CodeCalcViewModel.Map(ring);
            }

            ValmeDor.Calc.ShellTubeParts.DishedOnlyHead dh =
                hxPart as ValmeDor.Calc.ShellTubeParts.DishedOnlyHead;
            if (dh != null)
            {
                if (!(pvm is ValmeDor.ViewModels.DishedOnlyHeadViewModel))
                    pvm = new ValmeDor.ViewModels.DishedOnlyHeadViewModel();
                var vm = pvm as ValmeDor.ViewModels.DishedOnlyHeadViewModel;

                vm.CodeCalcViewModel.ExchViewModelItemNo = exchViewModel.ItemNo;
                vm.CodeCalcViewModel.Part = vm;

                vm.ThicknessCalculated = dh.ThicknessCalc;
                vm.SphericalRadiusCalc = dh.SphereInsideRadiusCalc;
                // Dished-only heads get both their own code-calc mapping and a separate
                // external-pressure mapping.
                vm.CodeCalcViewModel.Map(dh);
                CodeCalcMapper.MapExternalCodeCalcOutput(
                    vm.CodeCalcViewModel.ExternalPressureCodeCalcViewModel,
                    dh.ExternalPressureCodeCalc);
            }

            ValmeDor.Calc.Bolting b =
                hxPart as ValmeDor.Calc.Bolting;
            if (b != null)
            {
                if (!(pvm is ValmeDor.ViewModels.BoltingViewModel))
                    pvm = new ValmeDor.ViewModels.BoltingViewModel();
                var vm = pvm as ValmeDor.ViewModels.BoltingViewModel;
                // Calculated bolting values are shown only for members the user left blank; an
                // entered value turns its calculated counterpart into 0. Example: DiameterInput
                // 0.75 gives DiameterCalculated 0, while a null input shows b.Diameter.
                vm.DiameterCalculated = b.DiameterInput == null ? b.Diameter : 0;
                vm.QuantityCalculated = b.QuantityInput == null ?
                    b.PartCountPerExch : 0;
                vm.BoltCircleDiamterCalc = b.C_BoltCircle_Input == null ?
                    b.C_BoltCircle : 0;
            }
            ValmeDor.Calc.Gasket g =
                hxPart as ValmeDor.Calc.Gasket;
            if (g != null)
            {
                if (!(pvm is ValmeDor.ViewModels.GasketViewModel))
                    pvm = new ValmeDor.ViewModels.GasketViewModel();
                var vm = pvm as ValmeDor.ViewModels.GasketViewModel;

                // Facing sketch and column are shown as description text.
                vm.FacingSketchCalculated = g.FacingSketchCalculated.Description();
                vm.GasketColumnCalculated = g.ColumnCalculated.Description();
                vm.m_Calculated = g.m_Calculated;
                vm.y_Calculated = g.y_Calculated;
                vm.w_Calculated = g.w_Calculated;
                // N follows the same rule as bolting, except that an entered N leaves N_Calculated
                // null rather than 0.
                vm.N_Calculated = g.N_Input == null ? g.N : (double?)null;
                vm.InsideDiameterCalculated = g.InsideDiameterContactFaceCalculated;
                vm.OutsideDiameterCalculated = g.OutsideDiameterContactFace;
                vm.T_Calculated = g.T_Calculated;
                vm.G_Calculated = g.G;
            }
            // The remaining part types belong only to shell-and-tube view models; for any other
            // exchanger view model, none of these blocks run.
            ValmeDor.ViewModels.ShellTubeViewModel stexch =
                exchViewModel as ValmeDor.ViewModels.ShellTubeViewModel;
            if (stexch != null)
            {
                ValmeDor.Calc.ShellTubeParts.FlexibleShellElements fse =
                    hxPart as ValmeDor.Calc.ShellTubeParts.FlexibleShellElements;
                if (fse != null)
                {
                    if (!(pvm is ValmeDor.ViewModels.FlexibleShellElementViewModel))
                        pvm = new ValmeDor.ViewModels.FlexibleShellElementViewModel();
                    ValmeDor.ViewModels.FlexibleShellElementViewModel vm =
                        pvm as ValmeDor.ViewModels.FlexibleShellElementViewModel;

                    if (vm.Id == "flexible_shell_elements")
                        // vc doesn't have exchview model, so can't tell which shell tube exch vm
                        pvm = vm = stexch.FlexibleShellElements;

                    vm.ConvolutionsCalc = fse.ConvolutionsCalc;
                    vm.AnnularPlateThicknessCalc = fse.ThicknessCalc;
                    // The flange inside diameter shown on the view model comes from the element's
                    // calculated outside diameter.
                    vm.FlangeInsideDiameterCalc = fse.OutsideDiameterCalc;
                    // Shown as "Yes" or "No", the same words GetPart reads back case-insensitively
                    // into HasOuterCylinderHold.
                    vm.HasOuterCylinderCalc = fse.HasOuterCylinder ? "Yes" : "No";
                    vm.OuterKnuckleRadiusCalc = fse.OuterKnuckleRadiusCalc;
                    vm.OuterKnuckleStraightFlangeCalc = fse.OuterKnuckleStraightFlangeCalc;
                    vm.InnerKnuckleRadiusCalc = fse.InnerKnuckleRadiusCalc;
                    vm.InnerKnuckleStraightFlangeCalc = fse.InnerKnuckleStraightFlangeCalc;
                }

                ValmeDor.Calc.ShellTubeParts.LongitudinalBaffles lb =
                    hxPart as ValmeDor.Calc.ShellTubeParts.LongitudinalBaffles;
                if (lb != null)
                {
                    // Longitudinal baffles, seal strips, impingement rods and seal rods each use
                    // one fixed view model on the exchanger, which replaces the candidate found by
                    // Id.
                    pvm = stexch.LongBaffleViewModel;
                    stexch.LongBaffleViewModel.ThicknessCalculated = lb.ThicknessCalc;
                    stexch.LongBaffleViewModel.WidthCalc = lb.WidthCalc;
                    stexch.LongBaffleViewModel.LengthCalc = lb.LengthCalc;
                }

                if (hxPart is ValmeDor.Calc.ShellTubeParts.SealStrip)
                {
                    // Seal strips only switch to their fixed view model; no calculated values are
                    // copied here beyond the generic fields below.
                    pvm = stexch.SealStripViewModel;
                }

                ValmeDor.Calc.ShellTubeParts.ImpingementRods ir =
                    hxPart as ValmeDor.Calc.ShellTubeParts.ImpingementRods;
                if (ir != null)
                {
                    pvm = stexch.ImpingementRodViewModel;
                    stexch.ImpingementRodViewModel.DiameterCalc = ir.OutsideDiameterCalc;
                    stexch.ImpingementRodViewModel.QuantityCalc = ir.QuantityCalc;
                    stexch.ImpingementRodViewModel.LengthCalc = ir.LengthCalc;
                }

                ValmeDor.Calc.ShellTubeParts.SealRods sr =
                    hxPart as ValmeDor.Calc.ShellTubeParts.SealRods;
                if (sr != null)
                {
                    pvm = stexch.SealRodViewModel;
                    stexch.SealRodViewModel.DiameterCalc = sr.OutsideDiameterCalc;
                }

                ValmeDor.Calc.ShellTubeParts.TubeSheet ts =
                    hxPart as ValmeDor.Calc.ShellTubeParts.TubeSheet;
                if (ts != null)
                {
                    if (!(pvm is ValmeDor.ViewModels.TubesheetViewModel))
                        pvm = new ValmeDor.ViewModels.TubesheetViewModel();
                    ValmeDor.ViewModels.TubesheetViewModel vm =
                        pvm as ValmeDor.ViewModels.TubesheetViewModel;

                    // Only the part with Id "front_tubesheet" switches to the exchanger's front
                    // tubesheet view model; other tubesheets keep the found or newly created one.
                    if (ts.Id == "front_tubesheet")
                    {
                        pvm = vm = stexch.FrontTubesheetViewModel;
                    }

                    vm.TEMAThickness = ts.ThicknessTema;
                    vm.ThicknessCalculated = ts.ThicknessCalc;
                    vm.OutsideDiameterCalculated = ts.OutsideDiameterCalc;
                    vm.TubesideHubLengthCalc = ts.TubesideHubLengthCalc;
                    vm.ShellsideHubLengthCalc = ts.ShellsideHubLengthCalc;
                    vm.RoughThicknessCalc = ts.PurchasedDisk.ThicknessCalc;
                    // Mirror ids are cleared here and not refilled for tubesheets.
                    vm.MirrorPartIds.Clear();
                }
            }

            // A part with no matching block and no view model found by Id gets a plain
            // PartViewModel.
            if (pvm == null)
                pvm = new ValmeDor.ViewModels.PartViewModel();

            // Tubes override any choice above and always use the exchanger's tube view model.
            if (hxPart is Tubes)
                pvm = exchViewModel.Tubes;

            // copy over UI fields
            if (pvm.Id == null && oldPart != null)
            {
                // A null Id marks a view model that has no Id yet, such as one created above. When
                // an old view model was found by Id, its delivery weeks, quoted cost and supplier
                // are carried over, so a replacement keeps what the user entered.
                pvm.DeliveryWeeksCalc = oldPart.DeliveryWeeksCalc;
                pvm.QuotedMaterialCostPerUnit = oldPart.QuotedMaterialCostPerUnit;
                pvm.SupplierName = oldPart.SupplierName;
            }

            // Code parts report stress, code material, spec and design temperature. For other
            // parts, IsUserCodeMaterialInvalid is reset to false, so a reused view model does not
            // keep a flag set for an earlier code part.
            Calc.CodePart codePartOfPart = hxPart as Calc.CodePart;
            if (codePartOfPart != null)
            {
                pvm.AllowableStressCalculated = codePartOfPart.AllowableStressDesignCalc;
                pvm.CodeMaterialIdCalculated = codePartOfPart.CodeMaterialIdCalc;
                pvm.MaterialSpecCalculated = codePartOfPart.MaterialSpecCalculated;
                pvm.DesignTemp = codePartOfPart.DesignTemp;
                pvm.IsCodePart = true;
                pvm.IsUserCodeMaterialInvalid = codePartOfPart.IsUserCodeMaterialInvalid;
            }
            else
            {
                pvm.IsUserCodeMaterialInvalid = false;
                pvm.IsCodePart = false;
            }

            // generic
            pvm.MaterialNameCalc = hxPart.Material?.Name;
            pvm.ProductFormCalculated = hxPart.ProductFormCalc.Description();
            pvm.Name = hxPart.Name;
            pvm.UsFinishedDimensions = hxPart.UsFinishedDimensions;
            pvm.MetricFinishedDimensions = hxPart.MetricFinishedDimensions;
            // Weights and prices come in pairs: the part's per-exchanger value goes to the PerExch
            // member, and its total goes to the PerUnit member.
            pvm.FinishedWeightPerExch = hxPart.WeightFinishedPerExch;
            pvm.FinishedWeightPerUnit = hxPart.WeightFinishedTotal;
            pvm.RoughWeightPerExch = hxPart.WeightRoughPerExch;
            pvm.RoughWeightPerUnit = hxPart.WeightRoughTotal;

            // Tube specs get a product-form suffix; for example, spec "S" on a non-seamless tube
            // shows as "S (welded)".
            if (hxPart is Tubes)
                pvm.MaterialSpec = hxPart.MaterialSpec + " (" +
                    (((Tubes)hxPart).IsSeamless ? "seamless" : "welded") + ")";
            else
                pvm.MaterialSpec = hxPart.MaterialSpec;

            // For gaskets, the gasket type replaces any calculated spec set in the code-part
            // block, with an empty string when the type is null.
            if (hxPart is Gasket)
                pvm.MaterialSpecCalculated = ((Calc.Gasket)hxPart).Type ?? "";

            pvm.DetailedQuantity = null;
            pvm.QuantityPerExch = hxPart.PartCountPerExch;
            pvm.QuantityPerUnit = hxPart.PartCountTotal;
            pvm.MaterialPricePerExch = hxPart.PricePerExch;
            pvm.MaterialPricePerUnit = hxPart.PriceTotal;
            // Turns the multiplier back into a percentage: 1.15 shows as 15, within floating-point
            // rounding.
            pvm.CostMarkupPercentageCalc = (hxPart.CostMarkupFactorCalc - 1) * 100;
            pvm.CalculatedMaterialCost = hxPart.CostCalcPerExch;
            pvm.CalculatedMaterialCostPerUnit = hxPart.CostTotal;

            // Internals are grouped together; other parts are grouped by assembly name, or "User
            // Defined" when they have no assembly.
            if (hxPart is VesselInternal)
                pvm.Group = "Internals";
            else
                pvm.Group = hxPart.PartAssembly?.Name ?? "User Defined";

            // update id only after resting using it is done
            pvm.Id = hxPart.Id;
            pvm.IncludeInEstimateOutput = hxPart.IncludeInEstimate;
            // Every part view model points at the same exchanger input list rather than a copy of
            // it.
            pvm.Parts = exchViewModel.PartsInput;
            pvm.ProcurementForm = hxPart.ProcurementForm.Description();
            pvm.DeliveryWeeksCalc = hxPart.DeliveryWeeksCalc;
            pvm.IsAllowedToHaveChildNozzles = hxPart.IsAllowedToHaveChildNozzles;

            // true requests the US description and false the metric one.
            pvm.UsPurchasingDescription = hxPart.GetProcurementDescription(true);
            pvm.MetricPurchasingDescription = hxPart.GetProcurementDescription(false);
            // Both datums at 0 are treated as unset and shown blank. If either is non-zero, for
            // example 0 and 48, both values are shown.
            if (hxPart.DatumStart == 0 && hxPart.DatumEnd == 0)
            {
                pvm.DatumStart = null;
                pvm.DatumEnd = null;
            }
            else
            {
                pvm.DatumStart = hxPart.DatumStart;
                pvm.DatumEnd = hxPart.DatumEnd;
            }

            // The list is cleared first so messages from earlier runs do not pile up, then rebuilt
            // from the part's messages before SetupMessages runs.
            pvm.MessageList.Clear();
            DataMapper.MapMessages(pvm.MessageList, hxPart.Messages);
            pvm.SetupMessages();
            // Null when the part has no parent nozzle.
            pvm.ParentNozzleId = hxPart.ParentNozzle?.Id;
            return pvm;
        }

        /// <summary>
        /// Rebuilds each input view model's message list from the calc part with the same Id.
        /// Warnings are added first, then invalid-input messages, and SetupMessages runs once both
        /// are in. View models with no matching part keep their existing messages.
        /// </summary>
        internal static void AddPartWarnings(ExchViewModel exchViewModel, HeatExchanger heatExchanger)
        {
            foreach (var pvm in exchViewModel.PartsInput)
            {
                // SingleOrDefault throws InvalidOperationException if two calc parts share this
                // Id, and returns null when none match, in which case this view model is skipped.
                Calc.Part part = heatExchanger.Parts.SingleOrDefault(x => x.Id == pvm.Id);
                if (part != null)
                {
                    pvm.MessageList.Clear();
                    foreach (var warn in part.Messages.Warning)
                    {
                        pvm.MessageList.Add(new MessageViewModel()
                        {
                            Message = warn,
                            MessageType = MessageTypes.Warning
                        });
                    }
                    foreach (var errorInput in part.Messages.InvalidInput)
                    {
                        pvm.MessageList.Add(new MessageViewModel()
                        {
                            Message = errorInput,
                            MessageType = MessageTypes.Input
                        });
                    }

                    pvm.SetupMessages();
                }
            }
        }
        #endregion
    }
}
