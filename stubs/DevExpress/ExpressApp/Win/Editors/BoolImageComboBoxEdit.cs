// Stand-in for DevExpress, which no registry serves: a bool member's drop-down of two images (named; no image is loaded here) with optional captions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class BoolImageComboBoxEdit : BoolComboBoxEdit
    {
        static BoolImageComboBoxEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("BoolImageComboBoxEdit", typeof(BoolImageComboBoxEdit), typeof(RepositoryItemBoolImageComboBoxEdit), typeof(ImageComboBoxEditViewInfo), new ImageComboBoxEditPainter(), true, null));
        }

        public override string EditorTypeName => "BoolImageComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBoolImageComboBoxEdit Properties => (RepositoryItemBoolImageComboBoxEdit)base.Properties;

        public BoolImageComboBoxEdit(string imageForTrue, string imageForFalse)
            : this(imageForTrue, imageForFalse, bool.TrueString, bool.FalseString)
        {
        }

        public BoolImageComboBoxEdit(string imageForTrue, string imageForFalse, string captionForTrue, string captionForFalse)
            : base(captionForTrue, captionForFalse)
        {
        }
    }
}
