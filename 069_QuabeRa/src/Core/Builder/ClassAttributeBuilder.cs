#region Usings

using System;
using System.Drawing;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;

using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Helpers;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Converters;
using QuabeRa.Utils;
using QuabeRa.Utils.Repository;
using System.ComponentModel;

#endregion

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// Adds captions, visibility, editors and validation rules to the runtime type generated for a
    /// user-designed form.
    /// </summary>
    public class ClassAttributeBuilder
    {
        #region Private Fields

        /// <summary>
        /// Namespace of the generated form classes; BuildObject repeats this string literally, so
        /// the two must change together.
        /// </summary>
        public static string ClientDllName
        {
            get { return "QuabeRa.Builder.Client.UI"; }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Does nothing when the form name does not resolve to a class type.
        /// </summary>
        public static void BuildObject(IForm bo, ITypesInfo info)
        {
            Type t = SoftwareTypeHelper.GetObjectType(bo.Name);

            if (t != null && t.IsClass)
            {
                // The generated class name is the form name with spaces removed, e.g. form "Sales
                // Order" maps to QuabeRa.Builder.Client.UI.SalesOrder.
                ITypeInfo typeInfo = info.FindTypeInfo(String.Format("QuabeRa.Builder.Client.UI.{0}", bo.Name.Replace(" ", "")));

                SetFormAttributes(bo, typeInfo);

                // Refresh after all attributes are added so the types info picks up the new
                // metadata for the type.
                XafTypesInfo.Instance.RefreshInfo(t);
            }
        }

        #endregion

        #region Private Methods

        #region Form

        /// <summary>
        /// Set the Form Class Attributes
        /// </summary>
        /// <param name="form"></param>
        /// <param name="typeInfo"></param>
        private static void SetFormAttributes(IForm form, ITypeInfo typeInfo)
        {
            // Mark this as a generated type that can be cloned
            typeInfo.AddAttribute(GetClassGeneratedAttribute());
            // Marked cloneable through a model default rather than a type attribute.
            typeInfo.AddAttribute(GetCloneableAttribute(true));

            // Add any of the below defined attributes that you'd like to use
            if (!string.IsNullOrEmpty(form.NavigationCategory))
                typeInfo.AddAttribute(GetNavigationAttribute(form.NavigationCategory));

            // Added even when the caption is null or empty, unlike the description.
            typeInfo.AddAttribute(GetCaptionAttribute(form.Caption));

            if (form.Description != null && !string.IsNullOrEmpty(form.Description))
                typeInfo.AddAttribute(GetDescriptionAttribute(form.Description));

            // Only forms that implement IFormImage get an image; an empty image name falls back to
            // Action_CreateDashboard.
            if (form.GetType().InheritsOrImplements(typeof(IFormImage)))
            {
                IFormImage iImage = (IFormImage)form;

                if (!string.IsNullOrEmpty(iImage.FormImageName))
                    typeInfo.AddAttribute(GetImageNameAttribute(iImage.FormImageName));
                else
                    typeInfo.AddAttribute(GetImageNameAttribute("Action_CreateDashboard"));
            }

            // Every built form is visible in reports.
            typeInfo.AddAttribute(new VisibleInReportsAttribute());

            // If several properties are flagged as default, each adds its own default-property
            // attribute.
            foreach (IPropertyEditor p in form.Properties)
            {
                if (p.DefaultProperty)
                    typeInfo.AddAttribute(GetDefaultPropertyAttribute(p.PropertyName.Replace(" ", "")));

                // Member names drop spaces the same way the class name does, e.g. "First Name"
                // becomes FirstName.
                IMemberInfo memberInfo = typeInfo.FindMember(p.PropertyName.Replace(" ", ""));

                // Database API properties get the common attributes plus their own hiding and
                // required rules; all others get only the common set.
                if (p.GetType().InheritsOrImplements(typeof(IDatabaseApiPropertyEditor)))
                    BuildDatabaseApiProperty((IDatabaseApiPropertyEditor)p, memberInfo);
                else
                {
                    SetPropertyAttributes(p, memberInfo);
                }
            }
        }

        /// <summary>
        /// Build the Database Api Property
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="memberInfo"></param>
        private static void BuildDatabaseApiProperty(IDatabaseApiPropertyEditor prop, IMemberInfo memberInfo)
        {
            // Common attributes first, then the API-specific ones layered on top.
            SetPropertyAttributes(prop, memberInfo);

            // Key columns are always hidden, even when marked visible.
            if (prop.IsVisible == false || prop.IsKey == true)
            {
                memberInfo.AddAttribute(GetBrowsableAttribute(false));
            }

            // Check if required and build the attribute
            if (prop.IsRequired == true)
                memberInfo.AddAttribute(GetRuleRequireAttribute(String.Format("{0} Required", prop.Id), DefaultContexts.Save, 
                    String.Format("{0} is required.", prop.PropertyCaption)));
        }

        /// <summary>
        /// Check the property attributes based on what has been selected
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="memberInfo"></param>
        private static void SetPropertyAttributes(IPropertyEditor prop, IMemberInfo memberInfo)
        {
            // Image and Color members need a value converter to be stored; other types add nothing
            // here.
            Attribute result = GetMemberTypeAttribute(memberInfo.MemberType, prop.PropertyEditor);

            if (result != null)
                memberInfo.AddAttribute(result);

            // Caption and description are only overridden when supplied, so unset values keep the
            // model defaults.
            if (prop.PropertyCaption != null && !string.IsNullOrEmpty(prop.PropertyCaption))
                memberInfo.AddAttribute(GetCaptionAttribute(prop.PropertyCaption));

            if (prop.PropertyDescription != null && !string.IsNullOrEmpty(prop.PropertyDescription))
                memberInfo.AddAttribute(GetDescriptionAttribute(prop.PropertyDescription));

            // The editor is always set from the editor factory for this property.
            memberInfo.AddAttribute(GetPropertyEditorAttribute(prop));

            memberInfo.AddAttribute(GetVisibleListAttribute(prop.VisibleInList));
            memberInfo.AddAttribute(GetVisibleLookupAttribute(prop.VisibleInListLookup));
            memberInfo.AddAttribute(GetVisibleDetailAttribute(prop.VisibleInDetail));

            // Each rule id feeds the attribute ids, so rule ids must be unique per form for the
            // validation ids not to clash.
            if (prop.GetType().InheritsOrImplements(typeof(IPropertyEditorRule)))
            {
                foreach (IPropertyRule rule in ((IPropertyEditorRule)prop).Rules)
                {
                    if (rule.Required)
                        memberInfo.AddAttribute(GetRuleRequireAttribute(String.Format("{0} Required", rule.Id), GetRuleType(rule), 
                            String.Format("{0} is required.", prop.PropertyCaption)));

                    // Range rules apply only to int members and string comparisons only to string
                    // members; other types ignore those flags.
                    if (rule.RuleRange == true && memberInfo.MemberType == typeof(int))
                        memberInfo.AddAttribute(GetRuleRangeAttribute(String.Format("{0} Range", rule.Id), GetRuleType(rule), rule.RuleRangeMinimum, 
                            rule.RuleRangeMaximum));

                    if (rule.RuleStringComparison == true && memberInfo.MemberType == typeof(string))
                        memberInfo.AddAttribute(GetRuleStringComparisonAttribute(String.Format("{0} String Compare", rule.Id), GetRuleType(rule), 
                            rule.StringComparison, rule.StringComparisonText));

                    // The unique rule id is built from the rule id, like the other rule ids.
                    if (rule.RuleUnique == true)
                        memberInfo.AddAttribute(GetRuleUniqueAttribute(String.Format("{0} must be unique", rule.Id), GetRuleType(rule),
                            String.Format("{0} already exists!", prop.PropertyCaption)));
                }
            }
        }

        /// <summary>
        /// Get the Rule Type from the Rule Type selection, the default being Save
        /// </summary>
        /// <param name="rule"></param>
        /// <returns></returns>
        private static DefaultContexts GetRuleType(IPropertyRule rule)
        {
            // Only Delete maps to the delete context; every other rule type validates on save.
            if (rule.RuleType == RuleContextType.Delete)
                return DefaultContexts.Delete;
            else return DefaultContexts.Save;
        }

        /// <summary>
        /// Check the Member Type and see if any extra functionality is required
        /// </summary>
        /// <param name="type"></param>
        /// <param name="editor"></param>
        /// <returns></returns>
        private static Attribute GetMemberTypeAttribute(Type type, PropertyEditorType editor)
        {
            // Returns null for any other type, and the caller then adds no converter.
            if (type == typeof(Image))
                return GetImageValueConverterAttribute();

            if (type == typeof(Color))
                return GetColorValueConverterAttribute();

            return null;
        }

        /// <summary>
        /// Get a value converter attribute using a type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static ValueConverterAttribute GetValueConverterAttribute(Type type)
        {
            return new ValueConverterAttribute(type);
        }

        /// <summary>
        /// Get a custom attribute using any name and value as a string
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static Attribute GetCustomAttribute(string name, string value)
        {
            return new ModelDefaultAttribute(name, value);
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Get the settings for setting the Image Name for a form
        /// </summary>
        /// <param name="imageName"></param>
        /// <returns></returns>
        public static Attribute GetImageNameAttribute(string imageName)
        {
            return new ImageNameAttribute(imageName);
        }

        /// <summary>
        /// Get the settings for setting the Description for a Form or Property
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        public static Attribute GetDescriptionAttribute(string description)
        {
            return new System.ComponentModel.DescriptionAttribute(description);
        }

        /// <summary>
        /// Get the settings for setting the Caption for a Form or Property
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        public static Attribute GetCaptionAttribute(string caption)
        {
            return GetCustomAttribute("Caption", caption);
        }

        /// <summary>
        /// Get the settings for setting if the property is the key
        /// </summary>
        /// <returns></returns>
        public static Attribute GetIsKeyAttribute()
        {
            return GetCustomAttribute("IsKey", "true");
        }

        /// <summary>
        /// Get the settings for the Display Name for a Form
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Attribute GetDisplayNameAttribute(string name)
        {
            return new DevExpress.Xpo.DisplayNameAttribute(name);
        }

        /// <summary>
        /// Get the settings for browsing on a Form
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Attribute GetBrowsableAttribute(bool value)
        {
            return new System.ComponentModel.BrowsableAttribute(value);
        }

        /// <summary>
        /// Get the Generated Class Attribute for a Form
        /// </summary>
        /// <returns></returns>
        public static Attribute GetClassGeneratedAttribute()
        {
            return new GeneratedClassAttribute();
        }

        /// <summary>
        /// Get the Navigation spot for a Form under a Category
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public static Attribute GetNavigationAttribute(string category)
        {
            return new NavigationItemAttribute(category);
        }

        /// <summary>
        /// Get the setting so the form can be created or not
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Attribute GetCreatableAttribute(bool value)
        {
            return new CreatableItemAttribute(value);
        }

        /// <summary>
        /// Get the setting if the form is able to be shown in reports
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Attribute GetVisibleReportsAttribute(bool value)
        {
            return new VisibleInReportsAttribute(value);
        }

        /// <summary>
        /// Get the setting if the form is able to be cloned or not
        /// </summary>
        /// <returns></returns>
        public static Attribute GetCloneableAttribute(bool value = true)
        {
            // bool.ToString gives "True" or "False" as the model value.
            return GetCustomAttribute("IsCloneable", value.ToString());
        }

        /// <summary>
        /// Get the setting if the form is able to be cloned or not
        /// </summary>
        /// <returns></returns>
        public static Attribute GetNonCloneableAttribute()
        {
            return new NonCloneableAttribute();
        }

        /// <summary>
        /// Get the Property Editor Attribute for a Form
        /// </summary>
        /// <param name="editor"></param>
        /// <returns></returns>
        public static Attribute GetPropertyEditorAttribute(string editor)
        {
            return new ModelDefaultAttribute("PropertyEditorType", editor);
        }

        /// <summary>
        /// Get the Property Editor Attribute for a Form
        /// </summary>
        /// <param name="editor"></param>
        /// <returns></returns>
        public static Attribute GetPropertyEditorAttribute(IPropertyEditor editor)
        {
            // The property editor object itself is cast to IPropertyEditorType, so it must
            // implement that interface or the cast throws.
            var factory = TypeRepository.GetItem<IPropertyEditorFactory>();
            var editorType = factory.GetEditorType((IPropertyEditorType)editor);

            return GetCustomAttribute("PropertyEditorType", editorType);
        }

        /// <summary>
        /// Get the Setting if the Attribute is Visible in Detail Views
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Attribute GetVisibleDetailAttribute(bool value)
        {
            return new VisibleInDetailViewAttribute(value);
        }

        /// <summary>
        /// Get the Setting if the Attribute is Visible in List Views
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Attribute GetVisibleListAttribute(bool value)
        {
            return new VisibleInListViewAttribute(value);
        }

        /// <summary>
        /// Get the Setting for if the attribute is shown in Lookup List Views
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Attribute GetVisibleLookupAttribute(bool value)
        {
            return new VisibleInLookupListViewAttribute(value);
        }

        /// <summary>
        /// Get the form attribute for the Lists
        /// </summary>
        /// <param name="Editable"></param>
        /// <param name="ListDetailView"></param>
        /// <param name="newRow"></param>
        /// <returns></returns>
        public static Attribute GetListDefaultAttribute(bool Editable, bool ListDetailView, NewItemRowPosition newRow)
        {
            // Always returns list-and-detail mode; the parameters do not affect the result.
            return new DefaultListViewOptionsAttribute(DevExpress.ExpressApp.MasterDetailMode.ListViewAndDetailView);
        }

        /// <summary>
        /// Get the Require rule attribute for a property
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static Attribute GetRuleRequireAttribute(string id, DefaultContexts context, string message)
        {
            return new RuleRequiredFieldAttribute(id, context, message);
        }

        /// <summary>
        /// Get the number range rule attribute for a property
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static Attribute GetRuleRangeAttribute(string id, DefaultContexts context, object min, object max)
        {
            return new RuleRangeAttribute(id, context, min, max);
        }

        /// <summary>
        /// Get the rule comparison for a string property
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <param name="comparison"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static Attribute GetRuleStringComparisonAttribute(string id, DefaultContexts context, StringComparisonType comparison, string text)
        {
            return new RuleStringComparisonAttribute(id, context, comparison, text);
        }

        /// <summary>
        /// Get the unique rule attribute for a property
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public static Attribute GetRuleUniqueAttribute(string id, DefaultContexts context, string message)
        {
            return new RuleUniqueValueAttribute(id, context, message);
        }

        /// <summary>
        /// Get the Size Attribute for a property
        /// </summary>
        /// <returns></returns>
        public static Attribute GetSizeAttribute()
        {
            // Size -1 means an unlimited-length column.
            return new FieldSizeAttribute(-1);
        }

        /// <summary>
        /// Get the Size Attribute for a property
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        public static Attribute GetSizeAttribute(int size)
        {
            return new FieldSizeAttribute(size);
        }

        /// <summary>
        /// Get the Image ValueConverter Attribute for a Form
        /// </summary>
        /// <returns></returns>
        public static Attribute GetImageValueConverterAttribute()
        {
            return GetValueConverterAttribute(typeof(DevExpress.Xpo.Metadata.ImageValueConverter));
        }

        /// <summary>
        /// Get the Color Value Converter Attribute for a Form
        /// </summary>
        /// <returns></returns>
        public static Attribute GetColorValueConverterAttribute()
        {
            return GetValueConverterAttribute(typeof(ColorValueConverter));
        }

        /// <summary>
        /// Set the Default Property for a Form
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Attribute GetDefaultPropertyAttribute(string name)
        {
            return new XafDefaultPropertyAttribute(name);
        }
        #endregion

        #endregion
    }
}
