/*
 * Produces the non-persistent property code for one REST form property. The constructor runs
 * AddAttributes once, collecting key, JSON-name and converter attribute lines from the editor's
 * PropertyTypeAttribute and the property's settings. GetPropertyCode joins those lines and passes
 * them, with the name and types, to the property generator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.CodeParser;

namespace QuabeRa.Core.Builder
{
    public class RestFormPropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private RestFormPropertyObject property;
        private List<string> attributes = new List<string>();

        #region Constructor
        public RestFormPropertyBuilder(RestFormPropertyObject formProperty)
        {
            this.property = formProperty;
            // Attributes are built only once here, so later changes to the key, JSON name or
            // converter name are not reflected in the attribute lines.
            this.AddAttributes();
        }
        #endregion

        #region IPropertyBuilder Implementation
        public string GetPropertyCode()
        {
            string baseDataType = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(property);
            var attrib = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();
            string initName = (property.PropertyEditor == PropertyEditorType.CalculationEditor ? property.PropertyType.GetAttribute<PropertyTypeAttribute>().EditorType.Name : property.PropertyEditor.GetAttribute<PropertyTypeAttribute>().EditorType.ToString());
            string attribStr = "";
            foreach (string attribute in attributes)
            {
                attribStr += space + attribute;
            }
            // Any type other than string is made nullable by appending "?"; both full and short
            // names are checked because calculation properties use the short one, e.g.
            // "System.Int32" becomes "System.Int32?" and "Decimal" becomes "Decimal?".
            initName = (initName != typeof(string).ToString() && initName != typeof(string).Name ? initName + "?" : initName);
            return QuabeRa.CodeParser.PropertyStatements.GetNonPersistentPropertyCode(GetConcatName(property.PropertyName), initName, baseDataType, attribStr);
        }
        #endregion

        #region Private Methods
        private void AddAttributes()
        {
            var attrib = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();
            if (property.IsKey)
            {
                // The key and JSON-name attributes come first, ahead of any converter attribute.
                this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetIsKeyAttribute());
            }

            if (!String.IsNullOrEmpty(this.property.JsonName))
            {
                this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonPropertyNameAttribute(property.JsonName));
            }

            // Converter attributes are chosen by the editor's type; only DateTime and bool consult
            // JsonConverterName, and types other than DateTime, int, decimal and bool get no
            // converter.
            if (attrib.EditorType == typeof(DateTime))
            {
                if (!String.IsNullOrEmpty(property.JsonConverterName))
                {
                    // The converter name is matched by case-sensitive substring, with ISO8601
                    // checked before RFC3339; any other non-empty name is passed through as given,
                    // and an empty one selects the default date conversion.
                    if (property.JsonConverterName.Contains("ISO8601"))
                    {
                        this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonISO8601DateConversionAttribute());
                    }
                    else if (this.property.JsonConverterName.Contains("RFC3339"))
                    {
                        this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonRFC3339DateConversionAttribute());
                    }
                    else
                    {
                        this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonDateConversionAttribute(property.JsonConverterName));
                    }
                }
                else
                {
                    this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonDateConversionAttribute());
                }

            }
            else if (attrib.EditorType == typeof(int))
            {
                this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonIntConversionAttribute());
            }
            else if (attrib.EditorType == typeof(decimal))
            {
                this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonDecimalConversionAttribute());
            }
            else if (attrib.EditorType == typeof(bool))
            {
                if (!String.IsNullOrEmpty(property.JsonConverterName))
                {
                    // A bool gets a converter only when a converter name is set: names containing
                    // "int" get the int-to-bool converter, and others get the plain bool one.
                    if (property.JsonConverterName.Contains("int"))
                    {
                        this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonIntToBoolConversionAttribute());
                    }
                    else
                    {
                        this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonBoolConversionAttribute());
                    }
                }
            }
        }


        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
        #endregion
    }
}
