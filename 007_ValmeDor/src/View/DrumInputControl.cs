/*
 * Fills and binds a drum vessel input panel to a VesselViewModel. The constructor builds the
 * designer layout, and BindData must then be called to load the choice lists into those editors,
 * bind each editor to a view-model property, and wire the help panel, lining dialog and boot/dome
 * sub-control. EnableSupportControls keeps the support-type choices, head captions and
 * support-height availability in step with orientation and support type. It runs whenever the view
 * model reports a change to either property. BindMaterialLookupEdit configures both material
 * lookups so their bound value is the material's name.
 */
using System.Windows.Forms;

using ValmeDor.Calc.Enums;
using System.Collections.Generic;
using ValmeDor.ViewModels;
using ValmeDor.Controls;
using Calc = ValmeDor.Calc;
using ValmeDor.Units;
using DevExpress.XtraEditors.Controls;

namespace ValmeDor.View
{
    public partial class DrumInputControl : DevExpress.XtraEditors.XtraUserControl
    {
        public DrumInputControl()
        {
            // Creates every child editor that BindData later fills, so it has to run before any
            // binding.
            InitializeComponent();
        }

        /// <summary>
        /// Each call appends list items, a click handler and property-change handlers again, so
        /// calling it twice duplicates entries.
        /// </summary>
        public void BindData(VesselViewModel _vesselViewModel)
        {
            // The help panel follows focus both in the nozzle grid of the boot/dome control and in
            // every editor inside the scroll container.
            helpPanel1.LinkGridControl<NozzleViewModel>(bootDomeInputControl1.nozzlesGridView);
            helpPanel1.LinkControls(xtraScrollableControl1);

            VesselViewModel vesselViewModel = _vesselViewModel;

            // The lining form gets the same view model instance, so edits made in the modal dialog
            // land directly on it.
            liningDetailsBtn.Click += (sender, args) =>
            {
                var liningForm = new VesselLiningForm(_vesselViewModel);
                liningForm.ShowDialog(this);
            };

            bootDomeInputControl1.BindControl(_vesselViewModel);
            // One array feeds both head editors, and each item's Value is the configuration's
            // description string, so the head inputs hold text such as the Bonnet description
            // rather than enum values.
            ImageComboBoxItem[] imageCBitems = {
                new ImageComboBoxItem { Description = VesselHeadConfiguration.Bonnet.Description(), Value = VesselHeadConfiguration.Bonnet.Description() },
                new ImageComboBoxItem { Description = VesselHeadConfiguration.ReturnBend.Description(), Value = VesselHeadConfiguration.ReturnBend.Description() },
                new ImageComboBoxItem { Description = VesselHeadConfiguration.Plug.Description(), Value = VesselHeadConfiguration.Plug.Description() }
            };

            vesselCountEditor.BindData(nameof(_vesselViewModel.InParallelCount), _vesselViewModel, false);
            var comboItems = vesselCountEditor.Editor.Properties.Items;
            // Offers vessel counts 1 through 8; unlike the other combos, these items are added
            // after the editor is bound.
            object[] itemValues = new ImageComboBoxItem[]
            {
                new ImageComboBoxItem { Value = 1 },
                new ImageComboBoxItem { Value = 2 },
                new ImageComboBoxItem { Value = 3 },
                new ImageComboBoxItem { Value = 4 },
                new ImageComboBoxItem { Value = 5 },
                new ImageComboBoxItem { Value = 6 },
                new ImageComboBoxItem { Value = 7 },
                new ImageComboBoxItem { Value = 8 }
            };
            comboItems.AddRange(itemValues);

            head1TypeEdit.Editor.Properties.Items.AddRange(imageCBitems);
            head1TypeEdit.BindData(nameof(vesselViewModel.NearHeadConfigInput), vesselViewModel, false);

            head2TypeEdit.Editor.Properties.Items.AddRange(imageCBitems);
            head2TypeEdit.BindData(nameof(vesselViewModel.FarHeadConfigInput), vesselViewModel, false);

            //Shell Thickness
            var items = shellThicknessEditor.Editor.Properties.Items;
            // Value false means uniform thickness and true means variable, matching the boolean
            // input it binds to.
            items.AddRange(
            new[]
            {
                new ImageComboBoxItem { Description = "Uniform", Value = false },
                new ImageComboBoxItem { Description = "Variable", Value = true },
            });
            shellThicknessEditor.BindData(nameof(vesselViewModel.IsShellThicknessVaribleInput), vesselViewModel, false);

            //Is Shell Diam Inside
            var diamInsideItems = isVesselDiamInsideEdit.Editor.Properties.Items;
            // ID maps to true (inside diameter) and OD to false for IsVesselDiameterInside.
            diamInsideItems.AddRange(
            new[]
            {
                new ImageComboBoxItem { Description = "ID", Value = true },
                new ImageComboBoxItem { Description = "OD", Value = false },
            });
            isVesselDiamInsideEdit.BindData(nameof(vesselViewModel.IsVesselDiameterInside), vesselViewModel, false);

            // No support-type items are added here; the list is filled by EnableSupportControls,
            // which these subscriptions trigger on orientation or support-type changes.
            supportTypeEdit.BindData(nameof(vesselViewModel.SupportTypeInput), vesselViewModel, false);
            // The "LengthU" argument is passed to both length editors as well, pairing each value
            // with its length-unit property.
            supportHeightEdit.BindData(nameof(vesselViewModel.SupportHeightInput), "LengthU", vesselViewModel, false);

            this.ExecuteOnPropertyChanged(vesselViewModel, nameof(vesselViewModel.IsOrientationHorizontal), () => EnableSupportControls(_vesselViewModel));
            this.ExecuteOnPropertyChanged(vesselViewModel, nameof(vesselViewModel.SupportTypeInput), () => EnableSupportControls(_vesselViewModel));

            var orientationItems = new[]{
                new ImageComboBoxItem { Description = "Horizontal", Value = true },
                new ImageComboBoxItem { Description = "Vertical", Value = false }
            };
            orientationEdit.Editor.Properties.Items.AddRange(orientationItems);
            orientationEdit.BindData(nameof(vesselViewModel.IsOrientationHorizontal), vesselViewModel, false);

            vesselLengthEdit.BindData(nameof(vesselViewModel.VesselLengthInput), "LengthU", _vesselViewModel, false);
            vesselDiamEdit.BindData(nameof(vesselViewModel.VesselDiameterInput), "LengthU", vesselViewModel, false);

            // Both lookups store the selected material's Name string in the view model, because
            // BindMaterialLookupEdit sets Name as the value member.
            BindMaterialLookupEdit(matShellCB, IocContainer.MaterialSetRepository.BaseMaterials);
            matShellCB.BindEditor(_vesselViewModel, nameof(_vesselViewModel.ShellBaseMaterial));

            BindMaterialLookupEdit(matShellCladCB, IocContainer.MaterialSetRepository.CladMaterials);
            matShellCladCB.BindEditor(_vesselViewModel, nameof(_vesselViewModel.ShellCladMaterial));

            vesselCountEditor.DisplayName = "Vessel count";
            vesselCountEditor.Description = "Specifies the number of identical vessels to be fabricated";

            matShellCB.DisplayName = "Shell base material";
            matShellCB.Description = "Specifies base material for the pressure vessel";
            matShellCladCB.DisplayName = "Shell clad material";
            matShellCladCB.Description = "Specifies clad or weld overlay material for the pressure vessel";

            isVesselDiamInsideEdit.CaptionText = "";

            // Clears the help panel's focus state so no help text is left from the binding steps
            // above.
            helpPanel1.ClearFocusedControl();
        }

        // Enables or Disables Support config controls based on value of IsOrientationHorizontal
        void EnableSupportControls(VesselViewModel _vesselViewModel)
        {
            // Horizontal vessels allow only saddles, so support height is disabled. Vertical
            // vessels allow skirt or lugs, and the heads are renamed bottom and top.
            if (_vesselViewModel.IsOrientationHorizontal)
            {
                // The list is cleared before refilling so switching orientation replaces the
                // choices instead of adding to them.
                supportTypeEdit.Editor.Properties.Items.Clear();
                var supportTypeItems = new[]{
                    new ImageComboBoxItem { Description = "Saddles", Value = VesselSupportType.Saddles.Description() }
                };
                supportTypeEdit.Editor.Properties.Items.AddRange(supportTypeItems);
                head1TypeEdit.CaptionText = "Front head";
                head2TypeEdit.CaptionText = "Rear head";
                supportHeightEdit.Enabled = false;
            }
            else
            {
                supportTypeEdit.Editor.Properties.Items.Clear();
                var supportTypeItems = new[]{
                    new ImageComboBoxItem { Description = "Skirt", Value = VesselSupportType.Skirt.Description() },
                    new ImageComboBoxItem { Description = "Lugs", Value = VesselSupportType.Lugs.Description() }
                };
                supportTypeEdit.Editor.Properties.Items.AddRange(supportTypeItems);
                head1TypeEdit.CaptionText = "Bottom head";
                head2TypeEdit.CaptionText = "Top head";
                // Height is enabled only when the support is not lugs: vertical with Skirt gives
                // enabled, vertical with Lugs gives disabled. The comparison uses description
                // strings, matching the item values above.
                supportHeightEdit.Enabled = (_vesselViewModel.SupportTypeInput != VesselSupportType.Lugs.Description());
            }
        }

        //Binds a LookUpEdit to a material list
        void BindMaterialLookupEdit(DevExpress.XtraEditors.LookUpEdit edit, object datasource)
        {
            // Display and value both use Name, and the single Name column is the only one shown in
            // the drop-down. Each call adds another column.
            edit.Properties.DataSource = datasource;
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "Name";
            var col = new LookUpColumnInfo("Name");
            edit.Properties.Columns.Add(col);
        }
    }
}
