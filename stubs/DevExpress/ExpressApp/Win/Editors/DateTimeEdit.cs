// Stand-in for DevExpress, which no registry serves: the date editor of DateTime members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class DateTimeEdit : DateEdit
    {
        static DateTimeEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("DateTimeEdit", typeof(DateTimeEdit), typeof(RepositoryItemDateTimeEdit), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "DateTimeEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateTimeEdit Properties => (RepositoryItemDateTimeEdit)base.Properties;
    }
}
