// Stand-in for DevExpress, which no registry serves: the settings of a bool member's image drop-down.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemBoolImageComboBoxEdit : RepositoryItemBoolComboBoxEdit
    {
        public override string EditorTypeName => "BoolImageComboBoxEdit";

        public RepositoryItemBoolImageComboBoxEdit()
        {
        }

        public RepositoryItemBoolImageComboBoxEdit(string imageForTrue, string imageForFalse)
            : this(imageForTrue, imageForFalse, bool.TrueString, bool.FalseString)
        {
        }

        public RepositoryItemBoolImageComboBoxEdit(string imageForTrue, string imageForFalse, string captionForTrue, string captionForFalse)
        {
            SetCaptionForTrue(captionForTrue);
            SetCaptionForFalse(captionForFalse);
        }
    }
}
