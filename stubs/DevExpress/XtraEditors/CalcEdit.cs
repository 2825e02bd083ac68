// Stand-in for DevExpress, which no registry serves: a numeric editor with a calculator drop-down (not shown here); its value is a decimal.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : PopupBaseEdit
    {
        static CalcEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CalcEdit", typeof(CalcEdit), typeof(RepositoryItemCalcEdit), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "CalcEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        /// <summary>The value as a number; 0 while it holds none or text that is not one.</summary>
        public decimal Value
        {
            get { return EditValue is decimal d ? d : EditValue != null && decimal.TryParse(EditValue.ToString(), out d) ? d : 0m; }
            set { EditValue = value; }
        }
    }
}
