// Stand-in for DevExpress, which no registry serves: the text editor of string members, limited to the member's size.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class StringEdit : TextEdit
    {
        static StringEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("StringEdit", typeof(StringEdit), typeof(RepositoryItemStringEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public override string EditorTypeName => "StringEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemStringEdit Properties => (RepositoryItemStringEdit)base.Properties;

        public StringEdit()
        {
        }

        public StringEdit(int maxLength)
        {
            Properties.MaxLength = maxLength;
        }
    }
}
