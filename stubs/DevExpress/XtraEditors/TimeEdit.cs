// Stand-in for DevExpress, which no registry serves: a time-of-day editor; its value is a DateTime.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : ButtonEdit
    {
        static TimeEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "TimeEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        /// <summary>The value as a date and time; DateTime.MinValue while it holds none.</summary>
        public System.DateTime Time
        {
            get { return EditValue is System.DateTime d ? d : System.DateTime.TryParse(EditValue as string, out d) ? d : System.DateTime.MinValue; }
            set { EditValue = value; }
        }
    }
}
