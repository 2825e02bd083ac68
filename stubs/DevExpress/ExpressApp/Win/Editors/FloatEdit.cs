// Stand-in for DevExpress, which no registry serves: the numeric editor of float and double members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class FloatEdit : DecimalEdit
    {
        static FloatEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("FloatEdit", typeof(FloatEdit), typeof(RepositoryItemFloatEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "FloatEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemFloatEdit Properties => (RepositoryItemFloatEdit)base.Properties;
    }
}
