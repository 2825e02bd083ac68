/*
 * Decorates a given Type with XAF metadata taken from a BO's BOProperties and Calculations.
 * CreateProperty finds each configured property's member in the ITypesInfo entry for that type. It
 * attaches size, value-converter, caption, description, editor, visibility and validation-rule
 * attributes to that member. Each calculation member then gets a caption, a description and an
 * editor. The BO and the ITypesInfo come from the constructor, and the Type passed in must declare
 * members named after the BO's properties and calculations.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.Metadata;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

namespace QuabeRa.Core.Builder {
    public class PropertyAttributeBuilder {

        #region Variables
        /// <summary>
        /// Type metadata store; the entry it returns for the target type receives every attribute
        /// added below.
        /// </summary>
        private ITypesInfo types;
        #endregion

        #region Properties
        public QuabeRa.Builder.Core.BusinessObjects.BO BO {
            get;
            set;
        }
        private XPClassInfo info {
            get;
            set;
        }
        #endregion


        public PropertyAttributeBuilder(QuabeRa.Builder.Core.BusinessObjects.BO businessObject, ITypesInfo typeInfo) {
            this.BO = businessObject;
            this.types = typeInfo;
        }

        /// <summary>
        /// Member names are the configured names with every space removed, so "Due Date" is looked
        /// up as "DueDate". Such a member must already exist, because property is used right after
        /// the lookup.
        /// </summary>
        public void CreateProperty(Type type) {
            IMemberInfo property;
            foreach(QuabeRa.Builder.Core.BusinessObjects.BOProperty i in BO.BOProperties) {
                property = types.FindTypeInfo(type).FindMember(i.PropertyName.Replace(" ", ""));

                // If more than one BOProperty has DefaultProperty set, each adds its own
                // DefaultPropertyAttribute to the type.
                if (i.DefaultProperty) types.FindTypeInfo(type).AddAttribute(new DefaultPropertyAttribute(i.PropertyName.Replace(" ", "")));

                // String members edited with TextEdit get a 200-character column; a string member
                // with any other editor gets an unlimited-size column.
                if (property.MemberType == typeof(string)) {
                    if (i.PropertyEditor == Factory.PropertyEditorFactory.Editors.TextEdit) {
                        property.AddAttribute(new SizeAttribute(200));
                    } else {
                        property.AddAttribute(new SizeAttribute((SizeAttribute.Unlimited)));
                    }
                }

                // Image and Color members need converters before XPO can store them; the Color
                // converter comes from this project's ValueConverter namespace.
                if (property.MemberType == typeof(System.Drawing.Image)) {
                    property.AddAttribute(new ValueConverterAttribute(typeof(ImageValueConverter)));
                }

                if (property.MemberType == typeof(System.Drawing.Color)) {
                    property.AddAttribute(new ValueConverterAttribute(typeof(ValueConverter.ColorValueConverter)));
                }

                // Caption and description attributes are added only when the text is non-empty.
                if ((i.PropertyCaption != null) && (!string.IsNullOrEmpty(i.PropertyCaption))) property.AddAttribute(new CustomAttribute("Caption", i.PropertyCaption));
                if ((i.PropertyDescription != null) && (!string.IsNullOrEmpty(i.PropertyDescription))) property.AddAttribute(new DescriptionAttribute(i.PropertyDescription));

                // Every property gets an editor type, given as a string that PropertyEditorFactory
                // returns for the chosen editor.
                property.AddAttribute(new CustomAttribute("PropertyEditorType", Factory.PropertyEditorFactory.GetPropertyEditorValue(i.PropertyEditor)));

                // These flags can only hide a member; a true flag adds no attribute.
                if (!i.VisibleInList) property.AddAttribute(new VisibleInListViewAttribute(false));
                if (!i.VisibleInListLookup) property.AddAttribute(new VisibleInLookupListViewAttribute(false));
                if (!i.VisibleInDetail) property.AddAttribute(new VisibleInDetailViewAttribute(false));

                // Delete-type rules are checked on deletion, and every other RuleType falls to the
                // else branch and is checked on save. Range checks are added only for int members
                // and string comparisons only for string members; other pairings add nothing. Each
                // rule id is the rule's Oid text plus a suffix such as " Range", so ids differ
                // between rules and between check kinds.
                foreach (QuabeRa.Builder.Core.BusinessObjects.PropertyRule r in i.Rules) {
                    if (r.RuleType == QuabeRa.Builder.Core.BusinessObjects.PropertyRule.RuleContextType.Delete) {
                        if (r.Required) property.AddAttribute(new RuleRequiredFieldAttribute(r.Oid.ToString() + " Required", DefaultContexts.Delete, string.Format("{0} is required before deletion.", i.PropertyCaption)));
                        if (r.RuleRange && (property.MemberType == typeof(int))) property.AddAttribute(new RuleRangeAttribute(r.Oid.ToString() + " Range", DefaultContexts.Delete, r.RuleRangeMinimum, r.RuleRangeMaximum));
                        if (r.RuleStringComparison && (property.MemberType == typeof(string))) property.AddAttribute(new RuleStringComparisonAttribute(r.Oid.ToString() + " String Compare", DefaultContexts.Delete, r.StringComparison, r.StringComparisonText));
                        if (r.RuleUnique) property.AddAttribute(new RuleUniqueValueAttribute(r.Oid.ToString() + " Unique", DefaultContexts.Delete,
                            string.Format("{0} already exists!", i.PropertyCaption)));
                    } else {
                        if (r.Required) property.AddAttribute(new RuleRequiredFieldAttribute(r.Oid.ToString() + " Required", DefaultContexts.Save, string.Format("{0} is required before saving.", i.PropertyCaption)));
                        if (r.RuleRange && (property.MemberType == typeof(int))) property.AddAttribute(new RuleRangeAttribute(r.Oid.ToString() + " Range", DefaultContexts.Save, r.RuleRangeMinimum, r.RuleRangeMaximum));
                        if (r.RuleStringComparison && (property.MemberType == typeof(string))) property.AddAttribute(new RuleStringComparisonAttribute(r.Oid.ToString() + " String Compare", DefaultContexts.Save, r.StringComparison, r.StringComparisonText));
                        if (r.RuleUnique) property.AddAttribute(new RuleUniqueValueAttribute(r.Oid.ToString() + " Unique", DefaultContexts.Save,
                            string.Format("{0} already exists!", i.PropertyCaption)));
                    }
                }

            }

            IMemberInfo calcmember;
            // Calculations get only a caption, a description and an editor that CalculationFactory
            // picks from PropertyType, with the same space-stripped name lookup; they get no size,
            // converter, visibility or rule attributes.
            foreach (QuabeRa.Builder.Core.BusinessObjects.Calculation c in BO.Calculations) {
                calcmember = types.FindTypeInfo(type).FindMember(c.CalcName.Replace(" ",""));

                if ((c.CaptionName != null) && (!string.IsNullOrEmpty(c.CaptionName)))
                    calcmember.AddAttribute(new CustomAttribute("Caption", c.CaptionName));
                if ((c.Description != null) && (!string.IsNullOrEmpty(c.Description)))
                    calcmember.AddAttribute(new DescriptionAttribute(c.Description));

                calcmember.AddAttribute(new CustomAttribute("PropertyEditorType", Factory.CalculationFactory.GetCalculationEditor(c.PropertyType)));
            }
        }
    }
}
