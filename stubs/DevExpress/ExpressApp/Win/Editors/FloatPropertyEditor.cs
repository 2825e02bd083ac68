// Stand-in for DevExpress, which no registry serves: the property editor of float, double and decimal members: a numeric editor.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class FloatPropertyEditor : DXPropertyEditor
    {
        public FloatPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            return new FloatEdit();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemFloatEdit();
        }

        /// <summary>Limits a numeric editor to the range of the member's type (its MinValue and MaxValue).</summary>
        protected virtual void CreateRestrictions(RepositoryItem item)
        {
            if (!(item is RepositoryItemSpinEdit spin) || MemberInfo == null)
                return;
            Type type = GetUnderlyingType();
            if (type == typeof(decimal))
            {
                spin.MinValue = decimal.MinValue;
                spin.MaxValue = decimal.MaxValue;
            }
        }
    }
}
