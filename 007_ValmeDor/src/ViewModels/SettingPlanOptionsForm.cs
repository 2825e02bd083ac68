/*
 * Shows a fixed dialog of check edits, each bound both ways to one property of a
 * SettingPlanOptions object. BindData has to be called after construction. Since edits reach the
 * options as they happen, OK just closes the form.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ValmeDor.ViewModels
{
    public partial class SettingPlanOptionsForm : XtraForm
    {
        public SettingPlanOptionsForm()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Closing needs no copy-back step, because the bindings have already written every
            // change.
            okBtn.Click += (s, a) => Close();
        }

        /// <summary>
        /// Call this once per form. A second call adds another EditValue binding to each editor,
        /// and WinForms throws when two bindings target the same property.
        /// </summary>
        public void BindData(SettingPlanOptions options)
        {
            void BindCheckEdit(CheckEdit checkEdit, string propertyName)
            {
                // Passing true enables formatting, so values are converted between the editor and
                // the property. OnPropertyChanged writes to options on each toggle instead of
                // waiting for validation.
                checkEdit.DataBindings.Add("EditValue", options, propertyName, true, DataSourceUpdateMode.OnPropertyChanged);
            }

            BindCheckEdit(drumNozzlesEdit, nameof(SettingPlanOptions.DrawDrumNozzles));
            BindCheckEdit(columnNozzlesEdit, nameof(SettingPlanOptions.DrawColumnNozzles));
            BindCheckEdit(trayedSectionEdit, nameof(SettingPlanOptions.DrawTrayedAndPackedSections));
            BindCheckEdit(transverseBaffleEdit, nameof(SettingPlanOptions.DrawTransverseBaffles));
            BindCheckEdit(LongitudinalBaffleEdit, nameof(SettingPlanOptions.DrawLongitdunalBaffles));
            BindCheckEdit(floatingHeadEdit, nameof(SettingPlanOptions.DrawFloatingHead));
            BindCheckEdit(exchCogEdit, nameof(SettingPlanOptions.DrawExchCenterOfGravity));
            BindCheckEdit(vesselCogEdit, nameof(SettingPlanOptions.DrawVesselCenterOfGravity));
            BindCheckEdit(vesselGirthSeams, nameof(SettingPlanOptions.DrawVesselGirthWelds));
            BindCheckEdit(exchGirthSeams, nameof(SettingPlanOptions.DrawExchGirthWelds));
            BindCheckEdit(vesselRingsEdit, nameof(SettingPlanOptions.DrawVesselStiffeningRings));
            BindCheckEdit(exchRingsEdit, nameof(SettingPlanOptions.DrawExchStiffeningRings));
        }
    }
}
