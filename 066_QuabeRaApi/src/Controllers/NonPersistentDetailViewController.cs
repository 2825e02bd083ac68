/*
 * Sets whether a detail view of an ApiClassAttribute-marked type is editable, on activation. Types
 * not marked with the attribute are left alone.
 */
using System;
using QuabeRa.Core.Interfaces;
using DevExpress.ExpressApp;
using QuabeRa.Data.Attributes;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Api.Controllers {
    public class NonPersistentDetailViewController : ViewController<DetailView> {
        public NonPersistentDetailViewController() { }

        protected override void OnActivated() {
            base.OnActivated();
            if (View.ObjectTypeInfo.Type.HasAttribute<ApiClassAttribute>()) {
                Type classType = View.ObjectTypeInfo.Type;
                bool isApiObject = false;
                if (classType.InheritsOrImplements(typeof(IApiObject))) {
                    isApiObject = true;
                }
                ApiClassAttribute apiAttr = classType.GetAttribute<ApiClassAttribute>();
                // Exception to AllowEdit: when the attribute allows new objects and the current
                // IApiObject reports IsNew, the view stays editable so the new object can be
                // filled in. For example, AllowNew true and AllowEdit false gives an editable view
                // for a new object and a read-only view for an existing one.
                if (isApiObject) {
                    // The type check above only looks at the view's type; this cast relies on
                    // CurrentObject being of that type.
                    IApiObject iApi = (IApiObject)View.CurrentObject;
                    if (apiAttr.AllowNew && iApi.IsNew()) {
                        View.AllowEdit.SetItemValue(classType.FullName, true);
                    } else {
                        View.AllowEdit.SetItemValue(classType.FullName, apiAttr.AllowEdit);
                    }
                } else {
                    View.AllowEdit.SetItemValue(classType.FullName, apiAttr.AllowEdit);
                }
            }
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
        }
    }
}
