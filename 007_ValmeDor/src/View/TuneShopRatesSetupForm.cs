/*
 * Dialog for choosing which equipment type's shop rates to tune, offering only the types the
 * current project contains. The constructor adds one combo item per present type, with the shop's
 * rates view model for that type as the item value, counts them and preselects the last one added.
 * OK stores the selected view model in EquipmentRatesViewModel and closes the dialog with OK.
 */
using ValmeDor.Controls;
using DevExpress.XtraEditors;
using ValmeDor.ViewModels;

namespace ValmeDor.View
{
    public partial class TuneShopRatesSetupForm : XtraForm
    {
        public EquipmentRatesViewModel EquipmentRatesViewModel { get; private set; }
        /// <summary>
        /// Stays 0 when the project has none of the four types, which leaves the combo empty and
        /// EquipmentRatesViewModel null.
        /// </summary>
        public int EquipmentTypeCount { get; private set; } = 0;
        public TuneShopRatesSetupForm(ShopViewModel shopViewModel)
        {
            InitializeComponent();
            if (IocContainer.Project.ShellAndTubes.Count > 0)
            {
                myImageComboBoxEdit1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                {
                    Description = "Shell and Tube Heat Exchangers",
                    Value = shopViewModel.ShellTubeRates
                });
                EquipmentTypeCount++;
                // Later matching blocks overwrite this, so it ends as the last type added. For
                // example, with shell-and-tubes and vessel drums present, vessel drum rates are
                // preselected.
                EquipmentRatesViewModel = shopViewModel.ShellTubeRates;
            }
            if (IocContainer.Project.AirCoolers.Count > 0)
            {
                myImageComboBoxEdit1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                {
                    Description = "Air Cooled Heat Exchangers",
                    Value = shopViewModel.AirCoolerRates
                });
                EquipmentTypeCount++;
                EquipmentRatesViewModel = shopViewModel.AirCoolerRates;
            }
            if (IocContainer.Project.VesselDrums.Count > 0)
            {
                myImageComboBoxEdit1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                {
                    Description = "Vessel Drums",
                    Value = shopViewModel.VesselDrumRates
                });
                EquipmentTypeCount++;
                EquipmentRatesViewModel = shopViewModel.VesselDrumRates;
            }
            if (IocContainer.Project.VesselColumns.Count > 0)
            {
                myImageComboBoxEdit1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem
                {
                    Description = "Vessel Columns",
                    Value = shopViewModel.VesselColumnRates
                });
                EquipmentTypeCount++;
                EquipmentRatesViewModel = shopViewModel.VesselColumnRates;
            }
            if (EquipmentTypeCount > 0)
            {
                // The item values are the view models, so this selects the matching item.
                myImageComboBoxEdit1.EditValue = EquipmentRatesViewModel;
            }

            okBtn.Click += (s, a) =>
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                // This runs before ShowDialog returns, so callers reading the property after an OK
                // result see the chosen view model.
                this.EquipmentRatesViewModel = (EquipmentRatesViewModel)myImageComboBoxEdit1.EditValue;
            };
        }
    }
}
