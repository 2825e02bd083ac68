/*
 * Generates the code for one non-persistent property of a REST form, together with the attribute
 * lines that set its caption and JSON serialization. The constructor fixes the attribute list
 * once, from the property's state at that moment. GetPropertyCode then joins the list, works out
 * the property's type text and passes both, with the editor type from the registered
 * IPropertyEditorFactory, to the property statement template.
 */
using System.Collections.Generic;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.CodeParser.Statements;
using QuabeRa.CodeParser.Interfaces;
using System;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.CodeParser.Builder
{
    public class RestFormPropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private RestFormPropertyObject property;
        /// <summary>
        /// Filled only by the constructor; each entry becomes one line of the attribute block, in
        /// the order added.
        /// </summary>
        List<string> attributes = new List<string>();

        public RestFormPropertyBuilder(RestFormPropertyObject formProperty)
        {
            property = formProperty;
            AddAttributes();
        }

        public string GetPropertyCode()
        {
            var type = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(property);
            var property_type = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();

            string attributecode = "";
            foreach (var item in attributes)
            {
                attributecode += space + item;
            }

            // Full type names are compared, so any editor type other than string is made nullable,
            // e.g. System.Int32 becomes "System.Int32?", while System.String stays as is.
            string property_type_string = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>().EditorType.ToString();
            if(property_type_string != typeof(string).ToString())
            {
                property_type_string += "?";
            }

            return PropertyStatements.GetNonPersistentPropertyCode(
            GetConcatName(property.PropertyName),
            property_type_string,
            type,
            attributecode);
        }


        private void AddAttributes()
        {
            // Order: caption attributes, then the key marker, then JSON name or ignore, then at
            // most one conversion attribute.
            attributes.Add(AttributeStatements.CaptionAttribute(property.PropertyCaption));
            attributes.Add(AttributeStatements.DataSourceCaptionAttribute(property.PropertyCaption));

            PropertyTypeAttribute property_type = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();
            if (property.IsKey)
            {
                attributes.Add(SerializationStatements.GetIsKeyAttribute());
            }
            // A property without a JSON name is still generated but marked to be left out of JSON.
            if (!string.IsNullOrEmpty(property.JsonName))
            {
                attributes.Add(SerializationStatements.GetJsonPropertyNameAttribute(property.JsonName));
            }
            else
            {
                attributes.Add(SerializationStatements.GetJsonIgnoreAttribute());
            }

            if (property_type.EditorType == typeof(DateTime))
            {
                // Converter names are matched by case-sensitive substring: one containing
                // "ISO8601" or "RFC3339" picks that fixed format, any other is passed through as a
                // custom format, and an empty one falls back to the default date conversion.
                if (!string.IsNullOrEmpty(property.JsonConverterName))
                {
                    if (property.JsonConverterName.Contains("ISO8601"))
                    {
                        attributes.Add(SerializationStatements.GetJsonISO8601DateConversionAttribute());
                    }
                    else if(property.JsonConverterName.Contains("RFC3339"))
                    {
                        attributes.Add(SerializationStatements.GetJsonRFC3339DateConversionAttribute());
                    }
                    else
                    {
                        attributes.Add(SerializationStatements.GetJsonDateConversionAttribute(property.JsonConverterName));
                    }
                }
                else
                {
                    attributes.Add(SerializationStatements.GetJsonDateConversionAttribute());
                }
            }
            else if (property_type.EditorType == typeof(int))
            {
                attributes.Add(SerializationStatements.GetJsonIntConversionAttribute());
            }
            else if (property_type.EditorType == typeof(decimal))
            {
                attributes.Add(SerializationStatements.GetJsonDecimalConversionAttribute());
            }
            else if (property_type.EditorType == typeof(bool) && !string.IsNullOrEmpty(property.JsonConverterName))
            {
                if (property.JsonConverterName.Contains("int"))
                {
                    attributes.Add(SerializationStatements.GetJsonIntToBoolConversionAttribute());
                }
                else
                {
                    attributes.Add(SerializationStatements.GetJsonBoolConversionAttribute());
                }
            }
        }

        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }
}
