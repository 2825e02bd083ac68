// Stand-in for DevExpress, which no registry serves: the settings of an editor of predefined values: the values and the length.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemPredefinedValuesStringEdit : RepositoryItemComboBox
    {
        public override string EditorTypeName => "PredefinedValuesStringEdit";

        public RepositoryItemPredefinedValuesStringEdit()
        {
        }

        public RepositoryItemPredefinedValuesStringEdit(int maxLength, IEnumerable<string> predefinedValues)
        {
            MaxLength = maxLength;
            foreach (string value in predefinedValues)
                Items.Add(value);
        }

        public void Init(string editMask, EditMaskType maskType)
        {
            if (!string.IsNullOrEmpty(editMask))
                Mask.EditMask = editMask;
        }
    }
}
