/*
 * Sets up the vessel design-conditions form by filling the drop-down choices and binding each
 * editor to a property of the vessel view model by name. Measurable editors also get the name of a
 * unit property, and several of them share one unit, such as TempU or DesignCondLengthUom. A
 * single change handler ties the liquid level editor's enabled state to the "estimated full" flag.
 * BindData must be called after the constructor has built the controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValmeDor.Calc.Enums;
using ValmeDor.ViewModels;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace ValmeDor.View
{
    public partial class VesselDesignConditionInputControl : XtraUserControl
    {
        public VesselDesignConditionInputControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call appends the choice items again, so this should run once per control instance.
        /// </summary>
        public void BindData(VesselViewModel _vesselViewModel) {

            helpPanel1.LinkControls(this.xtraScrollableControl1);

            // All bindings use this base-typed reference. Property names are passed as strings, so
            // the compiler won't catch a renamed view-model property.
            ExchViewModel _bindingExch = _vesselViewModel;

            // These description strings, in this order, are what the radiography drop-down lists.
            var radiographyOptions = new object[]
            {
                RadiographyRequirement.Original.Description(),
                RadiographyRequirement.Ignore.Description(),
                RadiographyRequirement.Full.Description(),
                RadiographyRequirement.Spot.Description()
            };

            var heatTreatmentOptions = new object[]
            {
                HeatTreatmentRequirement.Original.Description(),
                HeatTreatmentRequirement.No.Description(),
                HeatTreatmentRequirement.Yes.Description()
            };

            // The items carry boolean values and show No or Yes as text, so they match a bool
            // property.
            addLiquidStaticHeadEditor.Editor.Properties.Items.AddRange(
                new object[] {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem() { Value = false, Description = "No" },
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem() { Value = true, Description = "Yes" }
                });
            addLiquidStaticHeadEditor.BindData("IsStaticHeadAddedToDesignPressure", _bindingExch);

            isFullOfLiquidEditor.Editor.Properties.Items.AddRange(
                new object[] {
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem() { Value = false, Description = "No" },
                    new DevExpress.XtraEditors.Controls.ImageComboBoxItem() { Value = true, Description = "Yes" }
                });
            isFullOfLiquidEditor.BindData("IsOperatingLiquidStaticHeadEstimatedFull", _bindingExch);
            // When the flag changes, the level editor is enabled only while the flag is false. A
            // level entry is then locked whenever the level is taken as full.
            this.ExecuteOnPropertyChanged(_bindingExch, "IsOperatingLiquidStaticHeadEstimatedFull", () => {
                liquidLevelEditor.Enabled = !_vesselViewModel.IsOperatingLiquidStaticHeadEstimatedFull;
            });

            ExchForm.SetupFabricationProcessEdit(shellPaintProcessEditor,"PaintingProcessNumber", _bindingExch, IocContainer.Project.PaintingProcessViewModels);

            // The second name is the unit property that this value is shown and entered in.
            insulationThicknessEditor.BindData("InsulationThicknessInput", "DesignCondLengthUom", _bindingExch);
            heatTreatMethodEditor.Editor.Properties.Items.AddEnum<HeatTreatmentMethod> ();
            heatTreatMethodEditor.BindData("HeatTreatmentMethod", _bindingExch);
            radiographyEditor.Editor.Properties.Items.AddRange(radiographyOptions);
            radiographyEditor.BindData("RadiographyInput", _bindingExch);
            heatTreatmentEditor.Editor.Properties.Items.AddRange(heatTreatmentOptions);
            heatTreatmentEditor.BindData("HeatTreatmentInput", _bindingExch);
            liquidLevelEditor.BindData("OperatingLiquidLevelDistanceInput", "DesignCondLengthUom", _bindingExch);
            specificGravityEditor.BindData("OperatingLiquidSpecificGravityInput", _bindingExch);

            vacTempEditor.BindData("VacuumTempInput", "TempU", _bindingExch);
            operatingTempEditor.BindData("OperatingTemp", "TempU", _bindingExch);
            vacPressureEditor.BindData("VacuumPressureInput", "VacuumPressureUom", _bindingExch);
            DropDownLists.DisplayVacuumText(vacPressureEditor);
            designPressEditor.BindData("DesignPressureInput", "DesignPressureUom", _bindingExch);
            designTempEditor.BindData("DesignTempInput", "TempU", _bindingExch);
            corAllowEditor.BindData("CorAllowInput", "DesignCondLengthUom", _bindingExch);

            // This runs last, after every editor is bound and set up.
            helpPanel1.ClearFocusedControl();
        }

    }
}
