// Stand-in for DevExpress, which no registry serves: the property editor of reference members: a lookup of the member type's objects in the view's object space
// (of the element type's, for a collection member, whose objects the lookup adds and takes out).
using System;
using System.Collections;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class LookupPropertyEditor : DXPropertyEditor, IComplexViewItem
    {
        private IObjectSpace objectSpace;

        public LookupPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        public void Setup(IObjectSpace objectSpace, XafApplication application)
        {
            this.objectSpace = objectSpace;
        }

        protected override object CreateControlCore()
        {
            Type type = GetUnderlyingType();
            if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
                type = type.GetGenericArguments()[0];
            return new LookupEdit { DataSource = () => objectSpace == null ? Enumerable.Empty<object>() : objectSpace.CreateCollection(type, null, null).Cast<object>() };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookupEdit();
        }
    }
}
