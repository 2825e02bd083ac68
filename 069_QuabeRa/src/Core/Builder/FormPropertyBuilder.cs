/*
 * Produces the code for one property of a designed form. GetPropertyCode picks one generator in
 * PropertyStatements by the property's editor. Calculation properties get calc code, and
 * properties named inside another property's calc expression get code that also receives that
 * property's name. The rest split into string, state enum, image and plain cases.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Builder
{
    public class FormPropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private FormPropertyObject property;
        private List<string> attributes = new List<string>();

        #region Constructor
        public FormPropertyBuilder(FormPropertyObject formProperty)
        {
            this.property = formProperty;
        }
        #endregion

        public string GetPropertyCode()
        {
            string baseDataType = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(property);
            var attrib = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();
            // For calculation editors initName comes from the calculation's result type as a short
            // name such as "Decimal"; otherwise it is the editor type's full name, such as
            // "System.String".
            string initName = (property.PropertyEditor == PropertyEditorType.CalculationEditor ? property.PropertyType.GetAttribute<PropertyTypeAttribute>().EditorType.Name : property.PropertyEditor.GetAttribute<PropertyTypeAttribute>().EditorType.ToString());

            String name = GetConcatName(property.PropertyName);
            if (property.PropertyEditor == PropertyEditorType.CalculationEditor)
            {
                // Calculation properties return here, before the dependency scan; the expression
                // is trimmed, and the result is prefixed with a CRLF, which the other branches do
                // not add.
                return space + QuabeRa.CodeParser.PropertyStatements.GetCalcCode(name, initName, this.property.CalcExpression.Trim(), baseDataType);
            }

            // Check to see if property is used in another calc expression
            foreach (FormPropertyObject prop in this.property.Form.Properties)
            {
                // IndexOf is a plain substring test, so the name "Cost" also matches an expression
                // that mentions "TotalCost"; the first matching property in form order wins and
                // the method returns at once.
                if (!String.IsNullOrEmpty(prop.CalcExpression) && prop.CalcExpression.IndexOf(name) >= 0)
                {
                    // String properties pass a size: 200 for the text editor and -1 for other
                    // string editors; non-string properties use the overload without a size.
                    if (attrib.EditorType == typeof(String))
                    {
                        if (this.property.PropertyEditor == PropertyEditorType.TextEditor)
                        {
                            return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyCode(name, initName, baseDataType, prop.PropertyName.Replace(" ", ""), 200);
                        }
                        else
                        {
                            return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyCode(name, initName, baseDataType, prop.PropertyName.Replace(" ", ""), -1);
                        }
                    }
                    else
                    {
                        return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyCode(name, initName, baseDataType, prop.PropertyName.Replace(" ", ""));
                    }
                }
            }

            // Same size rule as above, without a dependent property name.
            if (attrib.EditorType == typeof(String))
            {
                if (this.property.PropertyEditor == PropertyEditorType.TextEditor)
                {
                    return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyCode(name, initName, baseDataType, 200);
                }
                else
                {
                    return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyCode(name, initName, baseDataType, -1);
                }
            }
            else if (this.property.PropertyEditor == PropertyEditorType.StateEditor)
            {
                // State editor items become a map from each item's space-stripped value to its
                // caption; Dictionary.Add throws if two values collapse to the same key, e.g. "In
                // Work" and "InWork".
                var dict = new Dictionary<string, string>();
                foreach (FormPropertyItemObject item in this.property.PropertyItems)
                {
                    dict.Add(GetConcatName(item.ItemValue), item.Caption);
                }

                return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyEnumCode(name, baseDataType, dict);
            }
            else if (this.property.PropertyEditor == PropertyEditorType.ImageEditor || this.property.PropertyEditor == PropertyEditorType.PhotoEditor)
            {
                // Image and photo editors pass the converter type name as text, to be written into
                // the generated code.
                return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyValueConverterCode(name, initName, baseDataType, "DevExpress.Xpo.Metadata.ImageValueConverter");
            }
            else
            {
                return QuabeRa.CodeParser.PropertyStatements.GetXpoPropertyCode(name, initName, baseDataType);
            }
        }

        #region Private Methods
        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
        #endregion
    }
}
