/*
 * Builds the input dialog for the tubesheet code calculation from a shell-and-tube view model, and
 * its button reruns the project calculations. The constructor binds each editor to a property of
 * the view model or of one of its children: tubes, tube layout, front tubesheet, flexible shell
 * elements and the code-calc view model. Whether the tubesheet is fixed decides which
 * expansion-joint editors stay usable. If the shell or channel cylinder view model is missing,
 * calculations run once during construction. After that, each thickness editor is enabled and
 * bound only when its view model exists. The layout editors' read-only state follows the layout's
 * optimizer flag.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Controls;
using ValmeDor.MiddleTier;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
	internal partial class TubesheetCodeCalcInputForm : DevExpress.XtraEditors.XtraForm
	{
		
		/// <summary>
		/// The view model is never stored in a field; the button and change handlers reach it only
		/// through their closures.
		/// </summary>
		internal TubesheetCodeCalcInputForm(ShellTubeViewModel shellTubeViewModel)
		{
			// All editors are created here, so this must run before any handler or binding below
			// touches them.
			InitializeComponent();
			calcBtn.ItemClick += (sender, args) =>
			{
				IocContainer.ProjectController.RunCalcs(shellTubeViewModel);
			};
			var layout = shellTubeViewModel.TubeLayoutViewModel;

			if (shellTubeViewModel.IsFixedTubesheet)
			{
				// This handler is only attached for fixed tubesheets. Setting EditValue inside it
				// raises the event again. On that second pass the value is the None text, so the
				// replacement stops after one step.
				expansionJointTypeEdit.Editor.EditValueChanged += (sender, args) =>
				{
					if (expansionJointTypeEdit.Editor.EditValue as string == "Program")
					{
						expansionJointTypeEdit.Editor.EditValue = ShellExpansionJointType.None.Description();

					}
					// Convolutions are only editable for the Fixed joint type. For example,
					// choosing Sliding or None disables the convolutions editor on the next
					// change.
					fseConvolutionsEdit.Enabled = expansionJointTypeEdit.Editor.EditValue as string == ShellExpansionJointType.Fixed.Description();
				};
			}
			else
			{
				// Without a fixed tubesheet, the expansion-joint editors and the Dj and Esw
				// editors stay disabled for the life of the form, and no handler re-enables them.
				DjEdit.Enabled = false;
				fseConvolutionsEdit.Enabled = false;
				expansionJointSpringRateCorrEdit.Enabled = false;
				expansionJointSpringRateNewEdit.Enabled = false;
				fseConvolutionsEdit.Enabled = false;
				EswEdit.Enabled = false;
				expansionJointTypeEdit.Enabled = false;
			}

			// The popup width becomes 500 pixels, and its designed height is kept.
			calcProcedureEdit.Editor.Properties.PopupFormSize = new System.Drawing.Size(500, calcProcedureEdit.Editor.Properties.PopupFormSize.Height);
			// The handler matches each item by its enum description text and replaces it with a
			// longer explanation. Text that matches none of the three is shown unchanged.
			calcProcedureEdit.Editor.Properties.CustomItemDisplayText += (s, a) =>
			{
				if (a.DisplayText == UHXCalculationProcedures.Program.Description())
				{
					a.DisplayText = "Program - Procedure is determined by the program";
				}
				if (a.DisplayText == UHXCalculationProcedures.SimplySupported.Description())
				{
					a.DisplayText = "Simply Supported - Procedure that reduces integral channel and integral shell stresses";
				}
				if (a.DisplayText == UHXCalculationProcedures.Standard.Description())
				{
					a.DisplayText = "Standard - Procedure that excludes simply supported or elastic-plastic analysis";
				}
			};

			expansionJointTypeEdit.BindData(nameof(shellTubeViewModel.ExpansionJointRequirementInput), shellTubeViewModel, false);
			// The list offers only None, Fixed and Sliding. The handler above maps a "Program"
			// value that reaches the editor to None.
			expansionJointTypeEdit.SetItems(ShellExpansionJointType.None.Description(),
				ShellExpansionJointType.Fixed.Description(),
				ShellExpansionJointType.Sliding.Description()); 

			// Each item pairs display text with a boolean value: None stores false and Appendix A
			// stores true. The mockup editor below uses the same scheme with No and Yes.
			loadTestTubeJointEdit.BindData(nameof(shellTubeViewModel.Tubes.LoadTestTubeToTubesheetJoint), shellTubeViewModel.Tubes, false);
			loadTestTubeJointEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("None", false));
			loadTestTubeJointEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Appendix A", true));

			mockupTubeJointEdit.BindData(nameof(shellTubeViewModel.Tubes.MockupJoint), shellTubeViewModel.Tubes, false);
			mockupTubeJointEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("No", false));
			mockupTubeJointEdit.Editor.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Yes", true));

			// The thickness and its unit are bound together. DisplayTubeBWG then fills the
			// editor's dropdown list.
			tubeThicknessEdit.BindData(nameof(shellTubeViewModel.Tubes.Thickness), nameof(shellTubeViewModel.Tubes.ThicknessUom), shellTubeViewModel.Tubes, true);
			DropDownLists.DisplayTubeBWG(tubeThicknessEdit);
			var tubesheetCodeCalc = shellTubeViewModel.TubesheetCodeCalcViewModel;

			// In these bindings the names are, in order, the entered or held value, its unit and
			// the calculated value. A null unit name, as for k and Esw, leaves the editor without
			// a unit property.
			expansionJointSpringRateCorrEdit.BindData(nameof(tubesheetCodeCalc.TotalExpansionJointSpringRateCorrodedHold), nameof(tubesheetCodeCalc.SpringRateUom), nameof(tubesheetCodeCalc.TotalExpansionJointSpringRateCorrodedCalc), tubesheetCodeCalc, false);
			expansionJointSpringRateNewEdit.BindData(nameof(tubesheetCodeCalc.TotalExpansionJointSpringRateNewHold), nameof(tubesheetCodeCalc.SpringRateUom), nameof(tubesheetCodeCalc.TotalExpansionJointSpringRateNewCalc), tubesheetCodeCalc, false);
			DjEdit.BindData(nameof(tubesheetCodeCalc.Dj_Input), nameof(tubesheetCodeCalc.LengthU), nameof(tubesheetCodeCalc.Dj_Calc), tubesheetCodeCalc, false);

			kEdit.BindData(nameof(tubesheetCodeCalc.k_Hold), null, nameof(tubesheetCodeCalc.k_Calc), tubesheetCodeCalc, false);
			lEdit.BindData(nameof(tubesheetCodeCalc.l_Hold), nameof(tubesheetCodeCalc.LengthU), nameof(tubesheetCodeCalc.l_Calc), tubesheetCodeCalc, false);
			tubesheetThicknessEdit.BindData(nameof(shellTubeViewModel.FrontTubesheetViewModel.ThicknessInput), nameof(shellTubeViewModel.FrontTubesheetViewModel.ThicknessUom), nameof(shellTubeViewModel.FrontTubesheetViewModel.ThicknessCalculated), shellTubeViewModel.FrontTubesheetViewModel, false);

			alEdit.BindData(nameof(tubesheetCodeCalc.Al_Input), nameof(tubesheetCodeCalc.AreaU), nameof(tubesheetCodeCalc.Al_Calc), tubesheetCodeCalc, false);

			fseConvolutionsEdit.BindData(nameof(shellTubeViewModel.FlexibleShellElements.ConvolutionsInput), null, nameof(shellTubeViewModel.FlexibleShellElements.ConvolutionsCalc), shellTubeViewModel.FlexibleShellElements, false);

			tubeJointEdit.BindData(nameof(shellTubeViewModel.Tubes.JointType), shellTubeViewModel.Tubes, true);
			tubeJointEdit.Editor.Properties.Items.AddRange(EnumHelper.TubeJointTypeStrings);

			// The items come from the UHXCalculationProcedures enum, whose descriptions the
			// display handler above rewrites.
			calcProcedureEdit.Editor.Properties.AddEnum<UHXCalculationProcedures>();
			calcProcedureEdit.BindData(nameof(tubesheetCodeCalc.UHXCalculationProcedureInput), tubesheetCodeCalc, false);

			CpEdit.BindData(nameof(tubesheetCodeCalc.CP_Input), nameof(tubesheetCodeCalc.LengthU), nameof(tubesheetCodeCalc.CP_Calc), tubesheetCodeCalc, false);
			ApEdit.BindData(nameof(tubesheetCodeCalc.AP_Input), nameof(tubesheetCodeCalc.AreaU), nameof(tubesheetCodeCalc.AP_Calc), tubesheetCodeCalc, false);
			EswEdit.BindData(nameof(tubesheetCodeCalc.Esw_Input), null, nameof(tubesheetCodeCalc.Esw_Calc), tubesheetCodeCalc, false);
			tubeHoleGrooveCountEdit.BindData(nameof(shellTubeViewModel.Tubes.JointGrooveCount), shellTubeViewModel.Tubes, true);
			// The groove count is limited to the four choices 0 through 3.
			tubeHoleGrooveCountEdit.SetItems(0, 1, 2, 3);

			// The Xchanger Suite limit and the maximum limit have no calculated-value property.
			// Both are marked read-only in the designer. Here the unit property is named by the
			// literal "LengthU" rather than nameof.
			xsOuterTubeLimitEdit.BindData(nameof(shellTubeViewModel.TubeLayoutViewModel.OuterTubeLimitXs), "LengthU", shellTubeViewModel.TubeLayoutViewModel, false);
			outerTubeLimitInput.BindData(nameof(shellTubeViewModel.TubeLayoutViewModel.OuterTubeLimitInput), "LengthU", nameof(shellTubeViewModel.TubeLayoutViewModel.OuterTubeLimitCalc), shellTubeViewModel.TubeLayoutViewModel, false);
			outerTubeLimitMaxEdit.BindData(nameof(shellTubeViewModel.TubeLayoutViewModel.OuterTubeLimitMax), "LengthU", shellTubeViewModel.TubeLayoutViewModel, false);
			parallelPasslaneWidthEdit.BindData(nameof(shellTubeViewModel.TubeLayoutViewModel.ParallelPasslaneWidthInput), "LengthU", nameof(shellTubeViewModel.TubeLayoutViewModel.ParallelPasslaneWidthCalc), shellTubeViewModel.TubeLayoutViewModel, false);
			
			perpendicularPasslaneWidthEdit.BindData(nameof(shellTubeViewModel.TubeLayoutViewModel.PerpendicularPasslaneWidthInput), "LengthU", nameof(shellTubeViewModel.TubeLayoutViewModel.PerpendicularPasslaneWidthCalc), shellTubeViewModel.TubeLayoutViewModel, false);



			// may require manually running calcs to populate the data grid as though they would have been run
			if (tubesheetCodeCalc.ShellCylinderViewModel == null || tubesheetCodeCalc.ChannelCylinderViewModel == null)
			{
				IocContainer.ProjectController.RunCalcs(shellTubeViewModel);
			}
			// These flags are computed after the possible calculation run, so they reflect any
			// view models it created. Each BindData below is skipped when its view model is null.
			shellThicknessEdit.Enabled = tubesheetCodeCalc.ShellCylinderViewModel != null;
			channelThicknessEdit.Enabled = tubesheetCodeCalc.ChannelCylinderViewModel != null;
			kettleShellThickness.Enabled = tubesheetCodeCalc.LargeShellCylinderViewModel != null;
			coneThicknessEdit.Enabled = tubesheetCodeCalc.ShellConeViewModel != null;
			if (shellThicknessEdit.Enabled)
			{
				shellThicknessEdit.BindData(nameof(tubesheetCodeCalc.ShellCylinderViewModel.ThicknessPurchasedInput), 
				nameof(tubesheetCodeCalc.ChannelCylinderViewModel.ThicknessUom),
				nameof(tubesheetCodeCalc.ShellCylinderViewModel.ThicknessPurchasedCalculated), 
				tubesheetCodeCalc.ShellCylinderViewModel, false);
			}
			if (channelThicknessEdit.Enabled)
			{
				channelThicknessEdit.BindData(nameof(tubesheetCodeCalc.ChannelCylinderViewModel.ThicknessPurchasedInput), 
					nameof(tubesheetCodeCalc.ChannelCylinderViewModel.ThicknessUom), 
					nameof(tubesheetCodeCalc.ChannelCylinderViewModel.ThicknessPurchasedCalculated), 
					tubesheetCodeCalc.ChannelCylinderViewModel, false);
			}
			if (kettleShellThickness.Enabled)
			{
				kettleShellThickness.BindData(nameof(tubesheetCodeCalc.LargeShellCylinderViewModel.ThicknessPurchasedInput),
				nameof(tubesheetCodeCalc.LargeShellCylinderViewModel.ThicknessUom),
				nameof(tubesheetCodeCalc.LargeShellCylinderViewModel.ThicknessPurchasedCalculated),
				tubesheetCodeCalc.LargeShellCylinderViewModel, false);
			}
			if (coneThicknessEdit.Enabled)
			{
				coneThicknessEdit.BindData(nameof(tubesheetCodeCalc.ShellConeViewModel.ThicknessPurchasedInput),
					nameof(tubesheetCodeCalc.ShellConeViewModel.ThicknessUom),
					nameof(tubesheetCodeCalc.ShellConeViewModel.ThicknessPurchasedCalculated),
					tubesheetCodeCalc.ShellConeViewModel, false);
			}
			// The help panel is linked to the editors inside panelControl.
			helpPanel1.LinkControls(panelControl);

			// The checkbox writes straight to IgnoreXchangerSuiteLayout on the layout view model.
			ignoreXsTubeLayout.BindEditor(layout, nameof(layout.IgnoreXchangerSuiteLayout));
			// The action reruns only when IsOptimizerGeneratedLayout changes.
			// HasXchangerSuiteLayout is read here too, but its own changes do not trigger a
			// refresh.
			this.ExecuteOnPropertyChanged(layout, nameof(layout.IsOptimizerGeneratedLayout), () =>
			 {
				 ignoreXsTubeLayout.Enabled = layout.HasXchangerSuiteLayout;
				 // The outer tube limit and both passlane widths become editable only for
				 // optimizer-generated layouts. Otherwise they are read-only.
				 outerTubeLimitInput.IsReadOnly = !layout.IsOptimizerGeneratedLayout;
				 perpendicularPasslaneWidthEdit.IsReadOnly = !layout.IsOptimizerGeneratedLayout;
				 parallelPasslaneWidthEdit.IsReadOnly = !layout.IsOptimizerGeneratedLayout;
				 
			 });
		}
	}
}
