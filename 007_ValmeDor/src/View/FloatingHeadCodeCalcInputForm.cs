/*
 * Collects the design-specific tubesheet code calculation inputs for one shell-and-tube design and
 * binds each editor to a view model reached from the ShellTubeViewModel passed to the constructor:
 * the tubes, the tubesheet code calc view model, the tube layout, the front tubesheet, the
 * flexible shell elements and the shell and channel cylinders. Whether the tubesheet is fixed
 * decides whether the expansion joint editors stay live or are switched off. Calculations run from
 * the toolbar button, and also once during construction when either cylinder view model is
 * missing. That run has to come before the shell and channel thickness editors are enabled and
 * bound. Layout editor read-only state then follows the layout's optimizer flag.
 */
using DevExpress.XtraEditors.Controls;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValmeDor.View
{
    /// <summary>
    /// user-design form for the user to enter design specific code calculation inputs
    /// </summary>
    internal partial class FloatingHeadCodeCalcInputForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// user-design form for the user to enter design specific code calculation inputs
        /// </summary>
        /// <param name="shellTubeViewModel"></param>
        internal FloatingHeadCodeCalcInputForm(ShellTubeViewModel shellTubeViewModel)
        {
            InitializeComponent();

            // The lambda captures the constructor's view model, so every click recalculates the
            // same design this form was opened for.
            calcBtn.ItemClick += (sender, args) => IocContainer.ProjectController.RunCalcs(shellTubeViewModel);

            var layout = shellTubeViewModel.TubeLayoutViewModel;

            // Only a fixed tubesheet keeps the expansion joint editors active; the else branch
            // disables them all.
            if (shellTubeViewModel.IsFixedTubesheet)
            {
                expansionJointTypeEdit.Editor.EditValueChanged += (sender, args) =>
                {
                    // A cast with "as" yields null for a non-string value, so neither test below
                    // matches it.
                    var coverPlateType = expansionJointTypeEdit.Editor.EditValue as string;

                    // A value of exactly "Program" is swapped for the None description. If that
                    // assignment raises the event again, the new value is no longer "Program", so
                    // the swap does not repeat.
                    if (coverPlateType == "Program")
                    {
                        expansionJointTypeEdit.Editor.EditValue = ShellExpansionJointType.None.Description();
                    }

                    // The convolutions editor is enabled only for the flanged-and-flued joint
                    // type. With None, with the value just swapped from "Program", or with a null
                    // value, the comparison is false and the editor is disabled.
                    fseConvolutionsEdit.Enabled = (expansionJointTypeEdit.Editor.EditValue as string) == ShellExpansionJointType.FlangedAndFlued.Description();
                };
            }
            else
            {
                // cover plate stuff
                DjEdit.Enabled = false;
                // Without a fixed tubesheet, the spring rate, convolution, joint type and two
                // cover-plate editors are all disabled, and the handler above is never attached.
                fseConvolutionsEdit.Enabled = false;
                expansionJointSpringRateCorrEdit.Enabled = false;
                expansionJointSpringRateNewEdit.Enabled = false;
                fseConvolutionsEdit.Enabled = false;
                EswEdit.Enabled = false;
                expansionJointTypeEdit.Enabled = false;
            }

            ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)calcProcedureEdit.Editor.Properties).PopupFormSize
                = new System.Drawing.Size(500, ((DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)calcProcedureEdit.Editor.Properties).PopupFormSize.Height);

            ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)calcProcedureEdit.Editor.Properties).CustomItemDisplayText += (s, a) =>
            {
                // Only the text shown for each procedure item is replaced with a longer
                // explanation; the enum-based item value is left as it was.
                if (a.DisplayText == UHXCalculationProcedures.Program.Description()) a.DisplayText =
                "Program - Procedure is determined by the program";

                if (a.DisplayText == UHXCalculationProcedures.SimplySupported.Description()) a.DisplayText =
                "Simply Supported - Procedure that reduces integral channel and integral shell stresses";

                if (a.DisplayText == UHXCalculationProcedures.Standard.Description()) a.DisplayText =
                "Standard - Procedure that excludes simply supported or elastic-plastic analysis";
            };

            // The joint type combo binds to ExpansionJointRequirementInput on the shell-tube view
            // model itself, not on the calculations view model.
            expansionJointTypeEdit.BindData(
                nameof(shellTubeViewModel.ExpansionJointRequirementInput),
                shellTubeViewModel,
                false);

            // These three descriptions are the only choices, and the editor disables free text
            // entry. So the EditValueChanged handler compares against these strings.
            expansionJointTypeEdit.SetItems(
                    ShellExpansionJointType.None.Description(),
                    ShellExpansionJointType.FlangedAndFlued.Description(),
                    ShellExpansionJointType.Program.Description());

            loadTestTubeJointEdit.BindData(
                nameof(shellTubeViewModel.Tubes.LoadTestTubeToTubesheetJoint),
                shellTubeViewModel.Tubes,
                false);
            // Each ImageComboBoxItem pairs displayed text with a boolean value: "None" stores
            // false and "Appendix A" stores true.
            loadTestTubeJointEdit.Editor.Properties.Items.Add(
                new ImageComboBoxItem("None", false));
            loadTestTubeJointEdit.Editor.Properties.Items.Add(
                new ImageComboBoxItem("Appendix A", true));

            mockupTubeJointEdit.BindData(
                nameof(shellTubeViewModel.Tubes.MockupJoint),
                shellTubeViewModel.Tubes,
                false);
            // The same false/true mapping as the load test joint, shown as "No" and "Yes".
            mockupTubeJointEdit.Editor.Properties.Items.Add(
                new ImageComboBoxItem("No", false));
            mockupTubeJointEdit.Editor.Properties.Items.Add(
                new ImageComboBoxItem("Yes", true));

            // Value and unit-of-measure properties both come from the Tubes view model; unlike
            // most bindings here, the last argument is true.
            tubeThicknessEdit.BindData(
                nameof(shellTubeViewModel.Tubes.Thickness),
                nameof(shellTubeViewModel.Tubes.ThicknessUom),
                shellTubeViewModel.Tubes,
                true);

            tubeThicknessEdit.DisplayTubeBWG();

            // Short alias for the tubesheet code calc view model, which is the source for most of
            // the bindings that follow.
            var calculations = shellTubeViewModel.TubesheetCodeCalcViewModel;

            // This overload takes the held input property, the unit property and the matching
            // calculated property, in that order. Both spring rate editors share SpringRateUom.
            expansionJointSpringRateCorrEdit.BindData(
                nameof(calculations.TotalExpansionJointSpringRateCorrodedHold),
                nameof(calculations.SpringRateUom),
                nameof(calculations.TotalExpansionJointSpringRateCorrodedCalc),
                calculations,
                false);

            expansionJointSpringRateNewEdit.BindData(
                nameof(calculations.TotalExpansionJointSpringRateNewHold),
                nameof(calculations.SpringRateUom),
                nameof(calculations.TotalExpansionJointSpringRateNewCalc),
                calculations,
                false);

            DjEdit.BindData(
                nameof(calculations.Dj_Input),
                nameof(calculations.LengthU),
                nameof(calculations.Dj_Calc),
                calculations,
                false);

            // Null is passed for the unit property, so k is bound without a unit name, unlike the
            // length-based l below.
            kEdit.BindData(
                nameof(calculations.k_Hold),
                null,
                nameof(calculations.k_Calc),
                calculations,
                false);

            lEdit.BindData(
                nameof(calculations.l_Hold),
                nameof(calculations.LengthU),
                nameof(calculations.l_Calc),
                calculations,
                false);

            // Tubesheet thickness comes from the front tubesheet view model, with its own
            // thickness unit rather than the calculations' LengthU.
            tubesheetThicknessEdit.BindData(
                nameof(shellTubeViewModel.FrontTubesheetViewModel.ThicknessInput),
                nameof(shellTubeViewModel.FrontTubesheetViewModel.ThicknessUom),
                nameof(shellTubeViewModel.FrontTubesheetViewModel.ThicknessCalculated),
                shellTubeViewModel.FrontTubesheetViewModel,
                false);

            alEdit.BindData(
                nameof(calculations.Al_Input),
                nameof(calculations.AreaU),
                nameof(calculations.Al_Calc),
                calculations,
                false);

            // Convolutions are a count, so no unit property is passed.
            fseConvolutionsEdit.BindData(
                nameof(shellTubeViewModel.FlexibleShellElements.ConvolutionsInput),
                null,
                nameof(shellTubeViewModel.FlexibleShellElements.ConvolutionsCalc),
                shellTubeViewModel.FlexibleShellElements,
                false);

            tubeJointEdit.BindData(
                nameof(shellTubeViewModel.Tubes.JointType),
                shellTubeViewModel.Tubes,
                true);

            // The joint type choices come from EnumHelper.TubeJointTypeStrings rather than from
            // items listed here.
            tubeJointEdit.Editor.Properties.Items.AddRange(EnumHelper.TubeJointTypeStrings);

            // Items are filled from the UHXCalculationProcedures enum before binding, so the
            // display-text handler above has values to relabel.
            calcProcedureEdit.Editor.Properties.AddEnum<UHXCalculationProcedures>();

            calcProcedureEdit.BindData(
                nameof(calculations.UHXCalculationProcedureInput),
                calculations,
                false);

            CpEdit.BindData(
                nameof(calculations.CP_Input),
                nameof(calculations.LengthU),
                nameof(calculations.CP_Calc),
                calculations,
                false);

            ApEdit.BindData(
                nameof(calculations.AP_Input),
                nameof(calculations.AreaU),
                nameof(calculations.AP_Calc),
                calculations,
                false);

            // Esw is bound without a unit property, the same as k and the convolutions.
            EswEdit.BindData(
                nameof(calculations.Esw_Input),
                null,
                nameof(calculations.Esw_Calc),
                calculations,
                false);

            tubeHoleGrooveCountEdit.BindData(
                nameof(shellTubeViewModel.Tubes.JointGrooveCount),
                shellTubeViewModel.Tubes,
                true);

            // Offers groove counts from zero to three.
            tubeHoleGrooveCountEdit.SetItems(
                0, 1, 2, 3);

            // No calculated property name is given, and the designer makes this editor read-only,
            // so it only displays OuterTubeLimitXs.
            xsOuterTubeLimitEdit.BindData(
                nameof(layout.OuterTubeLimitXs),
                nameof(layout.LengthU),
                layout,
                false);

            outerTubeLimitInput.BindData(
                nameof(layout.OuterTubeLimitInput),
                nameof(layout.LengthU),
                nameof(layout.OuterTubeLimitCalc),
                layout,
                false);

            // Also display-only: two-name overload, and read-only in the designer.
            outerTubeLimitMaxEdit.BindData(
                nameof(layout.OuterTubeLimitMax),
                nameof(layout.LengthU),
                layout,
                false);

            parallelPasslaneWidthEdit.BindData(
                nameof(layout.ParallelPasslaneWidthInput),
                nameof(layout.LengthU),
                nameof(layout.ParallelPasslaneWidthCalc),
                layout,
                false);

            perpendicularPasslaneWidthEdit.BindData(
                nameof(layout.PerpendicularPasslaneWidthInput),
                nameof(layout.LengthU),
                nameof(layout.PerpendicularPasslaneWidthCalc),
                layout,
                false);

            // Either cylinder view model being null triggers one calculation run here, before the
            // Enabled checks below read them.
            if (calculations.ShellCylinderViewModel == null || calculations.ChannelCylinderViewModel == null)
                IocContainer.ProjectController.RunCalcs(shellTubeViewModel);

            // Enabled is decided from the state after that run, so an editor whose cylinder view
            // model is still null stays disabled.
            shellThicknessEdit.Enabled = calculations.ShellCylinderViewModel != null;
            channelThicknessEdit.Enabled = calculations.ChannelCylinderViewModel != null;

            // Binding is guarded by Enabled, so BindData is never handed a null cylinder view
            // model from this constructor.
            if (shellThicknessEdit.Enabled)
            shellThicknessEdit.BindData(
                nameof(calculations.ShellCylinderViewModel.ThicknessPurchasedInput),
                nameof(calculations.ShellCylinderViewModel.ThicknessUom),
                nameof(calculations.ShellCylinderViewModel.ThicknessPurchasedCalculated),
                calculations.ShellCylinderViewModel,
                false);

            if (channelThicknessEdit.Enabled)
            channelThicknessEdit.BindData(
                nameof(calculations.ChannelCylinderViewModel.ThicknessPurchasedInput),
                nameof(calculations.ChannelCylinderViewModel.ThicknessUom),
                nameof(calculations.ChannelCylinderViewModel.ThicknessPurchasedCalculated),
                calculations.ChannelCylinderViewModel,
                false);

            helpPanel1.LinkControls(panelControl);

            // The check box writes straight to IgnoreXchangerSuiteLayout on the layout view model.
            ignoreXsTubeLayout.BindEditor(layout, nameof(layout.IgnoreXchangerSuiteLayout));

            // The action is tied to IsOptimizerGeneratedLayout. It also reads
            // HasXchangerSuiteLayout, which is not watched separately here.
            this.ExecuteOnPropertyChanged(layout, nameof(layout.IsOptimizerGeneratedLayout),
                () =>
                {
                    // The ignore option can be toggled only when the layout has a suite layout to
                    // ignore.
                    ignoreXsTubeLayout.Enabled = layout.HasXchangerSuiteLayout;

                    // When IsOptimizerGeneratedLayout is false, the outer tube limit and both
                    // pass-lane width editors become read-only; when it is true, all three become
                    // editable.
                    outerTubeLimitInput.IsReadOnly = !layout.IsOptimizerGeneratedLayout;
                    perpendicularPasslaneWidthEdit.IsReadOnly = !layout.IsOptimizerGeneratedLayout;
                    parallelPasslaneWidthEdit.IsReadOnly = !layout.IsOptimizerGeneratedLayout;
                });
        }
    }
}
