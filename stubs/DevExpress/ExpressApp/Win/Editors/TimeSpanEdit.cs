// Stand-in for DevExpress, which no registry serves: the editor of TimeSpan members: the value typed as d.hh:mm:ss.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class TimeSpanEdit : TextEdit
    {
        static TimeSpanEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TimeSpanEdit", typeof(TimeSpanEdit), typeof(RepositoryItemTimeSpanEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public override string EditorTypeName => "TimeSpanEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
    }
}
