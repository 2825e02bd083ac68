// Stand-in for DevExpress, which no registry serves: the property editor of expression (criteria text) members: a text editor with a button.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class PopupExpressionPropertyEditor : DXPropertyEditor
    {
        public PopupExpressionPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            return new ButtonEdit();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }
    }
}
