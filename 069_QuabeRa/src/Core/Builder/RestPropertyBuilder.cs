/*
 * Builds the code text for a non-persistent property of one API property. The constructor chooses
 * the attribute lines once, based on the editor type, DBType, Size, ColumnName and IsKey.
 * GetPropertyCode then joins those lines with CRLF and passes them to PropertyStatements, together
 * with the space-free property name, the editor's persistent type and the C# type returned by the
 * editor factory.
 */
#region

using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.CodeParser;
using QuabeRa.Core.Attributes;

#endregion

namespace QuabeRa.Core.Builder
{
    public class RestPropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private ApiPropertyObject property;

        private List<string> attributes = new List<string>();

        public RestPropertyBuilder(ApiPropertyObject restProperty)
        {
            property = restProperty;

            // A calculation-editor property gets only the ignore attribute. The early return skips
            // the conversion, size, property-name and key attributes.
            if (restProperty.PropertyEditor == PropertyEditorType.CalculationEditor)
            {
                attributes.Add(SerializationStatements.GetIgnoreAttribute());
                return;
            }

            // This is a first-match chain, so Single and Decimal share the decimal conversion.
            // Size is only looked at when DBType is none of DateTime, Int32, Single, Decimal or
            // bool, and the memo rule only applies when Size is empty.
            if (property.DBType == typeof(DateTime))
            {
                attributes.Add(SerializationStatements.GetDateConversionAttribute());
            }
            else if (property.DBType == typeof(Int32))
            {
                attributes.Add(SerializationStatements.GetIntConversionAttribute());
            }
            else if (property.DBType == typeof(Single) || property.DBType == typeof(Decimal))
            {
                attributes.Add(SerializationStatements.GetDecimalConversionAttribute());
            }
            else if (property.DBType == typeof(bool))
            {
                attributes.Add(SerializationStatements.GetBoolConversionAttribute());
            }
            else if (!string.IsNullOrEmpty(property.Size))
            {
                try
                {
                    int size = 0;
                    // The original Size string is passed on, not the parsed number. For example,
                    // "50" gives a size attribute built from "50", while "max" fails TryParse and
                    // gives the unlimited size attribute.
                    if (int.TryParse(property.Size, out size))
                    {
                        attributes.Add(AttributeStatements.GetStringSizeAttribute(property.Size));
                    }
                    else
                    {
                        attributes.Add(AttributeStatements.GetStringSizeUnlimitedAttribute());
                    }
                }
                catch (Exception)
                {
                    attributes.Add(AttributeStatements.GetStringSizeUnlimitedAttribute());
                }
            }
            else if (property.PropertyEditor == PropertyEditorType.MemoEditor)
            {
                attributes.Add(AttributeStatements.GetStringSizeUnlimitedAttribute());
            }

            // Every property that is not a calculation gets the name attribute built from
            // ColumnName. It is added after any conversion or size attribute.
            attributes.Add(SerializationStatements.GetPropertyNameAttribute(property.ColumnName));

            if (property.IsKey)
            {
                // The key attribute is added as a literal string and always comes last.
                attributes.Add("[Key(false)]");
            }
        }

        public string GetPropertyCode()
        {
            string cSharpCode = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(property);
            // The persistent type is read from the PropertyTypeAttribute on the PropertyEditor
            // enum value. Each editor value used here needs that attribute.
            string persistentCode = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>().EditorType.ToString();

            string propertyName = GetConcatName(property.PropertyName);

            string attributeList = "";

            // Attributes keep the order in which the constructor added them, and each one is
            // preceded by CRLF.
            foreach (string attribute in attributes)
            {
                attributeList += space + attribute;
            }

            return PropertyStatements.GetNonPersistentPropertyCode(propertyName, persistentCode, cSharpCode, attributeList);
        }

        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }
}
