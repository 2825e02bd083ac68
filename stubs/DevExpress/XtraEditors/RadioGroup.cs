// Stand-in for DevExpress, which no registry serves: a group of radio buttons, one per item of its Properties; its value is the checked item's value.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : BaseEdit
    {
        static RadioGroup()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }

        public RadioGroup()
        {
            ReadOnly = true;
        }

        public override string EditorTypeName => "RadioGroup";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        /// <summary>The index of the item whose value is the edit value; -1 for none. Setting it checks that item.</summary>
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set
            {
                if (value == SelectedIndex) return;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
            }
        }

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
