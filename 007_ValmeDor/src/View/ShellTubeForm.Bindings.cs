/*
 * Builds the shell-and-tube exchanger form's editors from its view model and keeps their enabled
 * state and layout in step with it. SetupAndBindControls does nothing unless ExchViewModel is
 * already set. It hosts code-calculation, schedule and materials controls on their tab pages, and
 * fills combo editors mostly with the Description() text of calculation enums, so the bound view
 * model properties carry those strings. It then binds each editor to a property of the exchanger
 * view model or of its Tubes, Installation, baffle or seal sub-models. It wires buttons that open
 * modal dialogs, and change callbacks that re-run helpers such as EnableControlsBasedOnTEMAType
 * and SetupBaffleControls.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.Data;
using ValmeDor.ViewModels;
using Newtonsoft.Json;
using ScintillaNET;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Web.Http;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ValmeDor.WebApiCommon;
using ValmeDor.View;
using ValmeDor.Drawings;
using ValmeDor.LicenseMonitor;
using AutoMapper;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using NLog;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Design;
using System.Data.SqlClient;
using DevExpress.XtraRichEdit;
using AutoMapper.Execution;
using DevExpress.XtraWizard;
using ValmeDor.MiddleTier;

namespace ValmeDor.View
{
    internal partial class ShellTubeForm : ExchForm
    {
        /// <summary>
        /// Wires every editor on the form to the current exchanger view model. It has no guard
        /// against a second call, so each call would add the same items, bindings and handlers
        /// again.
        /// </summary>
        private void SetupAndBindControls()
        {

            // With no view model there is nothing to bind, so the form keeps its designer state
            // and none of the handlers below are attached.
            if (ExchViewModel == null)
                return;

            // This typed reference feeds the code-calc controls, the schedule, the lining and
            // operating-case dialogs, and the bindings that need shell-tube-only sub-models such
            // as the baffle view models. The `as` cast gives null rather than throwing if the view
            // model is another exchanger type.
            _shellTubeViewModel = ExchViewModel as ShellTubeViewModel;

            // Each code-calc tab page gets one control that is built around the typed view model,
            // docked to fill the page, and titled from CodeCalcReportNames. The pages are filled
            // in the order 1, 6, 2, 3, 4, 5, 7, so a page's number is not its report.
            TubesheetCodeCalcOutputControl tubesheetOutputControl = new TubesheetCodeCalcOutputControl(_shellTubeViewModel);
            this.codeCalcPage1.Controls.AddWithDockStyleFill(tubesheetOutputControl);
            this.codeCalcPage1.Text = CodeCalcReportNames.TubesheetSummary;

            TubesheetCodeCalcReportControl tubesheetReportControl = new TubesheetCodeCalcReportControl(_shellTubeViewModel);
            this.codeCalcPage6.Controls.AddWithDockStyleFill(tubesheetReportControl);
            this.codeCalcPage6.Text = CodeCalcReportNames.Tubesheets;

            TubeCodeCalcControl codeCalcControl = new TubeCodeCalcControl(_shellTubeViewModel);
            this.codeCalcPage2.Controls.AddWithDockStyleFill(codeCalcControl);
            this.codeCalcPage2.Text = CodeCalcReportNames.Tubes;

            CylinderCodeCalcControl cylinderCodeCalcControl = new CylinderCodeCalcControl(_shellTubeViewModel);
            this.codeCalcPage3.Controls.AddWithDockStyleFill(cylinderCodeCalcControl);
            this.codeCalcPage3.Text = CodeCalcReportNames.Cylinders;

            FlangeCodeCalcControl flangeCodeCalcControl = new FlangeCodeCalcControl(_shellTubeViewModel);
            this.codeCalcPage4.Controls.AddWithDockStyleFill(flangeCodeCalcControl);
            this.codeCalcPage4.Text = CodeCalcReportNames.Flanges;

            NozzleCodeCalcControl nozzleCodeCalcControl = new NozzleCodeCalcControl(_shellTubeViewModel);
            this.codeCalcPage5.Controls.AddWithDockStyleFill(nozzleCodeCalcControl);
            this.codeCalcPage5.Text = CodeCalcReportNames.Nozzles;

            FloatingHeadCodeCalcControl floatingHeadCodeCalcControl = new FloatingHeadCodeCalcControl(_shellTubeViewModel);
            this.codeCalcPage7.Controls.AddWithDockStyleFill(floatingHeadCodeCalcControl);
            this.codeCalcPage7.Text = CodeCalcReportNames.FloatingHead;

            // The schedule and materials controls are built first and bound afterwards, unlike the
            // code-calc controls, which take the view model in their constructor. The materials
            // control gets the untyped ExchViewModel.
            ScheduleControl sc = new ScheduleControl();
            sc.BindControl(_shellTubeViewModel);
            schedulePage.Controls.AddWithDockStyleFill(sc);

            var materialsControl = new CodeMaterialsControl();
            materialsControl.BindControl(ExchViewModel);
            this.codeMaterialsPage.Controls.AddWithDockStyleFill(materialsControl);

            // Opens the lining editor modally with this form as owner, so the user cannot edit
            // this form while it is open. A new dialog is built on each click.
            liningDetailsBtn.Click += (sender, args)
                =>
                {
                    ShellTubeLiningForm formuler = new ShellTubeLiningForm(_shellTubeViewModel);
                    formuler.ShowDialog(this);
                };

            // The operating-conditions dialog is also modal and gets the same typed view model, so
            // edits made in it land on the model this form is bound to.
            operatingCasesBtn.Click += (sender, args) =>
            {
                OperatingConditionsForm f = new OperatingConditionsForm(_shellTubeViewModel);
                f.ShowDialog(this);
            };

            // This one array of No, Yes and Program heat-treatment texts is shared by the
            // shellside and tubeside heat-treatment editors further down.
            string[] heatTreatReqs = { HeatTreatmentRequirement.No.Description(), HeatTreatmentRequirement.Yes.Description(), HeatTreatmentRequirement.Program.Description() };

            // The water span only applies when freight goes over water. Barge and
            // marine vessel leave it enabled, truck disables it. The handler is attached before the binding and the
            // items, so a value set while binding can already run it.
            freightMethodCB.SelectedValueChanged += (s, a) =>
                {
                    // The check compares description strings. For example, with FreightMethodInput
                    // set to the Barge description, the text differs from Truck's, so the water
                    // span edit is enabled.
                    this.waterSpanEdit.Enabled = (ExchViewModel.Installation.FreightMethodInput != FreightType.Truck.Description());
                };

            Bind(this.freightMethodCB, ExchViewModel.Installation, "FreightMethodInput");
            freightMethodCB.Properties.Items.Add(FreightType.Truck.Description());
            freightMethodCB.Properties.Items.Add(FreightType.Barge.Description());
            freightMethodCB.Properties.Items.Add(FreightType.MarineVessel.Description());

            // Land and water spans share one unit property, FreightSpanUom, so changing the unit
            // on either edit changes how both values are shown.
            landSpanEdit.BindData("LandFreightSpanInput", "FreightSpanUom", ExchViewModel.Installation, false);
            waterSpanEdit.BindData("WaterFreightSpanInput", "FreightSpanUom", ExchViewModel.Installation, false);

            // Opens the installation options dialog for the InstallationOptionsViewModel
            // sub-model, not for the whole exchanger, modally and owned by this form.
            installationOptionsBtn2.Click += (sender, args) =>
                {
                    InstallationOptionsForm formuler = new InstallationOptionsForm(ExchViewModel.InstallationOptionsViewModel);
                    formuler.ShowDialog(this);
                };

            // The items come from the HeatTreatmentMethod enum itself, and they are added before
            // the editor is bound to the HeatTreatmentMethod property.
            this.heatTreatTypeEdit.Properties.Items.AddEnum<HeatTreatmentMethod>();
            Bind(this.heatTreatTypeEdit, ExchViewModel, "HeatTreatmentMethod");

            // The list holds the descriptions, so FabricationScope is bound by text and must match
            // one of these strings. Full fabrication, with piping and with commissioning spare
            // parts joined CompleteUnit in 008's enum; listed once.
            this.scopeEdit.Properties.Items.AddRange(new[]
                    {
                                                 ShellTubeFabricationScope.Minimal.Description(),
                                                 ShellTubeFabricationScope.TubesheetTubeAndNozzle.Description(),
                                                 ShellTubeFabricationScope.CompleteUnit.Description(),
                                                 ShellTubeFabricationScope.FullFabricationLessNozzle.Description(),
                                                 ShellTubeFabricationScope.TestExchangerOnly.Description()
                    });

            Bind(this.scopeEdit, ExchViewModel, "FabricationScope");

            // These four insert types are only the list. The editor is bound to Tubes.InsertType
            // later through BindWithEvvotixValue.
            this.tubeInsertCB.Properties.Items.AddRange(new object[] { TubeInsertType.None.Description(), TubeInsertType.EnhancedTubes.Description(), TubeInsertType.Rods.Description(), TubeInsertType.Baskets.Description() });

            // Shared by the shellside and channel radiography editors, so both offer the same four
            // requirements in the same order.
            string[] radioRequirements = { RadiographyRequirement.NoRadiography.Description(), RadiographyRequirement.Program.Description(), RadiographyRequirement.OneHundredPercent.Description(), RadiographyRequirement.Spot.Description() };

            // The tubeside and shellside inlet position editors get the same two axial-location
            // texts. They are bound further down, after the channel and kettle editors.
            this.tubesideInletPositionEdit.SetItems(new[] { NozzleAxialLocation.WithinConger.Description(), NozzleAxialLocation.NotWithinConger.Description() });
            this.shellSideInletPositionEdit.SetItems(new[] { NozzleAxialLocation.WithinConger.Description(), NozzleAxialLocation.NotWithinConger.Description() });
            this.ubendNozzlePositionEdit.SetItems(new[] { NozzleUBendLocation.Elliptical.Description(), NozzleUBendLocation.TangentAtTubesheet.Description(), NozzleUBendLocation.End_To_End.Description(), NozzleUBendLocation.Other.Description() });
            // The counts are boxed ints rather than strings, so the bound QuantityPerExch of the
            // deresonating baffle view model receives numbers from 0 to 2.
            this.deresonatingBafflesCountEdit.SetItems(new object[] { 0, 1, 2 });
            this.deresonatingBafflesCountEdit.BindData("QuantityPerExch", _shellTubeViewModel.DeresonatingBaffleViewModel, true);
            // The list holds only the Flanged and Nozzle texts. The editor is bound straight after
            // to BodyFlangeType on the exchanger view model.
            this.bodyFlangeTypeEdit.SetItems(new object[] { FlangeType.Flanged.Description(), FlangeType.Nozzle.Description() });
            this.bodyFlangeTypeEdit.BindData("BodyFlangeType", ExchViewModel, false);
            // The bolted-joint analysis and flange sizing editors each get their item texts first
            // and are then bound to their input properties.
            this.boltedJointAnalysisEdit.SetItems(new object[] { BoltedJointAnalysis.Standard.Description(), BoltedJointAnalysis.FullFace.Description(), BoltedJointAnalysis.Other.Description() });
            this.boltedJointAnalysisEdit.BindData("BoltedJointAnalysisInput", ExchViewModel, false);
            this.flangeDesignMethodEdit.SetItems(new object[] { FlangeSizingMethod.Code.Description(), FlangeSizingMethod.One_37A.Description() });
            this.flangeDesignMethodEdit.BindData("FlangeSizingMethodInput", ExchViewModel, false);
            // For Custom and Standard the shown text differs from the stored value. Choosing
            // "Standard - B16.5/16.47" writes FlangeCode.Ansi's description into BodyFlangeCode.
            // The binding to BodyFlangeCode comes later, after the tube type items.
            this.bodyFlangeCodeEdit.AddEnumItem(FlangeCode.Program.Description(), FlangeCode.Program.Description(), 0);
            this.bodyFlangeCodeEdit.AddEnumItem("Custom - Appendix 2", FlangeCode.Custom.Description(), 0);
            this.bodyFlangeCodeEdit.AddEnumItem("Standard - B16.5/16.47", FlangeCode.Ansi.Description(), 0);

            // Floating-head support is a Yes/No text property. Its distance is a separate value
            // shown in the LengthU unit.
            this.floatingHeadSupportTypeEdit.SetItems(new object[] { YesNo.Yes.Description(), YesNo.No.Description() });
            this.floatingHeadSupportTypeEdit.BindData("IncludeFloatingHeadSupport", ExchViewModel, true);
            this.floatingHeadDistanceEdit.BindData("FloatingHeadSupportDistanceInput", "LengthU", ExchViewModel, true);

            // The full U-bend support uses the same Yes/No-plus-distance pattern as the
            // floating-head support, with its own distance input in LengthU.
            this.fullUBendSupportEdit.SetItems(new object[] { YesNo.Yes.Description(), YesNo.No.Description() });
            this.fullUBendSupportEdit.BindData("IncludeFullSupportAtUBend", ExchViewModel, true);
            this.fullSupportDistanceEdit.BindData("FullSupportDistanceInput", "LengthU", ExchViewModel, true);

            // Stiffener counts 0 to 5 are offered as ints, and UBendSupportCount receives the
            // chosen number.
            this.ubendStiffenerCountEdit.SetItems(new object[] { 0, 1, 2, 3, 4, 5 });
            this.ubendStiffenerCountEdit.BindData("UBendSupportCount", ExchViewModel, true);

            // Only the Yes and No texts of ProgramYesNo are offered for the inlet support. The
            // outlet support below follows the same pattern.
            this.inletVibrationSupportEdit.SetItems(new object[] { ProgramYesNo.Yes.Description(), ProgramYesNo.No.Description() });
            this.inletVibrationSupportEdit.BindData("IncludeInletVibrationSpport", ExchViewModel, true);
            this.inletVibratonSpanEdit.BindData("InletVibrationSupportDistanceInput", "LengthU", ExchViewModel, true);

            this.outletVibrationSupportEdit.SetItems(new object[] { ProgramYesNo.Yes.Description(), ProgramYesNo.No.Description() });
            this.outletVibrationSupportEdit.BindData("IncludeOutletVibrationSpport", ExchViewModel, true);
            this.outletVibratonSpanEdit.BindData("OutletVibrationSupportDistanceInput", "LengthU", ExchViewModel, true);

            // The third argument here runs 4 to 7, one number per tubesheet type. These pair with
            // the shell-tube SVG collection that is assigned next.
            this.tubesheetTypesEdit.AddEnumItem(TubesheetType.Fixed.Description(), TubesheetType.Fixed.Description(), 4);
            this.tubesheetTypesEdit.AddEnumItem(TubesheetType.FixedDouble.Description(), TubesheetType.FixedDouble.Description(), 5);
            this.tubesheetTypesEdit.AddEnumItem(TubesheetType.U_Tube.Description(), TubesheetType.U_Tube.Description(), 6);
            this.tubesheetTypesEdit.AddEnumItem(TubesheetType.Floating_Double.Description(), TubesheetType.Floating_Double.Description(), 7);
            this.tubesheetTypesEdit.SvgImageCollection = ImageRepository.ShellTubeImageCollection;

            // A change to TubesheetTypeInput also triggers the callback at the end of the method
            // that enables or disables the double tubesheet gap.
            this.tubesheetTypesEdit.BindData("TubesheetTypeInput", ExchViewModel, true);

            this.doubleTubesheetGapEdit.BindData("DoubleTubesheetGapInput", "LengthU", ExchViewModel, false);

            // "N/A" and "None" both joined ImpingementType.None in 008's enum; listed once.
            impingementTypeEdit.AddEnumItem(ImpingementType.None);
            impingementTypeEdit.AddEnumItem(ImpingementType.Plate);
            impingementTypeEdit.AddEnumItem(ImpingementType.Rods);
            impingementTypeEdit.BindData("ImpingementType", ExchViewModel, true);

            // Parallel-train piping offers three choices, and the editor is bound to
            // ParallelTrainPipingTypeInput.
            parallelPipingEdit.AddEnumItem(ParallelTrainPipingType.Program);
            parallelPipingEdit.AddEnumItem(ParallelTrainPipingType.NoLoadBalanceControl);
            parallelPipingEdit.AddEnumItem(ParallelTrainPipingType.CommonHeatSourceSinkAndLoadBalanceControl);
            parallelPipingEdit.BindData("ParallelTrainPipingTypeInput", ExchViewModel, false);

            // Nine service types are listed in this order, which is the order the user sees in the
            // drop-down.
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.Air_Commercial);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.Air_Residential);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.EB_E_Train);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.EO_Train);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.EO_Train_w_ThermalOxidizer);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.HDAU_E_Train);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.HDU_E_Train);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.MTO_Train);
            serviceTypeEdit.AddEnumItem(ShellTubeServiceType.HDAU_E_Train_Mod);
            serviceTypeEdit.BindData("ShellTubeServiceType", ExchViewModel, true);

            // This editor is bound first and given its three items afterwards, the reverse of most
            // editors in this method.
            expansionJointTypeEdit.BindData("ExpansionJointRequirementInput", ExchViewModel, false);
            expansionJointTypeEdit.SetItems(new object[] { ShellExpansionJointType.Program.Description(), ShellExpansionJointType.None.Description(), ShellExpansionJointType.Yes.Description() });

            // The items map texts to booleans. Choosing "Vertical" stores false in
            // IsOrientationHorizontal, and that change also re-runs the baffle and front-channel
            // layout helpers registered at the end.
            this.orientationEdit.Editor.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem() { Description = "Horizontal", Value = true }, new ImageComboBoxItem() { Description = "Vertical", Value = false } });
            this.orientationEdit.BindData("IsOrientationHorizontal", ExchViewModel, true);

            // The label only shows TubeCountHint. A label's Text is not edited by the user, so
            // nothing flows back to the view model.
            this.tubeCountHintLabel.DataBindings.Add("Text", ExchViewModel, "TubeCountHint");

            this.heatTreatUBendEdit.Properties.Items.AddEnum<UtubeHeatTreatments>();
            Bind(this.heatTreatUBendEdit, ExchViewModel.Tubes, "UtubeHeatTreatmentInput");

            this.uTubeHeatTreatQuantiyEdit.BindData("UtubeHeatTreatQuantityInput", ExchViewModel.Tubes, false);

            // These bind the form's own properties to flags on the tube view model. Whatever those
            // form properties do when set, runs when the flags change.
            this.DataBindings.Add("IsTubePriceRequired", ExchViewModel.Tubes, "IsPricePerLengthRequired");
            this.DataBindings.Add("IsTubeInternalPriceRequired", ExchViewModel.Tubes, "IsInsertPricePerLengthRequired");
            this.DataBindings.Add("HasTubeInternals", ExchViewModel.Tubes, "HasInserts");

            // Tube wall spec uses the plain Bind helper, while several neighbouring tube fields go
            // through BindData with a unit property or through BindWithEvvotixValue.
            Bind(tubeWallEdit, ExchViewModel.Tubes, "WallSpec");

            // The layout angles come straight from the TubeLayoutAngle enum and feed
            // Tubes.TubeLayoutAngle.
            this.tubeLayoutEdit.Editor.Properties.Items.AddEnum<TubeLayoutAngle>();
            this.tubeLayoutEdit.BindData("TubeLayoutAngle", ExchViewModel.Tubes, true);

            // The long baffle length binds to the LongBaffleViewModel sub-model, which only the
            // typed view model exposes.
            this.longBaffleLengthEdit.BindData("LengthInput", "LengthUom", _shellTubeViewModel.LongBaffleViewModel, true);

            BindWithEvvotixValue(this.tubeInsertCB, ExchViewModel.Tubes, "InsertType");
            // The insert price binds to the insert sub-model and the tube price to Tubes. Both use
            // a price-per-length value plus its own unit property.
            this.tubeInsertCostPerLengthEdit.BindData("PricePerLengthInput", "PricePerLengthUom", ExchViewModel.Tubes.TubeInsertViewModel, false);
            this.tubePriceEdit.BindData("PricePerLengthInput", "PricePerLengthUom", ExchViewModel.Tubes, false);

            // With formatting on and OnPropertyChanged mode, the helium leak flag is written to
            // the view model as soon as the editor value changes, instead of waiting for the
            // editor to be validated.
            this.heliumLeakTestEdit.DataBindings.Add("EditValue", ExchViewModel.Tubes, "HeliumLeakTestJoint", true, DataSourceUpdateMode.OnPropertyChanged);

            // Despite its name, this editor holds the tube outside diameter with its unit. Its
            // caption is set to "Tube OD" a few lines below.
            this.vesselCountEdit.BindData("OutsideDiameter", "OutsideDiameterUom", ExchViewModel.Tubes, true);
            this.tubeLengthEdit.BindData("Length", "LengthUom", ExchViewModel.Tubes, true);
            this.BindWithEvvotixValue(this.tubeTypeCB, ExchViewModel.Tubes, "Type");
            this.tubeThicknessEdit.BindData("Thickness", "ThicknessUom", ExchViewModel.Tubes, true);
            this.BindWithEvvotixValue(this.tubeCountEdit, ExchViewModel.Tubes, "CountPerBundle");
            this.tubePitchEdit.BindData("Pitch", "PitchUom", ExchViewModel.Tubes, true);

            this.vesselCountEdit.CaptionText = "Tube OD";

            // These two flags bind to properties on the exchanger view model, not on Tubes. A
            // change to LocateBaffleAtNozzleCeterlineAsVibrationSupport re-runs
            // SetupBaffleControls through a callback registered later.
            Bind(removableShellCoverEdit, ExchViewModel, "RemovableShellCoverForTemaRearT");
            Bind(locateBaffleAtNozzleEdit, ExchViewModel, "LocateBaffleAtNozzleCeterlineAsVibrationSupport");

            // Tube product form uses the plain Bind helper. The tube material name is bound before
            // its lookup list is filled further down.
            Bind(tubeFormCB, ExchViewModel.Tubes, "ProductFormInput");
            this.BindWithEvvotixValue(this.matTubeCB, ExchViewModel.Tubes, "MaterialName");

            // This binding has no update mode given, so WinForms uses its default OnValidation
            // mode, unlike the OnPropertyChanged bindings nearby.
            useXchangerSuiteMaterialsEdit.DataBindings.Add("EditValue", ExchViewModel.XsOptions, "IgnoreXsMaterials");

            mockupTubeJointEdit.DataBindings.Add("EditValue", ExchViewModel.Tubes, "MockupJoint");

            this.BindWithEvvotixValue(this.tubeTubeshtJointCB, ExchViewModel.Tubes, "JointType");

            this.BindWithEvvotixValue(this.tubeHoleGrooveCountEdit, ExchViewModel.Tubes, "JointGrooveCount");

            // The tube type list is filled after tubeTypeCB was already bound, so the bound value
            // may be set before its matching item exists.
            this.tubeTypeCB.Properties.Items.AddRange(new string[] { TubeType.SeamlessWelded.Description(), TubeType.Welded.Description(), TubeType.Extruded.Description(), TubeType.UGrooved.Description(), TubeType.Solid.Description(), TubeType.SeamlessExtruded.Description() });

            // Program, Overlay and Mounted weld attachment types go into
            // TubesheetWeldAttachementType, and are bound right after.
            this.tubesheetWeldTypeEdit.AddEnumItem(DiskWeldAttachmentType.Program);
            this.tubesheetWeldTypeEdit.AddEnumItem(DiskWeldAttachmentType.Overlay);
            this.tubesheetWeldTypeEdit.AddEnumItem(DiskWeldAttachmentType.Mounted);
            this.tubesheetWeldTypeEdit.BindData("TubesheetWeldAttachementType", ExchViewModel, false);

            // This completes the body flange code editor whose three items were added earlier,
            // including the two whose display text differs from the stored value.
            this.bodyFlangeCodeEdit.BindData("BodyFlangeCode", ExchViewModel, false);

            // Channel and shell insulation share InsulationThicknessUom, so a unit change on one
            // shows on both.
            this.chanInsulationThicknessEdit.BindData("ChanInsulationThicknessInput", "InsulationThicknessUom", ExchViewModel, false);
            this.shellInsulationThicknessEdit.BindData("ShellInsulationThicknessInput", "InsulationThicknessUom", ExchViewModel, false);

            Bind(nitrogenBlanketEdit, ExchViewModel, "NitrogenBlanketed");

            // Front and rear channel lists are identical. Program gets -1 as its third argument
            // and the concrete channel types get 0 to 3, with the same image collection on both
            // editors.
            this.frontChannelTypeEdit.AddEnumItem(ChannelType.Program.Description(), ChannelType.Program.Description(), -1);
            this.frontChannelTypeEdit.AddEnumItem(ChannelType.Revcover.Description(), ChannelType.Revcover.Description(), 0);
            this.frontChannelTypeEdit.AddEnumItem(ChannelType.Welded.Description(), ChannelType.Welded.Description(), 1);
            this.frontChannelTypeEdit.AddEnumItem(ChannelType.BoltedWithGasket.Description(), ChannelType.BoltedWithGasket.Description(), 2);
            this.frontChannelTypeEdit.AddEnumItem(ChannelType.BoltedWithIntegralTubesheet.Description(), ChannelType.BoltedWithIntegralTubesheet.Description(), 3);
            this.frontChannelTypeEdit.SvgImageCollection = ImageRepository.ShellTubeImageCollection;

            this.rearChannelTypeEdit.AddEnumItem(ChannelType.Program.Description(), ChannelType.Program.Description(), -1);
            this.rearChannelTypeEdit.AddEnumItem(ChannelType.Revcover.Description(), ChannelType.Revcover.Description(), 0);
            this.rearChannelTypeEdit.AddEnumItem(ChannelType.Welded.Description(), ChannelType.Welded.Description(), 1);
            this.rearChannelTypeEdit.AddEnumItem(ChannelType.BoltedWithGasket.Description(), ChannelType.BoltedWithGasket.Description(), 2);
            this.rearChannelTypeEdit.AddEnumItem(ChannelType.BoltedWithIntegralTubesheet.Description(), ChannelType.BoltedWithIntegralTubesheet.Description(), 3);
            this.rearChannelTypeEdit.SvgImageCollection = ImageRepository.ShellTubeImageCollection;

            // Both channel editors are bound only after their items and image collection are in
            // place.
            this.frontChannelTypeEdit.BindData("FrontChannelType", ExchViewModel, false);
            this.rearChannelTypeEdit.BindData("RearChannelType", ExchViewModel, false);

            // The kettle items are added as Width, Size, Height with third arguments 8, 10, 9, so
            // the list order differs from the numeric order.
            kettleTypeEdit.AddEnumItem(KettleType.Program.Description(), KettleType.Program.Description(), -1);
            kettleTypeEdit.AddEnumItem(KettleType.Width.Description(), KettleType.Width.Description(), 8);
            kettleTypeEdit.AddEnumItem(KettleType.Size.Description(), KettleType.Size.Description(), 10);
            kettleTypeEdit.AddEnumItem(KettleType.Height.Description(), KettleType.Height.Description(), 9);
            kettleTypeEdit.SvgImageCollection = ImageRepository.ShellTubeImageCollection;

            kettleTypeEdit.BindData("KettleTypeInput", ExchViewModel, false);

            // The inlet position editors were filled near the top of the method. The tubeside
            // editor also has its Enabled state driven by the view model's
            // IsTubesideInletPositionEnabled.
            this.tubesideInletPositionEdit.BindData("TubesideInletPosition", ExchViewModel, true);
            tubesideInletPositionEdit.DataBindings.Add("Enabled", ExchViewModel, "IsTubesideInletPositionEnabled");
            this.shellSideInletPositionEdit.BindData("ShellsideInletLongitudinalPosition", ExchViewModel, true);
            this.ubendNozzlePositionEdit.BindData("UBendNozzleLocation", ExchViewModel, true);

            // Visibility is read once here. If the module flag changes later, this group does not
            // update on its own.
            this.weldingProcessGroup.Visible = Program.IsShellTubeShopModelingModuleActive;

            // Each fabrication-process editor is paired with a property name, the object that owns
            // it and the project list it picks from. The tube-end weld reads from Tubes with its
            // own process list, and the two painting editors use the painting list.
            SetupFabricationProcessEdit(shellsideSeamWeldProcessEdit, "ShellSeamWeldingProcessNumber", ExchViewModel, IocContainer.Project.WeldingProcessViewModels);
            SetupFabricationProcessEdit(shellsideNozzleWeldProcessEdit, "ShellNozzleWeldingProcessNumber", ExchViewModel, IocContainer.Project.WeldingProcessViewModels);
            SetupFabricationProcessEdit(tubesideSeamWeldProcessEdit, "ChanSeamWeldingProcessNumber", ExchViewModel, IocContainer.Project.WeldingProcessViewModels);
            SetupFabricationProcessEdit(tubesideNozzleWeldProcessEdit, "ChanNozzleWeldProcessNumber", ExchViewModel, IocContainer.Project.WeldingProcessViewModels);
            SetupFabricationProcessEdit(tubeEndWeldProcessEdit, "JointWeldProcessNumber", ExchViewModel.Tubes, IocContainer.Project.TubeEndWeldingProcessViewModels);
            SetupFabricationProcessEdit(channelPaintingProcessEdit, "ChanPaintingProcessNumber", ExchViewModel, IocContainer.Project.PaintingProcessViewModels);
            SetupFabricationProcessEdit(shellPaintingProcessEdit, "ShellPaintingProcessNumber", ExchViewModel, IocContainer.Project.PaintingProcessViewModels);

            // Shellside adds its items and then binds. The channel editor binds first and adds the
            // same items afterwards. Both write through on each change because of
            // OnPropertyChanged.
            this.shellsideRadiographyEdit.Properties.Items.AddRange(radioRequirements);
            this.shellsideRadiographyEdit.DataBindings.Add("EditValue", ExchViewModel, "ShellRadiographyInput", true, DataSourceUpdateMode.OnPropertyChanged);
            this.channelRadiographyEdit.DataBindings.Add("EditValue", ExchViewModel, "ChanRadiographyInput", true, DataSourceUpdateMode.OnPropertyChanged);
            this.channelRadiographyEdit.Properties.Items.AddRange(radioRequirements);

            // API 660 offers No and Yes texts and writes through to Api660Requirement as soon as
            // the value changes.
            this.api660Edit.Properties.Items.AddRange(new object[] { Api660Requirement.No.Description(), Api660Requirement.Yes.Description() });
            this.api660Edit.DataBindings.Add("EditValue", ExchViewModel, "Api660Requirement", true, DataSourceUpdateMode.OnPropertyChanged);

            // TEMA class offers None, R and B, bound through BindWithEvvotixValue like the weir
            // choice below it.
            this.temaClassEdit.Properties.Items.AddRange(new[] { TemaClass.None.Description(), TemaClass.R.Description(), TemaClass.B.Description() });
            this.BindWithEvvotixValue(this.temaClassEdit, ExchViewModel, "TemaClass");
            this.BindWithEvvotixValue(this.includeWeirComboboxEdit, ExchViewModel, "IncludeKettleWier");
            // This edit's caption is switched between "after weir" and "after bundle" by the
            // IncludeKettleWier callback at the end of the method.
            this.weirLengthEdit.BindData("KettleDistanceAfterWeirOrBundle", "KettleDistanceAfterWeirUom", ExchViewModel, false);

            this.tubesheetDiffPressureEdit.BindData("TubesheetDifferentialDesignPressure", "TubesheetDiffPressureUom", ExchViewModel, false);

            // Both heat-treatment editors get the shared array and are then bound to their
            // separate shell and channel inputs.
            this.shellsideHeatTreatmentEdit.Properties.Items.AddRange(heatTreatReqs);
            this.tubesideHeatTreatmentEdit.Properties.Items.AddRange(heatTreatReqs);

            Bind(this.shellsideHeatTreatmentEdit, ExchViewModel, "ShellHeatTreatmentInput");
            Bind(this.tubesideHeatTreatmentEdit, ExchViewModel, "ChanHeatTreatmentInput");

            // The change handler is attached before BareAreaPerExchanger is bound further down.
            this.bareAreaEdit.Editor.EditValueChanged += areaPerShell_EditValueChanged;

            // This repeats the earlier cast into a local. The local is what the distributor belt
            // binding and the tubesheet-type callback use.
            var shellTubeViewModel = ExchViewModel as ShellTubeViewModel;

            // Front head types get third arguments 0 to 4. The editor shows ten drop-down rows, so
            // all five fit without scrolling.
            temaFrontCB.AddEnumItem(TemaFrontType.A.Description(), TemaFrontType.A.Description(), 0);
            temaFrontCB.AddEnumItem(TemaFrontType.B.Description(), TemaFrontType.B.Description(), 1);
            temaFrontCB.AddEnumItem(TemaFrontType.C.Description(), TemaFrontType.C.Description(), 2);
            temaFrontCB.AddEnumItem(TemaFrontType.D.Description(), TemaFrontType.D.Description(), 3);
            temaFrontCB.AddEnumItem(TemaFrontType.DL.Description(), TemaFrontType.DL.Description(), 4);
            temaFrontCB.BindData("TemaFront", ExchViewModel, true);
            temaFrontCB.Editor.Properties.DropDownRows = 10;

            // Rear types L to W are eight entries with third arguments 1 to 8. Ten rows show them
            // all at once, which also holds for the eight shell types below.
            temaRearCB.AddEnumItem(TemaRearType.L.Description(), TemaRearType.L.Description(), 1);
            temaRearCB.AddEnumItem(TemaRearType.M.Description(), TemaRearType.M.Description(), 2);
            temaRearCB.AddEnumItem(TemaRearType.N.Description(), TemaRearType.N.Description(), 3);
            temaRearCB.AddEnumItem(TemaRearType.P.Description(), TemaRearType.P.Description(), 4);
            temaRearCB.AddEnumItem(TemaRearType.S.Description(), TemaRearType.S.Description(), 5);
            temaRearCB.AddEnumItem(TemaRearType.T.Description(), TemaRearType.T.Description(), 6);
            temaRearCB.AddEnumItem(TemaRearType.U.Description(), TemaRearType.U.Description(), 7);
            temaRearCB.AddEnumItem(TemaRearType.W.Description(), TemaRearType.W.Description(), 8);
            temaRearCB.BindData("TemaRear", ExchViewModel, true);
            temaRearCB.Editor.Properties.DropDownRows = 10;

            temaShellCB.AddEnumItem(TemaShellType.E.Description(), TemaShellType.E.Description(), 1);
            temaShellCB.AddEnumItem(TemaShellType.F.Description(), TemaShellType.F.Description(), 2);
            temaShellCB.AddEnumItem(TemaShellType.G.Description(), TemaShellType.G.Description(), 3);
            temaShellCB.AddEnumItem(TemaShellType.H.Description(), TemaShellType.H.Description(), 4);
            temaShellCB.AddEnumItem(TemaShellType.J.Description(), TemaShellType.J.Description(), 5);
            temaShellCB.AddEnumItem(TemaShellType.K.Description(), TemaShellType.K.Description(), 6);
            temaShellCB.AddEnumItem(TemaShellType.X.Description(), TemaShellType.X.Description(), 7);
            temaShellCB.AddEnumItem(TemaShellType.O.Description(), TemaShellType.O.Description(), 8);
            temaShellCB.BindData("TemaShell", ExchViewModel, true);
            temaShellCB.Editor.Properties.DropDownRows = 10;
            // Bare area is bound only now, after its change handler was attached above.
            bareAreaEdit.BindData("BareAreaPerExchanger", "BareAreaPerExchangerUom", ExchViewModel, true);

            BindWithEvvotixValue(this.exchInParallelEdit, ExchViewModel, "InParallelCount");
            BindWithEvvotixValue(this.exchInSeriesEdit, ExchViewModel, "InSeriesCount");

            // The binding paths go through the SealRodViewModel and SealStripViewModel properties
            // of the exchanger view model instead of binding those sub-models directly.
            BindWithEvvotixValue(this.sealRodCountEdit, ExchViewModel, "SealRodViewModel.QuantityPerExch");
            sealRodDiameterEdit.BindData("SealRodViewModel.DiameterInput", "SealRodViewModel.LengthUom", ExchViewModel, true);
            BindWithEvvotixValue(this.sealStripCountEdit, ExchViewModel, "SealStripViewModel.QuantityPerExch");

            this.shellInsideDiamEdit.BindData("ShellDiam", "ShellDiamUom", ExchViewModel, true);
            this.kettleInsideDiameterEdit.BindData("KettleDiam", "KettleDiamUom", ExchViewModel, true);
            this.baffleCentralSpaceEdit.BindData("BaffleCentralSpacingInput", "BaffleDimensionsUom", ExchViewModel, true);
            this.firstBaffleDistanceEdit.BindData("FirstBaffleSpacingInput", "BaffleDimensionsUom", ExchViewModel, true);
            this.shellInletTempEdit.BindData("ShellInletOperatingTemp", "TempU", ExchViewModel, true);
            this.shellOutletTempEdit.BindData("ShellOutletOperatingTemp", "TempU", ExchViewModel, true);
            this.chanInletTempEdit.BindData("ChanInletOperatingTemp", "TempU", ExchViewModel, true);
            this.chanOutletTempEdit.BindData("ChanOutletOperatingTemp", "TempU", ExchViewModel, true);
            BindWithEvvotixValue(this.baffleTypeCB, ExchViewModel, "BaffleType");
            BindWithEvvotixValue(this.crosspassesTB, ExchViewModel, "CrosspassesPerShellpassInput");
            BindWithEvvotixValue(this.supporsPerBaffleSpaceEdit, ExchViewModel, "SupportPlatesPerBaffleSpace");
            BindWithEvvotixValue(this.tubepassComboEdit, ExchViewModel, "Tubepasses");
            this.chanDesignPressEdit.BindData("ChanDesignPressure", "DesignPressureUom", ExchViewModel, true);
            this.chanDesignTempEdit.BindData("ChanDesignTemp", "DesignTemperatureUom", ExchViewModel, true);
            this.chanVacPressureEdit.BindData("ChannelVacuumPressure", "VacuumPressureUom", ExchViewModel, true);
            this.shellVacPressureEdit.BindData("ShellVacuumPressure", "VacuumPressureUom", ExchViewModel, true);
            // Vacuum text display is switched on only after both vacuum pressure editors are
            // bound.
            chanVacPressureEdit.DisplayVacuumText();
            shellVacPressureEdit.DisplayVacuumText();

            BindWithEvvotixValue(this.shellDesignPressTB, ExchViewModel, "ShellDesignPressure");
            BindWithEvvotixValue(this.shellDesignTempTB, ExchViewModel, "ShellDesignTemp");
            BindWithEvvotixValue(this.shellCorAllowEdit, ExchViewModel, "ShellCorAllowInput");
            // Channel corrosion allowance uses BindData with CorrosionAllowanceUom, while the
            // shell allowance just above goes through BindWithEvvotixValue.
            this.chanCorAllowEdit.BindData("ChanCorAllowInput", "CorrosionAllowanceUom", ExchViewModel, true);

            // Each material editor first gets its list from the material set repository and is
            // then bound to a material name. Shell, channel, tubesheet and floating-head cover
            // bases share BaseMaterials, and the clads share CladMaterials.
            BindMaterialLookupEdit(tubeInsertMaterialEdit, IocContainer.MaterialSetRepository.InsertMaterials);
            Bind(this.tubeInsertMaterialEdit, ExchViewModel.Tubes.TubeInsertViewModel, "MaterialName");

            BindMaterialLookupEdit(matBafflesCB, IocContainer.MaterialSetRepository.BaffleMaterials);
            BindWithEvvotixValue(this.matBafflesCB, ExchViewModel, "MatBaffles");
            // The tube material gets its SeamlessTubes list here, but its binding to
            // Tubes.MaterialName was made earlier in the method.
            BindMaterialLookupEdit(matTubeCB, IocContainer.MaterialSetRepository.SeamlessTubes);
            BindMaterialLookupEdit(matShellCB, IocContainer.MaterialSetRepository.BaseMaterials);
            BindWithEvvotixValue(this.matShellCB, ExchViewModel, "MatShellBase");
            BindMaterialLookupEdit(matShellCladCB, IocContainer.MaterialSetRepository.CladMaterials);
            BindWithEvvotixValue(this.matShellCladCB, ExchViewModel, "MatShellClad");
            BindMaterialLookupEdit(matChanCB, IocContainer.MaterialSetRepository.BaseMaterials);
            BindWithEvvotixValue(this.matChanCB, ExchViewModel, "MatChanBase");
            BindMaterialLookupEdit(matChanCladCB, IocContainer.MaterialSetRepository.CladMaterials);
            BindWithEvvotixValue(this.matChanCladCB, ExchViewModel, "MatChanClad");
            BindMaterialLookupEdit(matTubeshtCB, IocContainer.MaterialSetRepository.BaseMaterials);
            BindWithEvvotixValue(matTubeshtCB, ExchViewModel, "MatTubeshtBase");
            BindMaterialLookupEdit(matFloatHeadCoverEdit, IocContainer.MaterialSetRepository.BaseMaterials);
            BindWithEvvotixValue(matFloatHeadCoverEdit, ExchViewModel, "MatFloatingHeadCoverBase");
            BindMaterialLookupEdit(matFloatHeadCoverCladEdit, IocContainer.MaterialSetRepository.CladMaterials);
            BindWithEvvotixValue(matFloatHeadCoverCladEdit, ExchViewModel, "MatFloatingHeadCoverClad");
            BindMaterialLookupEdit(matTubeshtClad1CB, IocContainer.MaterialSetRepository.CladMaterials);
            BindWithEvvotixValue(matTubeshtClad1CB, ExchViewModel, "MatTubeshtCladTubeside");
            // The joint type texts come from EnumHelper. The editor was bound to Tubes.JointType
            // earlier, before these items existed.
            this.tubeTubeshtJointCB.Properties.Items.AddRange(EnumHelper.TubeJointTypeStrings);

            // Cost escalation, design remarks and stacking height use the plain Bind helper on the
            // exchanger view model.
            Bind(costEscTB, ExchViewModel, "PurchasePriceEstimateEscalationPercentage");

            Bind(designRemarkTB, ExchViewModel, "DesignRemarks");

            BindWithEvvotixValue(this.unitFlowConfigCB, ExchViewModel, "UnitFlowConfiguration");
            Bind(stackedShellsEdit, ExchViewModel, "StackingHeightMaximum");

            // Front head location binds through the typed view model, while the pier height binds
            // through ExchViewModel.
            this.pierHeightAboveGradeEdit.BindData("PierHeightAboveGrade", "PierHeightAboveGradeUom", ExchViewModel, false);
            this.frontHeadLocationEdit.BindData("FrontHeadLocationInput", _shellTubeViewModel, true);

            // These three bar items are forced visible for this form whatever their designer
            // setting.
            heatRecItem.Visibility = BarItemVisibility.Always;
            utilityEventItem.Visibility = BarItemVisibility.Always;
            replacePartEventItem.Visibility = BarItemVisibility.Always;

            // The distributor belt grid gets the typed view model and this form.
            distributorBeltGridUserControl1.BindControls(shellTubeViewModel, this);

            // The handler keeps the distributor grid just below the nozzle control. For example, a
            // nozzle control at Y = 100 with height 300 puts the grid at Y = 400 plus the
            // DPI-scaled 28-pixel gap. It is attached before the nozzle control is bound, so a
            // resize during binding already moves the grid.
            this.nozzleInputControl2.SizeChanged += (sender, args) =>
                {
                    this.distributorBeltGridUserControl1.Location = new Point(this.distributorBeltGridUserControl1.Location.X, this.nozzleInputControl2.Location.Y + this.nozzleInputControl2.Size.Height + MyDpiHelper.ScaledLength(28));
                };

            nozzleInputControl2.BindControl(ExchViewModel);

            pipingInputControl1.BindControl(ExchViewModel);

            // Changing the weir choice re-checks whether the kettle inside-diameter edit should be
            // enabled.
            this.includeWeirComboboxEdit.SelectedValueChanged += (a, b) =>
                {
                    EnableKettleIdEdit();
                };

            // These calls run once here so the controls match the values already loaded. The
            // callbacks below refresh them when the view model properties change.
            EnableControlsBasedOnTEMAType();
            tubeThicknessEdit.DisplayTubeBWG();
            // A TEMA shell change re-runs both the TEMA-based enabling and the baffle setup. A
            // TEMA rear change re-runs the TEMA-based enabling and the channel-type enabling.
            this.ExecuteOnPropertyChanged(ExchViewModel, "TemaShell", () =>
            {
                EnableControlsBasedOnTEMAType();
                SetupBaffleControls();
            });

            this.ExecuteOnPropertyChanged(ExchViewModel, "TemaRear", () =>
            {
                EnableControlsBasedOnTEMAType();
                SetChanTypeEnabled();
            });

            // The tube pass count also affects which channel types are enabled, so it re-runs the
            // same helper as a TEMA rear change.
            this.ExecuteOnPropertyChanged(ExchViewModel, "Tubepasses", () =>
            {
                SetChanTypeEnabled();
            });

            this.ExecuteOnPropertyChanged(ExchViewModel, "LocateBaffleAtNozzleCeterlineAsVibrationSupport", () =>
            {
                SetupBaffleControls();
            });

            this.ExecuteOnPropertyChanged(ExchViewModel, "TubesheetTypeInput", () =>
            {
                // The gap is enabled for every tubesheet type except Fixed. For example, picking
                // FixedDouble enables it.
                this.doubleTubesheetGapEdit.Enabled = (shellTubeViewModel.TubesheetTypeInput !=
                                                       TubesheetType.Fixed.Description());
            });

            this.ExecuteOnPropertyChanged(ExchViewModel, "BaffleType", () =>
            {
                SetupBaffleControls();
            });

            // Orientation affects both baffle setup and front-channel location controls, so both
            // helpers run on each change.
            this.ExecuteOnPropertyChanged(ExchViewModel, "IsOrientationHorizontal", () =>
            {
                SetupBaffleControls();
                SetupFrontChannelChanLocationControls();
            });

            this.ExecuteOnPropertyChanged(ExchViewModel, "IncludeKettleWier", () =>
                {
                    // The literal "Yes" is compared with the bound text. Any other value,
                    // including empty or null, gives the "after bundle" caption.
                    weirLengthEdit.CaptionText = _shellTubeViewModel.IncludeKettleWier == "Yes" ? "Kettle length after weir" : "Kettle length after bundle";
                });
        }
    }
}
