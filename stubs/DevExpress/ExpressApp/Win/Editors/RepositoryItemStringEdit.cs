// Stand-in for DevExpress, which no registry serves: the settings of a string member's editor: its length and edit mask.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemStringEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "StringEdit";

        public RepositoryItemStringEdit()
        {
        }

        public RepositoryItemStringEdit(int maxLength)
        {
            MaxLength = maxLength;
        }

        /// <summary>Takes the model's edit mask: a regular expression, else a simple mask.</summary>
        public void Init(string editMask, EditMaskType maskType)
        {
            if (string.IsNullOrEmpty(editMask))
                return;
            Mask.EditMask = editMask;
            Mask.MaskType = maskType == EditMaskType.RegEx ? DevExpress.XtraEditors.Mask.MaskType.RegEx : DevExpress.XtraEditors.Mask.MaskType.Simple;
        }
    }
}
