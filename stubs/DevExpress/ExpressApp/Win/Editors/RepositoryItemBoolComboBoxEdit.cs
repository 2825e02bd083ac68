// Stand-in for DevExpress, which no registry serves: the settings of a bool member's drop-down: the two captions.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemBoolComboBoxEdit : DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox
    {
        public override string EditorTypeName => "BoolComboBoxEdit";

        public void SetCaptionForTrue(string caption)
        {
            SetCaption(true, caption);
        }

        public void SetCaptionForFalse(string caption)
        {
            SetCaption(false, caption);
        }

        private void SetCaption(bool value, string caption)
        {
            var item = Items.GetItem(value);
            if (item == null)
                Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(caption, value));
            else
                item.Description = caption;
        }
    }
}
