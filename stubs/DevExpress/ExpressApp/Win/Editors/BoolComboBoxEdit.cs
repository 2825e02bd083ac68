// Stand-in for DevExpress, which no registry serves: a bool member's drop-down of two captions, one for true and one for false.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class BoolComboBoxEdit : ImageComboBoxEdit
    {
        static BoolComboBoxEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("BoolComboBoxEdit", typeof(BoolComboBoxEdit), typeof(RepositoryItemBoolComboBoxEdit), typeof(ImageComboBoxEditViewInfo), new ImageComboBoxEditPainter(), true, null));
        }

        public override string EditorTypeName => "BoolComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBoolComboBoxEdit Properties => (RepositoryItemBoolComboBoxEdit)base.Properties;

        public BoolComboBoxEdit()
        {
        }

        public BoolComboBoxEdit(string captionForTrue, string captionForFalse)
        {
            Properties.SetCaptionForTrue(captionForTrue);
            Properties.SetCaptionForFalse(captionForFalse);
        }
    }
}
