// Stand-in for DevExpress, which no registry serves: a date editor; its value is a DateTime.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        static DateEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "DateEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        /// <summary>The value as a date; DateTime.MinValue while it holds none.</summary>
        public System.DateTime DateTime
        {
            get { return EditValue is System.DateTime d ? d : System.DateTime.TryParse(EditValue as string, out d) ? d : System.DateTime.MinValue; }
            set { EditValue = value; }
        }
    }
}
