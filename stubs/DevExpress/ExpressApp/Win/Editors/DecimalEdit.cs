// Stand-in for DevExpress, which no registry serves: the numeric editor of decimal members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class DecimalEdit : IntegerEdit
    {
        static DecimalEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("DecimalEdit", typeof(DecimalEdit), typeof(RepositoryItemDecimalEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "DecimalEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDecimalEdit Properties => (RepositoryItemDecimalEdit)base.Properties;
    }
}
