// Stand-in for DevExpress, which no registry serves: a colour editor; its value is a Color.
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class ColorEdit : PopupBaseEdit
    {
        static ColorEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("ColorEdit", typeof(ColorEdit), typeof(RepositoryItemColorEdit), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "ColorEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public System.Drawing.Color Color
        {
            get { return EditValue is System.Drawing.Color c ? c : System.Drawing.Color.Empty; }
            set { EditValue = value; }
        }

        public event EventHandler ColorChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            ColorChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
