/*
 * Attaches XAF and XPO metadata attributes at runtime to an already-compiled business-object type,
 * using the settings of a designed form. BuildObject finds the type, then SetFormAttributes adds
 * the class-level attributes. It then walks the form's property editors and hands each matching
 * member to BuildProperty, which adds display, visibility, value-converter and validation-rule
 * attributes. After all of that, XafTypesInfo refreshes the type so the additions are picked up.
 * The public Get* methods each wrap one attribute constructor; several of them are also usable on
 * their own.
 */
using System;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.CodeParser.Builder
{
    public class ClassAttributeBuilder
    {
        /// <summary>
        /// Namespace prefix for the generated types; BuildObject joins it to the form name with
        /// spaces removed, so a form "Sales Order" is looked up as ClientDllName + ".SalesOrder".
        /// </summary>
        public static string ClientDllName
        {
            get { return "QuabeRa.BusinessObjects"; }
        }

        /// <summary>
        /// Does nothing unless the helper resolves the form name to a class type. RefreshInfo runs
        /// last, so the refreshed type info includes every attribute added in between.
        /// </summary>
        public static void BuildObject(IForm bo, ITypesInfo info)
        {
            Type objectType = SoftwareTypeHelper.GetObjectType(bo.Name);
            if (objectType != null && objectType.IsClass)
            {
                ITypeInfo typeInfo = info.FindTypeInfo(ClientDllName + "." + bo.Name.Replace(" ", ""));
                SetFormAttributes(bo, typeInfo);
                XafTypesInfo.Instance.RefreshInfo(objectType);
            }
        }

        /// <summary>
        /// Every form gets the generated-class marker, IsCloneable "True", a caption, an image name
        /// and VisibleInReports. Navigation and description are added only when they are non-empty.
        /// When no image name is set, the image falls back to Action_CreateDashboard.
        /// </summary>
        private static void SetFormAttributes(IForm form, ITypeInfo typeInfo)
        {
            typeInfo.AddAttribute(GetClassGeneratedAttribute());
            typeInfo.AddAttribute(GetCloneableAttribute(true));
            if (!string.IsNullOrEmpty(form.NavigationCategory))
            {
                typeInfo.AddAttribute(GetNavigationAttribute(form.NavigationCategory));
            }
            typeInfo.AddAttribute(GetCaptionAttribute(form.Caption));
            if (form.Description != null && !string.IsNullOrEmpty(form.Description))
            {
                typeInfo.AddAttribute(GetDescriptionAttribute(form.Description));
            }
            if (StringExtension.IsNotNullOrEmpty(form.FormImageName))
            {
                typeInfo.AddAttribute(GetImageNameAttribute(form.FormImageName));
            }
            else
            {
                typeInfo.AddAttribute(GetImageNameAttribute("Action_CreateDashboard"));
            }
            typeInfo.AddAttribute(new VisibleInReportsAttribute());
            foreach (IPropertyEditor editor in form.Properties)
            {
                // One default-property attribute is added per flagged editor, so several flagged
                // editors give several attributes.
                if (editor.DefaultProperty)
                {
                    typeInfo.AddAttribute(GetDefaultPropertyAttribute(editor.PropertyName.Replace(" ", "")));
                }
                // The member is looked up by the property name with spaces removed, which must
                // match the name the code builders gave the generated property.
                IMemberInfo memberInfo = typeInfo.FindMember(editor.PropertyName.Replace(" ", ""));
                BuildProperty(editor, memberInfo);
            }
        }

        /// <summary>
        /// Adds attributes to one member: a value converter for Image or Color members, a tooltip,
        /// and a caption. The caption is set both as a model default and as an XPO DisplayName.
        /// Each member always gets the editor type and all three visibility flags, followed by the
        /// attributes for each of its rules.
        /// </summary>
        private static void BuildProperty(IPropertyEditor editor, IMemberInfo memberInfo)
        {
            Attribute memberTypeAttribute = GetMemberTypeAttribute(memberInfo.MemberType, editor.PropertyEditor);
            if (memberTypeAttribute != null)
            {
                memberInfo.AddAttribute(memberTypeAttribute);
            }
            if (StringExtension.IsNotNullOrEmpty(editor.ToolTip))
            {
                memberInfo.AddAttribute(new ToolTipAttribute(editor.ToolTip, editor.ToolTipTitle));
            }
            if (editor.PropertyCaption != null && !string.IsNullOrEmpty(editor.PropertyCaption))
            {
                memberInfo.AddAttribute(GetCaptionAttribute(editor.PropertyCaption));
                memberInfo.AddAttribute(GetDisplayNameAttribute(editor.PropertyCaption));
            }
            if (editor.PropertyDescription != null && !string.IsNullOrEmpty(editor.PropertyDescription))
            {
                memberInfo.AddAttribute(GetDescriptionAttribute(editor.PropertyDescription));
            }
            memberInfo.AddAttribute(GetPropertyEditorAttribute(editor));
            memberInfo.AddAttribute(GetVisibleListAttribute(editor.VisibleInList));
            memberInfo.AddAttribute(GetVisibleLookupAttribute(editor.VisibleInListLookup));
            memberInfo.AddAttribute(GetVisibleDetailAttribute(editor.VisibleInDetail));
            // One rule can add up to four attributes. Their IDs are the rule's ObjectId plus a
            // suffix, so "R1" with Required and Unique set gives "R1 Required" and "R1 Unique".
            // The messages use the caption, for example "Price is required."
            foreach (IPropertyRule rule in editor.Rules)
            {
                if (rule.Required)
                {
                    memberInfo.AddAttribute(GetRuleRequireAttribute(rule.ObjectId + " Required", GetRuleType(rule), string.Format("{0} is required.", editor.PropertyCaption)));
                }
                // A range rule is applied only to int members, and a string comparison only to
                // string members; on other member types these flags are ignored.
                if (rule.RuleRange && memberInfo.MemberType == typeof(int))
                {
                    memberInfo.AddAttribute(GetRuleRangeAttribute(rule.ObjectId + " Range", GetRuleType(rule), rule.RuleRangeMinimum, rule.RuleRangeMaximum));
                }
                if (rule.RuleStringComparison && memberInfo.MemberType == typeof(string))
                {
                    memberInfo.AddAttribute(GetRuleStringComparisonAttribute(rule.ObjectId + " String Compare", GetRuleType(rule), rule.StringComparison, rule.StringComparisonText));
                }
                if (rule.RuleUnique)
                {
                    memberInfo.AddAttribute(GetRuleUniqueAttribute(rule.ObjectId + " Unique", GetRuleType(rule), string.Format("{0} already exists!", editor.PropertyCaption)));
                }
            }
        }

        /// <summary>
        /// Returns a converter attribute for Image or Color members and null for any other type;
        /// the caller adds nothing on null.
        /// </summary>
        private static Attribute GetMemberTypeAttribute(Type type, PropertyEditorType editor)
        {
            if (type == typeof(Image))
            {
                return GetImageValueConverterAttribute();
            }
            if (type == typeof(Color))
            {
                return GetColorValueConverterAttribute();
            }
            return null;
        }

        /// <summary>
        /// A Delete rule type maps to the Delete context; every other rule type validates on Save.
        /// </summary>
        private static DefaultContexts GetRuleType(IPropertyRule rule)
        {
            if (rule.RuleType == RuleContextType.Delete)
            {
                return DefaultContexts.Delete;
            }
            return DefaultContexts.Save;
        }

        /// <summary>
        /// ModelDefaultAttribute sets the named application-model property's default value; this is
        /// how Caption, IsCloneable and PropertyEditorType are set.
        /// </summary>
        private static Attribute GetCustomAttribute(string name, string value)
        {
            return new ModelDefaultAttribute(name, value);
        }

        private static ValueConverterAttribute GetValueConverterAttribute(Type type)
        {
            return new ValueConverterAttribute(type);
        }

        public static Attribute GetImageNameAttribute(string imageName)
        {
            return new ImageNameAttribute(imageName);
        }

        public static Attribute GetDescriptionAttribute(string description)
        {
            return new System.ComponentModel.DescriptionAttribute(description);
        }

        public static Attribute GetCaptionAttribute(string caption)
        {
            return GetCustomAttribute("Caption", caption);
        }

        public static Attribute GetDisplayNameAttribute(string name)
        {
            return new DevExpress.Xpo.DisplayNameAttribute(name);
        }

        public static Attribute GetBrowsableAttribute(bool value)
        {
            return new System.ComponentModel.BrowsableAttribute(value);
        }

        public static Attribute GetClassGeneratedAttribute()
        {
            return new QuabeRa.Core.Attributes.GeneratedClassAttribute();
        }

        public static Attribute GetNavigationAttribute(string category)
        {
            return new NavigationItemAttribute(category);
        }

        public static Attribute GetCreatableAttribute(bool value)
        {
            return new CreatableItemAttribute(value);
        }

        public static Attribute GetVisibleReportsAttribute(bool value)
        {
            return new VisibleInReportsAttribute(value);
        }

        /// <summary>
        /// bool.ToString gives "True" or "False", the text form the model default receives.
        /// </summary>
        public static Attribute GetCloneableAttribute(bool value = true)
        {
            return GetCustomAttribute("IsCloneable", value.ToString());
        }

        public static Attribute GetNonCloneableAttribute()
        {
            return new NonCloneableAttribute();
        }

        public static Attribute GetPropertyEditorAttribute(string editor)
        {
            return new ModelDefaultAttribute("PropertyEditorType", editor);
        }

        public static Attribute GetTooltipAttribute(string title, string tip, ToolTipIconType icon)
        {
            return new ToolTipAttribute(title, tip, icon);
        }

        /// <summary>
        /// The editor type name comes from the IPropertyEditorFactory registered in TypeRepository,
        /// the same factory the code builders use.
        /// </summary>
        public static Attribute GetPropertyEditorAttribute(IPropertyEditor editor)
        {
            string editorType = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(editor);
            return GetCustomAttribute("PropertyEditorType", editorType);
        }

        public static Attribute GetVisibleDetailAttribute(bool value)
        {
            return new VisibleInDetailViewAttribute(value);
        }

        public static Attribute GetVisibleListAttribute(bool value)
        {
            return new VisibleInListViewAttribute(value);
        }

        public static Attribute GetVisibleLookupAttribute(bool value)
        {
            return new VisibleInLookupListViewAttribute(value);
        }

        public static Attribute GetPropertyCaptionAttribute(string caption)
        {
            return new XafDisplayNameAttribute(caption);
        }

        public static Attribute GetListDefaultAttribute(bool Editable, bool ListDetailView, NewItemRowPosition newRow)
        {
            return new DefaultListViewOptionsAttribute(MasterDetailMode.ListViewAndDetailView);
        }

        public static Attribute GetRuleRequireAttribute(string id, DefaultContexts context, string message)
        {
            return new RuleRequiredFieldAttribute(id, context, message);
        }

        public static Attribute GetRuleRangeAttribute(string id, DefaultContexts context, object min, object max)
        {
            return new RuleRangeAttribute(id, context, min, max);
        }

        public static Attribute GetRuleStringComparisonAttribute(string id, DefaultContexts context, StringComparisonType comparison, string text)
        {
            return new RuleStringComparisonAttribute(id, context, comparison, text);
        }

        public static Attribute GetRuleUniqueAttribute(string id, DefaultContexts context, string message)
        {
            return new RuleUniqueValueAttribute(id, context, message);
        }

        /// <summary>
        /// -1 is the unlimited field size, as opposed to the overload below that takes an explicit
        /// length.
        /// </summary>
        public static Attribute GetSizeAttribute()
        {
            return new FieldSizeAttribute(-1);
        }

        public static Attribute GetSizeAttribute(int size)
        {
            return new FieldSizeAttribute(size);
        }

        public static Attribute GetImageValueConverterAttribute()
        {
            return GetValueConverterAttribute(typeof(ImageValueConverter));
        }

        public static Attribute GetColorValueConverterAttribute()
        {
            return GetValueConverterAttribute(typeof(QuabeRa.Utils.Converters.ColorValueConverter));
        }

        public static Attribute GetDefaultPropertyAttribute(string name)
        {
            return new XafDefaultPropertyAttribute(name);
        }
    }
}
