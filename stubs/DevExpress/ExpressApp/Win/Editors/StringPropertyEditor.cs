// Stand-in for DevExpress, which no registry serves: the property editor of string members: a text editor of the member's size, or a drop-down of the model's
// predefined values.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class StringPropertyEditor : DXPropertyEditor
    {
        public StringPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            if (!string.IsNullOrEmpty(Model?.PredefinedValues))
                return new PredefinedValuesStringEdit(Model.MaxLength, PredefinedValuesEditorHelper.CreatePredefinedValuesFromString(Model.PredefinedValues));
            return new StringEdit(Model?.MaxLength ?? 0);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemStringEdit(Model?.MaxLength ?? 0);
        }
    }
}
