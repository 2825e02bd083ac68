/*
 * Edits shell-and-tube fabrication options through unit-aware editors and procurement-form combo
 * boxes. BindData ties each editor to a property of the view model passed in; the Load handler
 * then wires every IMeasurableEditor in the scroll area so that focusing it shows its name and
 * description in the bottom panel. The Load handler relies on InitializeComponent having already
 * filled the scroll area with controls.
 */
using System;
using ValmeDor.ViewModels;
using ValmeDor.Controls;

namespace ValmeDor.View
{
    public partial class FabricationOptionsControl : System.Windows.Forms.UserControl
    {
        public FabricationOptionsControl()
        {
            InitializeComponent();

            Load += (sender, args) =>
            {
                // Sizes the panel to both labels plus 32 px; with two 13 px labels that is 13 + 13
                // + 32 = 58, replacing the designer's 80.
                propertyDescriptionPanel.Height = propertyDescriptionLabel.Height + propertyNameLable.Height + 32;
                // Only direct children of the scroll area are scanned, so labels and any editor
                // that is not an IMeasurableEditor get no handlers.
                foreach (var control in xtraScrollableControl1.Controls)
                    if (control is IMeasurableEditor userControl)
                    {
                        (userControl as System.Windows.Forms.UserControl).Enter += (a, b) =>
                        {
                            propertyDescriptionLabel.Visible = true;
                            propertyNameLable.Visible = true;
                            // The texts are set before the height is recomputed because both
                            // labels size vertically to their text, so a long wrapped description
                            // makes the panel taller.
                            propertyNameLable.Text = userControl.DisplayName;
                            propertyDescriptionLabel.Text = userControl.Description;
                            propertyDescriptionPanel.Height = propertyDescriptionLabel.Height + propertyNameLable.Height + 32;
                        };

                        (userControl as System.Windows.Forms.UserControl).Leave += (a, b) =>
                        {
                            // Leaving hides the labels, but the panel keeps the height from the
                            // last focused editor.
                            propertyDescriptionLabel.Visible = false;
                            propertyNameLable.Visible = false;
                        };
                    }
            };
        }

        /// <summary>
        /// Each call sets up bindings for the given view model. Two-name overloads pair a value
        /// with its unit property, LengthUom or CurrencyUom.
        /// </summary>
        internal void BindData(ShellTubeFabricationOptionsViewModel fabOptions)
        {
            measurableTextEdit1.BindData(nameof(fabOptions.PipeLengthAdder), nameof(fabOptions.LengthUom), fabOptions);
            measurableTextEdit2.BindData(nameof(fabOptions.PlateLengthAdder), nameof(fabOptions.LengthUom), fabOptions);
            measurableTextEdit3.BindData(nameof(fabOptions.PlateWrapAdder), nameof(fabOptions.LengthUom), fabOptions);
            measurableTextEdit4.BindData(nameof(fabOptions.PlateDiskDiameterAdder), nameof(fabOptions.LengthUom), fabOptions);
            measurableTextEdit5.BindData(nameof(fabOptions.ForgedDiskDiameterAdder), nameof(fabOptions.LengthUom), fabOptions);
            measurableTextEdit6.BindData(nameof(fabOptions.RingForgingOversizing), nameof(fabOptions.LengthUom), fabOptions);
            // Ratio and factor values bind without a unit property.
            measurableTextEdit7.BindData(nameof(fabOptions.PlateDiskThicknessRatio), fabOptions);

            measurableTextEdit15.BindData(nameof(fabOptions.PlateRingThicknessRatio), fabOptions);

            measurableTextEdit8.BindData(nameof(fabOptions.RepadMinimumThicknessRatio), fabOptions);
            measurableTextEdit9.BindData(nameof(fabOptions.RepadMaximumThicknessRatio), fabOptions);
            measurableTextEdit10.BindData(nameof(fabOptions.MaximumNozzleThicknessRatio), fabOptions);


            measurableTextEdit11.BindData(nameof(fabOptions.BaffleStackMaximumThickness), nameof(fabOptions.LengthUom), fabOptions);
            measurableTextEdit12.BindData(nameof(fabOptions.MillUtubeBendingCostPerTube), nameof(fabOptions.CurrencyUom), fabOptions);
            measurableTextEdit13.BindData(nameof(fabOptions.MillUtubeHeatTreatmentCostPerTube), nameof(fabOptions.CurrencyUom), fabOptions);
            measurableTextEdit14.BindData(nameof(fabOptions.FillerMetalWeightFactor), fabOptions);

            // The cylinder offers only the two coil forms. The tubesheet, baffle and custom-flange
            // combos below offer Plate and Forging instead. In each combo the items are added
            // before it is bound.
            cylinderProcurmentFormEdit.AddEnumItem(Calc.Enums.RolledPartProcurementForm.WideCoil);
            cylinderProcurmentFormEdit.AddEnumItem(Calc.Enums.RolledPartProcurementForm.NarrowCoil);
            cylinderProcurmentFormEdit.BindData(nameof(fabOptions.CylinderProcurementForm), fabOptions);

            tubesheetProcurmentFormEdit.AddEnumItem(Calc.Enums.DrilledPartProcurementForm.Plate);
            tubesheetProcurmentFormEdit.AddEnumItem(Calc.Enums.DrilledPartProcurementForm.Forging);
            tubesheetProcurmentFormEdit.BindData(nameof(fabOptions.TubesheetProcurementForm), fabOptions);

            baffleProcurmentFormEdit.AddEnumItem(Calc.Enums.DrilledPartProcurementForm.Plate);
            baffleProcurmentFormEdit.AddEnumItem(Calc.Enums.DrilledPartProcurementForm.Forging);
            baffleProcurmentFormEdit.BindData(nameof(fabOptions.BaffleProcurementForm), fabOptions);

            app2FlangeProcurmentFormEdit.AddEnumItem(Calc.Enums.DrilledPartProcurementForm.Plate);
            app2FlangeProcurmentFormEdit.AddEnumItem(Calc.Enums.DrilledPartProcurementForm.Forging);
            app2FlangeProcurmentFormEdit.BindData(nameof(fabOptions.CustomFlangeProcurementForm), fabOptions);
        }

        private void myLabelControl7_Click(object sender, EventArgs e)
        {

        }
    }
}
