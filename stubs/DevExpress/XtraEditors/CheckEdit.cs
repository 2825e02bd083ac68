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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get { return EditValue is bool value && value; }
            set { EditValue = value; }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value == CheckState.Checked; }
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
            if (!Properties.ReadOnly && Enabled) Checked = !Checked;
        }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
    }
}
