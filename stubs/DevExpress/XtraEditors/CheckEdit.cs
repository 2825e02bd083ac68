// Stand-in for DevExpress, which no registry serves: a check editor; its value is Checked (a bool), shown by its caption and a check mark in the text.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        static CheckEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), typeof(BaseEditViewInfo), new BaseEditPainter(), true, null));
        }

        public CheckEdit()
        {
            ReadOnly = true;
            EditValue = false;
        }

        public override string EditorTypeName => "CheckEdit";

        /// <summary>The caption is set after the constructor shows the check mark, so the text is shown again once the control is made.</summary>
        protected override void OnLoaded() => UpdateDisplayText();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get { return EditValue is bool value && value; }
            set { EditValue = value; }
        }

        /// <summary>Indeterminate is a null value, which only an editor that allows grayed shows as such.</summary>
        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : EditValue == null && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked; }
            set { if (value == CheckState.Indeterminate) EditValue = null; else Checked = value == CheckState.Checked; }
        }

        /// <summary>Turns the check over; a click calls it.</summary>
        public virtual void Toggle()
        {
            Checked = !Checked;
        }

        public event EventHandler CheckedChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A click turns the check over.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!Properties.ReadOnly && Enabled) Toggle();
        }
        public DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
    }
}
