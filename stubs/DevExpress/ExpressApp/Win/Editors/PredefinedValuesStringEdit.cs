// Stand-in for DevExpress, which no registry serves: a string member's editor that offers the model's predefined values and accepts others typed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class PredefinedValuesStringEdit : ComboBoxEdit
    {
        static PredefinedValuesStringEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("PredefinedValuesStringEdit", typeof(PredefinedValuesStringEdit), typeof(RepositoryItemPredefinedValuesStringEdit), typeof(ComboBoxViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "PredefinedValuesStringEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPredefinedValuesStringEdit Properties => (RepositoryItemPredefinedValuesStringEdit)base.Properties;

        public PredefinedValuesStringEdit()
        {
        }

        public PredefinedValuesStringEdit(int maxLength, IEnumerable<string> predefinedValues)
        {
            Properties.MaxLength = maxLength;
            foreach (string value in predefinedValues)
                Properties.Items.Add(value);
        }
    }
}
