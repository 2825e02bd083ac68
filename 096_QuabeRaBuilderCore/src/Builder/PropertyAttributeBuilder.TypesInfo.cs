/*
 * Adds XAF and XPO metadata attributes to the members of an already built type, driven by the
 * settings held in BO. CreateProperty looks up each configured property and calculation on that
 * type through ITypesInfo, using the configured name with its spaces removed as the member name.
 * It then attaches size, value converter, caption, description, editor, visibility and validation
 * attributes to the member. The constructor only stores BO and the types info, so the type must
 * already be registered there before CreateProperty runs. Attributes are only ever added, so
 * running CreateProperty twice on one type adds each attribute again.
 */
using System;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;
using QuabeRa.Builder.Core.ValueConverter;


namespace QuabeRa.Builder.Core.Builder {
	public class PropertyAttributeBuilder {
		public BO BO { get; set; }
		private XPClassInfo info { get; set; }
		private ITypesInfo types;

		public PropertyAttributeBuilder(BO businessObject, ITypesInfo typeInfo) {
			this.BO = businessObject;
			this.types = typeInfo;
		}

		/// <summary>
		/// Expects the type to have a member for every entry in BO.BOProperties and
		/// BO.Calculations, named as the configured name with all spaces stripped, so "Unit Price"
		/// maps to UnitPrice.
		/// </summary>
		public void CreateProperty(Type type) {
			#region Property
			foreach (BOProperty boProperty in BO.BOProperties) {
				IMemberInfo p = types.FindTypeInfo(type).FindMember(boProperty.PropertyName.Replace(" ", ""));

				// Each flagged property adds its own DefaultPropertyAttribute to the type, so
				// flagging several properties puts several on the type.
				if (boProperty.DefaultProperty) {
					types.FindTypeInfo(type).AddAttribute(new System.ComponentModel.DefaultPropertyAttribute(boProperty.PropertyName.Replace(" ", "")));
				}

				#region Attributes
				// A string with the TextEdit editor is capped at 200 characters. Every other
				// editor gets unlimited size, so longer memo-style text is not cut to a fixed
				// column width.
				if (p.MemberType == typeof(string)) {
					if (boProperty.PropertyEditor == PropertyEditorFactory.Editors.TextEdit) {
						p.AddAttribute(new SizeAttribute(200));
					} else {
						p.AddAttribute(new SizeAttribute(SizeAttribute.Unlimited));
					}
				}

				// Image and Color values go through value converters so XPO can persist them as a
				// storable type instead of the raw object.
				if (p.MemberType == typeof(System.Drawing.Image)) {
					p.AddAttribute(new ValueConverterAttribute(typeof(DevExpress.Xpo.Metadata.ImageValueConverter)));
				}

				if (p.MemberType == typeof(System.Drawing.Color)) {
					p.AddAttribute(new ValueConverterAttribute(typeof(QuabeRa.Builder.Core.ValueConverter.ColorValueConverter)));
				}

				// Caption and description are added only when non-empty, which leaves the
				// framework's default caption in place otherwise.
				if ((boProperty.PropertyCaption != null) && (!String.IsNullOrEmpty(boProperty.PropertyCaption))) {
					p.AddAttribute(new CustomAttribute("Caption", boProperty.PropertyCaption));
				}
				if ((boProperty.PropertyDescription!= null) && (!String.IsNullOrEmpty(boProperty.PropertyDescription))) {
					p.AddAttribute(new System.ComponentModel.DescriptionAttribute(boProperty.PropertyDescription));
				}

				// Property Editors
				p.AddAttribute(new CustomAttribute("PropertyEditorType", PropertyEditorFactory.GetPropertyEditorValue(boProperty.PropertyEditor)));
				// Each visibility attribute is added only when its flag is false, so a visible
				// property carries no attribute and keeps the default behaviour.
				if (!boProperty.VisibleInList) {
					p.AddAttribute(new DevExpress.Persistent.Base.VisibleInListViewAttribute(false));
				}
				if (!boProperty.VisibleInListLookup) {
					p.AddAttribute(new DevExpress.Persistent.Base.VisibleInLookupListViewAttribute(false));
				}
				if (!boProperty.VisibleInDetail) {
					p.AddAttribute(new DevExpress.Persistent.Base.VisibleInDetailViewAttribute(false));
				}
				
				#region Rules
				// A rule of type Delete is registered in the Delete context, and every other rule
				// type falls to Save. Rule ids join the rule Oid to a suffix, so Oid 5 yields "5
				// Required" and "5 Range", keeping them distinct. The range rule is applied only
				// to int members and the string comparison only to string members; for other
				// member types these flags are ignored.
				foreach (PropertyRule rule in boProperty.Rules) {
					// Delete Context
					if (rule.RuleType == PropertyRule.RuleContextType.Delete) {
						if (rule.Required) {
							p.AddAttribute(new DevExpress.Persistent.Validation.RuleRequiredFieldAttribute(rule.Oid + " Required", DevExpress.Persistent.Validation.DefaultContexts.Delete, 
								String.Format("{0} is required before deletion.", boProperty.PropertyCaption)));
						}

						if (rule.RuleRange && p.MemberType == typeof(int)) {
							p.AddAttribute(new DevExpress.Persistent.Validation.RuleRangeAttribute(rule.Oid + " Range", DevExpress.Persistent.Validation.DefaultContexts.Delete, rule.RuleRangeMinimum, 
								rule.RuleRangeMaximum));
						}

						if (rule.RuleStringComparison && p.MemberType == typeof(string)) {
							p.AddAttribute(new DevExpress.Persistent.Validation.RuleStringComparisonAttribute(rule.Oid + " String Compare", 
								DevExpress.Persistent.Validation.DefaultContexts.Delete, rule.StringComparison, rule.StringComparisonText));
						}

						if (rule.RuleUnique) {
							p.AddAttribute(
								new DevExpress.Persistent.Validation.RuleUniqueValueAttribute(rule.Oid + " Unique",
									DevExpress.Persistent.Validation.DefaultContexts.Delete, String.Format("{0} already exists!", boProperty.PropertyCaption)));
						}
					}
						// Save Context
					else {
						if (rule.Required) {
							p.AddAttribute(new DevExpress.Persistent.Validation.RuleRequiredFieldAttribute(rule.Oid + " Required", DevExpress.Persistent.Validation.DefaultContexts.Save, 
								String.Format("{0} is required before saving.", boProperty.PropertyCaption)));
						}

						if (rule.RuleRange && p.MemberType == typeof(int)) {
							p.AddAttribute(new DevExpress.Persistent.Validation.RuleRangeAttribute(rule.Oid + " Range", DevExpress.Persistent.Validation.DefaultContexts.Save, rule.RuleRangeMinimum, 
								rule.RuleRangeMaximum));
						}

						if (rule.RuleStringComparison && p.MemberType == typeof(string)) {
							p.AddAttribute(new DevExpress.Persistent.Validation.RuleStringComparisonAttribute(rule.Oid + " String Compare", 
								DevExpress.Persistent.Validation.DefaultContexts.Save, rule.StringComparison, rule.StringComparisonText));
						}

						if (rule.RuleUnique) {
							p.AddAttribute(
								new DevExpress.Persistent.Validation.RuleUniqueValueAttribute(rule.Oid + " Unique",
									DevExpress.Persistent.Validation.DefaultContexts.Save, String.Format("{0} already exists!", boProperty.PropertyCaption)));
						}
					}
				}
				#endregion

				#endregion
			}
			#endregion

			#region Calculations
			// Calculations are found by CalcName with spaces removed, while their caption comes
			// from CaptionName, so the two names can differ.
			foreach (Calculation calculation in BO.Calculations) {
				IMemberInfo c = types.FindTypeInfo(type).FindMember(calculation.CalcName.Replace(" ", ""));

				#region Attributes
				if ((calculation.CaptionName != null) && (!String.IsNullOrEmpty(calculation.CaptionName))) {
					c.AddAttribute(new CustomAttribute("Caption", calculation.CaptionName));
				}
				if ((calculation.Description != null) && (!String.IsNullOrEmpty(calculation.Description))) {
					c.AddAttribute(new System.ComponentModel.DescriptionAttribute(calculation.Description));
				}

				// Numeric and Text both map to TextCalcPropertyEditor. A FieldTypes value with no
				// case here adds no editor attribute, which leaves the default editor in place.
				switch (calculation.PropertyType) {
					case Calculation.FieldTypes.Currency:
						c.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.CurrencyCalcPropertyEditor"));
						break;
					case Calculation.FieldTypes.Decimal:
						c.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.DecimalCalcPropertyEditor"));
						break;
					case Calculation.FieldTypes.Numeric:
						c.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.TextCalcPropertyEditor"));
						break;
					case Calculation.FieldTypes.Percentage:
						c.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.PercentageCalcPropertyEditor"));
						break;
					case Calculation.FieldTypes.Text:
						c.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.TextCalcPropertyEditor"));
						break;
				}
				#endregion
			}
			#endregion
		}
	}
}
