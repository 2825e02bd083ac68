/*
 * Builds a gasket input panel: the facing and column pickers get their choices from enum
 * descriptions, and every editor is bound by property name to a part view model. The constructor
 * must call InitializeComponent before SetItems, because the editors are created there. BindData
 * runs the base binding first, then wires each editor to an input, a calculated and, for measured
 * fields, a unit property.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
	public partial class GasketUserControl : PartUserControl
	{
		public GasketUserControl()
		{
			InitializeComponent();

			facingEdit.SetItems(string.Empty,
				FacingSketch.ApplicableForSingleAndDoubleJPTE.Description(),
				FacingSketch.ApplicableForNonseizedSTHE.Description(),
				FacingSketch.ApplicableForNonseizedDoublePipeHE.Description(),
				FacingSketch.ApplicableForSeizedOrNonseizedSTHE.Description(),
				FacingSketch.ApplicableForNonvariableFloatingOrInternalHead.Description(),
				FacingSketch.ApplicableForUTubeSTHE.Description(),
				FacingSketch.ApplicableForSingleAndDoubleSplitRingFloatingHeadSTHE.Description(),
				FacingSketch.ApplicableForSeizedSTHEWithSlipOnFlanges.Description(),
				FacingSketch.ApplicableForSingleAndDoublePipeHE.Description());

			columnEdit.SetItems(string.Empty,
				GasketColumn.Middle.Description(),
				GasketColumn.Narrow.Description());
		}

		public override void BindData(PartViewModel partViewModel, ExchViewModel exchViewModel)
		{
			base.BindData(partViewModel, exchViewModel);

			// The property names are plain strings that the compiler does not check, so renaming a
			// view-model property means updating these strings by hand.
			insideDiameterEdit.BindData("InsideDiameterInput", "LengthUom", "InsideDiameterCalculated", partViewModel);
			// A null unit property leaves m and the material spec with no unit source, unlike the
			// length fields, which share LengthUom.
			mEdit.BindData("m_Input", null, "m_Calculated", partViewModel);
			yEdit.BindData("y_Input", "SeatingStressUom", "y_Calculated", partViewModel);
			facingEdit.BindData("FacingSketchInput", "FacingSketchCalculated", partViewModel);
			columnEdit.BindData("GasketColumnInput", "GasketColumnCalculated", partViewModel);
			T_Edit.BindData("T_Input", "LengthUom", "T_Calculated", partViewModel);
			w_Edit.BindData("w_Input", "LengthUom", "w_Calculated", partViewModel);
			N_Edit.BindData("N_Input", "LengthUom", "N_Calculated", partViewModel);
			materialSpecEdit.BindData("MaterialSpecInput", null, "MaterialSpecCalculated", partViewModel);
		}
	}
}
