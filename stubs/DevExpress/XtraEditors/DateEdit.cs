// Stand-in for DevExpress, which no registry serves: a date editor; its value is a DateTime.
using System.ComponentModel;
using System.Globalization;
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

        /// <summary>A typed text becomes the value once it reads as a date in one of the culture's patterns; until then the value stays. An emptied text clears it.</summary>
        protected override object TypedValue(string text) => text.Length == 0 ? null
            : System.DateTime.TryParseExact(text, CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var date) ? date : EditValue;
    }
}
