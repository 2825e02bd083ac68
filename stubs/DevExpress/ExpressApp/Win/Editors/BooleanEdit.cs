// Stand-in for DevExpress, which no registry serves: the check box of bool members, labelled with the member's caption.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class BooleanEdit : CheckEdit
    {
        static BooleanEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("BooleanEdit", typeof(BooleanEdit), typeof(RepositoryItemBooleanEdit), typeof(CheckEditViewInfo), new CheckEditPainter(), true, null));
        }

        public override string EditorTypeName => "BooleanEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBooleanEdit Properties => (RepositoryItemBooleanEdit)base.Properties;

        public BooleanEdit()
        {
        }

        public BooleanEdit(string caption)
        {
            Properties.Caption = caption;
            Text = caption;
        }
    }
}
