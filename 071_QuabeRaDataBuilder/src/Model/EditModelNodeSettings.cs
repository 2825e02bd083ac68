/*
 * Hides parts of the application model from the model editor by attaching attributes to XAF type
 * info for model interfaces. The constructor keeps the types info and looks up the
 * IModelApplication type info once. Each protected helper, meant for subclasses, finds one model
 * member and adds BrowsableAttribute(false); for views, it adds
 * MemberDesignTimeVisibilityAttribute(false) instead. Every helper changes the shared ITypesInfo
 * passed in, not one model instance.
 */
using System.ComponentModel;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Validation;
using DevExpress.Xpo;

using QuabeRa.Core.Attributes;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.DataBuilder.Model
{
    public abstract class EditModelNodeSettings
    {
        ITypesInfo typesInfo;
        /// <summary>
        /// Cached IModelApplication type info. Only SetBrowsableAttribute reads it, so that helper
        /// reaches only members declared on IModelApplication.
        /// </summary>
        ITypeInfo modelInfo;

        public EditModelNodeSettings(ITypesInfo typesInfo)
        {
            this.typesInfo = typesInfo;
            modelInfo = typesInfo.FindTypeInfo(typeof(IModelApplication));
        }

        protected void RemoveBONode()
        {
        }

        protected void RemoveActions()
        {
            SetBrowsableAttribute("ActionDesign", false);
        }

        protected void RemoveCreatableItems()
        {
            // CreatableItems is looked up on IModelApplicationCreatableItems, the interface that
            // declares it, rather than through the cached IModelApplication info.
            var modelCreatableListInfo = typesInfo.FindTypeInfo(typeof(IModelApplicationCreatableItems));

            modelCreatableListInfo.FindMember("CreatableItems").AddAttribute(new BrowsableAttribute(false));
        }

        protected void RemoveViews()
        {
            var modelInfo = typesInfo.FindTypeInfo(typeof(IModelApplication));

            modelInfo.FindMember("Views").AddAttribute(new BrowsableAttribute(false));
        }

        protected void RemoveOptions()
        {
            typesInfo.FindTypeInfo(typeof(IModelApplication)).FindMember("Options").AddAttribute(new BrowsableAttribute(false));
        }

        protected void RemoveImageSources()
        {
            SetBrowsableAttribute("ImageSources", false);
        }

        protected void RemoveValidation()
        {
            // Validation is found the same way, on IModelApplicationValidation instead of
            // IModelApplication.
            typesInfo.FindTypeInfo(typeof(IModelApplicationValidation)).FindMember("Validation").AddAttribute(new BrowsableAttribute(false));
        }

        protected void RemoveViewItems()
        {
            var modelInfo = typesInfo.FindTypeInfo(typeof(IModelApplication));
            modelInfo.FindMember("ViewItems").AddAttribute(new BrowsableAttribute(false));
        }

        protected void RemoveAllNonGeneratedViews()
        {
            // Walks the members of the Views node's type and hides each one whose type has no
            // GeneratedClassAttribute. Types that carry the attribute stay visible at design time.
            var views = typesInfo.FindTypeInfo(typeof(IModelApplication)).FindMember("Views");
            foreach(IMemberInfo m in views.MemberTypeInfo.Members)
            {
                if(m.MemberTypeInfo.FindAttribute<GeneratedClassAttribute>() == null)
                {
                    m.MemberTypeInfo.AddAttribute(new MemberDesignTimeVisibilityAttribute(false));
                }
            }
        }

        private void SetBrowsableAttribute(string nodeName, bool value)
        {
            modelInfo.FindMember(nodeName).AddAttribute(new BrowsableAttribute(value));
        }
    }
}
