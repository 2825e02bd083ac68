// Stand-in for DevExpress, which no registry serves: the settings of an integer member's editor: whole numbers, the mask and display format.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemIntegerEdit : RepositoryItemSpinEdit
    {
        public override string EditorTypeName => "IntegerEdit";

        public RepositoryItemIntegerEdit()
        {
            IsFloatValue = false;
        }

        public void Init(string editMask, string displayFormat)
        {
            if (!string.IsNullOrEmpty(editMask))
                Mask.EditMask = editMask;
            if (!string.IsNullOrEmpty(displayFormat))
                DisplayFormat.FormatString = displayFormat;
        }
    }
}
