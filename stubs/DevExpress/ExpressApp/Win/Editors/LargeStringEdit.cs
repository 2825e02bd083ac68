// Stand-in for DevExpress, which no registry serves: the multi-line text editor of long string members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class LargeStringEdit : MemoEdit
    {
        static LargeStringEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("LargeStringEdit", typeof(LargeStringEdit), typeof(RepositoryItemLargeStringEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public override string EditorTypeName => "LargeStringEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLargeStringEdit Properties => (RepositoryItemLargeStringEdit)base.Properties;
    }
}
