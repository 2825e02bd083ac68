// Stand-in for DevExpress, which no registry serves: an on/off switch; its value is IsOn (a bool), shown as On or Off, and a click turns it over.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class ToggleSwitch : BaseEdit
    {
        static ToggleSwitch()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("ToggleSwitch", typeof(ToggleSwitch), typeof(RepositoryItemToggleSwitch), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }

        public override string EditorTypeName => "ToggleSwitch";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public ToggleSwitch()
        {
            ReadOnly = true;
            EditValue = false;
        }

        public bool IsOn
        {
            get { return EditValue is bool value && value; }
            set { EditValue = value; }
        }

        public event EventHandler Toggled;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!Properties.ReadOnly && Enabled) IsOn = !IsOn;
        }
    }
}
