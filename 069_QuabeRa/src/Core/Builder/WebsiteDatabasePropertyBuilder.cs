/*
 * Produces non-persistent property code for one column of a website database form. The constructor
 * runs AddAttributes once to gather key, JSON and size attribute lines, chosen mostly by the
 * column's DBType. GetPropertyCode joins those lines and passes them, with the name and editor
 * type, to the property generator.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;
using QuabeRa.CodeParser;

namespace QuabeRa.Core.Builder
{
    public class WebsiteDatabasePropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private ApiPropertyObject property;
        private List<string> attributes = new List<string>();

        #region Constructor
        public WebsiteDatabasePropertyBuilder(ApiPropertyObject restProperty)
        {
            this.property = restProperty;
            this.AddAttributes();
        }
        #endregion

        #region IPropertyBuilder Implementation
        public string GetPropertyCode()
        {
            string baseDataType = TypeRepository.GetItem<IPropertyEditorFactory>().GetEditorType(this.property);
            // Unlike the REST builder, initName always comes from the editor type's full name,
            // even for calculation editors.
            string initName = this.property.PropertyEditor.GetAttribute<PropertyTypeAttribute>().EditorType.ToString();
            string name = GetConcatName(this.property.PropertyName);
            string attribStr = "";
            foreach (string attribute in attributes)
            {
                attribStr += space + attribute;
            }
            // Only the full string name is checked, so every other type gets "?", e.g.
            // "System.Decimal" becomes "System.Decimal?".
            initName = (initName != typeof(string).ToString() ? initName + "?" : initName);
            return QuabeRa.CodeParser.PropertyStatements.GetNonPersistentPropertyCode(name, initName, baseDataType, attribStr);
        }
        #endregion

        #region Private Methods

        private void AddAttributes()
        {
            if (this.property.IsKey)
            {
                this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetIsKeyAttribute());
            }

            // Calculation properties only get a JSON-ignore line here and skip all the type-based
            // attributes below.
            if (this.property.PropertyEditor == PropertyEditorType.CalculationEditor)
            {
                this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonIgnoreAttribute());
            }
            else
            {
                // A DateTime column adds no attribute here; branch order matters because the size
                // checks below are reached only for types not matched above.
                if (this.property.DBType == typeof(DateTime))
                {
                }
                else if (this.property.DBType == typeof(int))
                {
                    this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonIntConversionAttribute());
                }
                else if (this.property.DBType == typeof(decimal) || this.property.DBType == typeof(float))
                {
                    this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonDecimalConversionAttribute());
                }
                else if (this.property.DBType == typeof(byte))
                {
                    this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonIntToBoolConversionAttribute());
                }
                else if (this.property.DBType == typeof(bool))
                {
                    this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonBoolConversionAttribute());
                }
                else if (!String.IsNullOrEmpty(this.property.Size))
                {
                    try
                    {
                        int value = 0;
                        if (Int32.TryParse(this.property.Size, out value))
                        {
                            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetStringSizeAttribute(this.property.Size));
                        }
                        else
                        {
                            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetStringSizeUnlimitedAttribute());
                        }
                    }
                    catch (Exception)
                    {
                        this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetStringSizeUnlimitedAttribute());
                    }
                }
                else if (this.property.PropertyEditor == PropertyEditorType.MemoEditor)
                {
                    this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetStringSizeUnlimitedAttribute());
                }
            }

            // The JSON name is always the column name, added last after any key or type attribute.
            this.attributes.Add(QuabeRa.CodeParser.SerializationStatements.GetJsonPropertyNameAttribute(this.property.ColumnName));
        }


        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
        #endregion
    }
}
