/*
 * Generates the code for one non-persistent property that maps a website database column, with
 * attributes chosen from the column's database type. As in the REST builder, the constructor
 * builds the attribute list once and GetPropertyCode joins it, makes non-string editor types
 * nullable and passes everything to the property statement template. Unlike it, the conversion is
 * picked from DBType rather than from the editor type, and the JSON name always comes from the
 * column name.
 */
using System.Collections.Generic;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.CodeParser.Statements;
using QuabeRa.CodeParser.Interfaces;
using System;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.CodeParser.Builder
{
    public class WebsiteDatabasePropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private WebDataPropertyObject property;
        /// <summary>
        /// Built once in the constructor, so later changes to the property do not alter the
        /// attributes.
        /// </summary>
        List<string> attributes = new List<string>();

        public WebsiteDatabasePropertyBuilder(WebDataPropertyObject restProperty)
        {
            property = restProperty;
            AddAttributes();
        }

        public string GetPropertyCode()
        {
            var type = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(property);
            var property_type = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();
            // Compared by full type name below, so e.g. System.Decimal becomes "System.Decimal?"
            // and only System.String stays non-nullable.
            string property_type_string = property_type.EditorType.ToString();
            string property_name = GetConcatName(property.PropertyName);

            string attributecode = "";
            foreach (var item in attributes)
            {
                attributecode += space + item;
            }

            if (property_type_string != typeof(string).ToString())
            {
                property_type_string += "?";
            }

            return PropertyStatements.GetNonPersistentPropertyCode(
            property_name,
            property_type_string,
            type,
            attributecode);
        }

        private void AddAttributes()
        {
            attributes.Add(AttributeStatements.CaptionAttribute(property.PropertyCaption));
            attributes.Add(AttributeStatements.DataSourceCaptionAttribute(property.PropertyCaption));

            if (property.IsKey)
            {
                attributes.Add(SerializationStatements.GetIsKeyAttribute());
            }

            // The branches are exclusive, so at most one conversion or size attribute is added,
            // and a type matching none of them adds nothing here.
            if (property.DBType == typeof(DateTime))
            {
                if (!string.IsNullOrEmpty(property.JsonConverterName))
                {
                    // Case-sensitive substring checks: "ISO8601" and "RFC3339" select fixed
                    // formats; any other non-empty name, with or without "Custom", is passed
                    // through as the date format.
                    if (property.JsonConverterName.Contains("ISO8601"))
                    {
                        attributes.Add(SerializationStatements.GetJsonISO8601DateConversionAttribute());
                    }
                    else if (property.JsonConverterName.Contains("RFC3339"))
                    {
                        attributes.Add(SerializationStatements.GetJsonRFC3339DateConversionAttribute());
                    } else if (property.JsonConverterName.Contains("Custom"))
                    {
                        attributes.Add(SerializationStatements.GetJsonDateConversionAttribute(property.JsonConverterName));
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
            else if (property.DBType == typeof(int))
            {
                attributes.Add(SerializationStatements.GetJsonIntConversionAttribute());
            }
            else if (property.DBType == typeof(float) || property.DBType == typeof(decimal))
            {
                attributes.Add(SerializationStatements.GetJsonDecimalConversionAttribute());
            }
            else if (property.DBType == typeof(byte))
            {
                attributes.Add(SerializationStatements.GetJsonIntToBoolConversionAttribute());
            }
            else if (property.DBType == typeof(bool))
            {
                attributes.Add(SerializationStatements.GetJsonBoolConversionAttribute());
            }
            else if(!string.IsNullOrEmpty(property.Size))
            {
                try
                {
                    int result;
                    if (int.TryParse(property.Size, out result))
                    {
                        attributes.Add(AttributeStatements.GetStringSizeAttribute(property.Size));
                    }
                    else
                    {
                        attributes.Add(AttributeStatements.GetStringSizeUnlimitedAttribute());
                    }
                }catch(Exception)
                {
                    attributes.Add(AttributeStatements.GetStringSizeUnlimitedAttribute());
                }
            }
            else if(property.PropertyEditor == PropertyEditorType.MemoEditor)
            {
                attributes.Add(AttributeStatements.GetStringSizeUnlimitedAttribute());
            }

            // Added last for every column, whatever branch ran above.
            attributes.Add(SerializationStatements.GetJsonPropertyNameAttribute(property.ColumnName));
        }

        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }
}
