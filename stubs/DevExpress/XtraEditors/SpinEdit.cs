// Stand-in for DevExpress, which no registry serves: a numeric editor; its value is a decimal (typed text is read as a number).
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : ButtonEdit
    {
        static SpinEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "SpinEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        /// <summary>The value as a number; 0 while it holds none or text that is not one.</summary>
        public decimal Value
        {
            get { return EditValue is decimal d ? d : EditValue != null && decimal.TryParse(EditValue.ToString(), out d) ? d : 0m; }
            set { EditValue = value; }
        }
    }
}
