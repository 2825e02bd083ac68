// Stand-in for DevExpress, which no registry serves: the numeric editor of integer members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class IntegerEdit : SpinEdit
    {
        static IntegerEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("IntegerEdit", typeof(IntegerEdit), typeof(RepositoryItemIntegerEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "IntegerEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemIntegerEdit Properties => (RepositoryItemIntegerEdit)base.Properties;
    }
}
