namespace QuabeRa.Builder.Core.Builder
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Persistent.Validation;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using QuabeRa.Builder.Core.BusinessObjects;
    using QuabeRa.Builder.Core.Factory;
    using QuabeRa.Builder.Core.ValueConverter;
    using QuabeRa.Utils.Converters;

    /// <summary>
    /// Creates attributes for Properties that need code attributes added
    /// </summary>
    public class PropertyAttributeBuilder
    {
        /// <summary>
        /// Gets or sets the currently executing Business Object
        /// </summary>
        public BO BO { get; set; }

        /// <summary>
        /// Gets or sets the Class Info for the Business Object
        /// </summary>
        XPClassInfo info { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyAttributeBuilder"/> class.
        /// </summary>
        /// <param name="businessObject">The business object.</param>
        /// <param name="classInfo">The class info.</param>
        public PropertyAttributeBuilder(BO businessObject, XPClassInfo classInfo)
        {
            // The class info has to describe the type generated for this business object, because
            // members are looked up by the property names with spaces removed.
            BO = businessObject;
            info = classInfo;
        }

        /// <summary>
        /// Creates the Property Attribute
        /// </summary>
        /// <param name="type">Business Object Type</param>
        public void CreateProperty(Type type)
        {
            // Create Attribute for all Properties in the Business Object
            foreach (BOProperty property in BO.BOProperties)
            {
                // Get the member information about the current Property
                XPMemberInfo member = info.GetMember(property.PropertyName.Replace(" ", ""));

                // Set the size of string members
                if (member.MemberType == typeof(string))
                {
                    // The text editor gets a 200-character column. Every other editor on a string
                    // gets -1, which XPO reads as unlimited size, so memo text is not cut off.
                    if (property.PropertyEditor == Factory.PropertyEditorFactory.Editors.TextEdit)
                    {
                        // Add size attribute for text
                        member.AddAttribute(new SizeAttribute(200));
                    }
                    else
                    {
                        // Add size attribute for memo
                        member.AddAttribute(new SizeAttribute(-1));
                    }
                }

                // Check to see if the data member is an image
                if (member.MemberType == typeof(Image))
                {
                    // Add the image converter
                    member.AddAttribute(new ValueConverterAttribute(typeof(ImageValueConverter)));
                }

                // Check to see if the data member is a color value
                if (member.MemberType == typeof(Color))
                {
                    // Like images, colour members are stored through a value converter rather than
                    // as the Color structure itself.
                    member.AddAttribute(new ValueConverterAttribute(typeof(ColorValueConverter)));
                }

                // Add Caption to Business Object
                if (property.PropertyCaption != null && !string.IsNullOrEmpty(property.PropertyCaption))
                    member.AddAttribute(new CustomAttribute("Caption", property.PropertyCaption));

                // Add Property Description
                if (property.PropertyDescription != null && !string.IsNullOrEmpty(property.PropertyDescription))
                    member.AddAttribute(new DescriptionAttribute(property.PropertyDescription));

                // Add the PropertyEditorType Attribute
                member.AddAttribute(new CustomAttribute("PropertyEditorType", Factory.PropertyEditorFactory.GetPropertyEditorValue(property.PropertyEditor)));

                // Hiding uses two attributes: Browsable(false) for runtime property grids and
                // MemberDesignTimeVisibility(false) for XPO design time. Both are applied only
                // when ShowInList is false.
                if (property.ShowInList == false)
                {
                    // Make the Property Invisible
                    member.AddAttribute(new BrowsableAttribute(false));
                    member.AddAttribute(new DevExpress.Xpo.MemberDesignTimeVisibilityAttribute(false));
                }

                // Add Rules to the Property
                foreach (PropertyRule rule in property.Rules)
                {
                    // Delete-type rules are checked when an object is deleted. Every other rule
                    // type falls to the Save branch. Rule IDs are the rule Oid plus a suffix, so
                    // each rule gets its own ID. A range on a non-int member, or a string
                    // comparison on a non-string member, adds nothing.
                    if (rule.RuleType == PropertyRule.RuleContextType.Delete)
                    {
                        // Required on Delete
                        if (rule.Required)
                            member.AddAttribute(new RuleRequiredFieldAttribute(rule.Oid + " Required", DefaultContexts.Delete, string.Format("{0} is required before deletion.", property.PropertyCaption)));

                        // Range Rule (only for integers)
                        if (rule.RuleRange && member.MemberType == typeof(int))
                            member.AddAttribute(new RuleRangeAttribute(rule.Oid + " Range", DefaultContexts.Delete, rule.RuleRangeMinimum, rule.RuleRangeMaximum));

                        // String Comparison (only for strings)
                        if (rule.RuleStringComparison && member.MemberType == typeof(string))
                            member.AddAttribute(new RuleStringComparisonAttribute(rule.Oid + " String Compare", DefaultContexts.Delete, rule.StringComparison, rule.StringComparisonText));

                        // Unique
                        if (rule.RuleUnique)
                            member.AddAttribute(new RuleUniqueValueAttribute(rule.Oid + " Unique", DefaultContexts.Delete, string.Format("{0} already exists!", property.PropertyCaption)));

                    }
                    else
                    {
                        // Required on Save
                        if (rule.Required)
                            member.AddAttribute(new RuleRequiredFieldAttribute(rule.Oid + " Required", DefaultContexts.Save, string.Format("{0} is required before saving.", property.PropertyCaption)));

                        // Range Rule (only for integers)
                        if (rule.RuleRange && member.MemberType == typeof(int))
                            member.AddAttribute(new RuleRangeAttribute(rule.Oid + " Range", DefaultContexts.Save, rule.RuleRangeMinimum, rule.RuleRangeMaximum));

                        // String Comparison (only for strings)
                        if (rule.RuleStringComparison && member.MemberType == typeof(string))
                            member.AddAttribute(new RuleStringComparisonAttribute(rule.Oid + " String Compare", DefaultContexts.Save, rule.StringComparison, rule.StringComparisonText));

                        // Unique
                        if (rule.RuleUnique)
                            member.AddAttribute(new RuleUniqueValueAttribute(rule.Oid + " Unique", DefaultContexts.Save, string.Format("{0} already exists!", property.PropertyCaption)));

                    }
                }

            }

            // Create Attributes for all Calculations
            foreach (Calculation calculation in BO.Calculations)
            {
                // A calculation's member name is its caption with spaces removed, so "Total Price"
                // maps to member "TotalPrice". Renaming the caption changes which member is found.
                if (calculation.CaptionName == null)
                    continue;

                XPMemberInfo member = info.GetMember(calculation.CaptionName.Replace(" ", ""));

                // Add Caption to Business Object
                if (calculation.CaptionName != null && !string.IsNullOrEmpty(calculation.CaptionName))
                    member.AddAttribute(new CustomAttribute("Caption", calculation.CaptionName));

                // Add Calculation Description
                if (calculation.Description != null && !string.IsNullOrEmpty(calculation.Description))
                    member.AddAttribute(new DescriptionAttribute(calculation.Description));

                // Calculated Fields are Textboxes, unless they are Numeric Controls
                // http://www.devexpress.com/Support/Center/p/Q311939.aspx
                switch (calculation.PropertyType)
                {
                    // These editor types are plain full type-name strings that the compiler does
                    // not check, so renaming an editor class or its namespace must be matched
                    // here. A field type not listed below gets no PropertyEditorType attribute.
                    case Calculation.FieldTypes.Currency:
                        member.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.CalculationCurrencyEditor"));
                        break;
                    case Calculation.FieldTypes.Decimal:
                        member.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.CalculationDecimalEditor"));
                        break;
                    case Calculation.FieldTypes.Numeric:
                        member.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.CalculationNumericEditor"));
                        break;
                    case Calculation.FieldTypes.Percentage:
                        member.AddAttribute(new CustomAttribute("PropertyEditorType", "QuabeRa.Builder.Core.PropertyEditor.CalculationPercentageEditor"));
                        break;
                    case Calculation.FieldTypes.Text:
                        member.AddAttribute(new CustomAttribute("PropertyEditorType", "DevExpress.ExpressApp.Win.Editors.StringPropertyEditor"));
                        break;
                }
            }
        }
    }
}
