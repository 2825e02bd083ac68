/*
 * Produces the source for one persistent property of a designed form. The editor factory gives the
 * editor type, and the editor's PropertyTypeAttribute gives the member type. Calculated, state and
 * multi-lookup editors return early with their own statements. Other properties check whether a
 * calculated field depends on them, then choose the statement by member type and editor: string
 * length, file data depending on form type, or plain.
 */
using System.Linq;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.CodeParser.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.CodeParser.Builder
{
    public class FormPropertyBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private FormPropertyObject property;

        public FormPropertyBuilder(FormPropertyObject formProperty)
        {
            property = formProperty;
        }

        public string GetPropertyCode()
        {
            // The editor type string is passed with most statements so the generated property
            // carries its editor.
            var factory = TypeRepository.GetItem<IPropertyEditorFactory>();
            var editorType = factory.GetEditorType(property);
            var editor = property.PropertyEditor.GetAttribute<PropertyTypeAttribute>();
            var name = GetConcatName(property.PropertyName);
            // A calculated field has its result's type and evaluates its calculation on the record; a State field is an
            // enum of its items; a lookup (no [PropertyType]) holds objects of the designed form its name names, as a
            // relationship's member does.
            if (property.PropertyEditor == PropertyEditorType.CalculationEditor)
            {
                return Statements.PropertyStatements.GetCalcCode(name, property.PropertyType.GetAttribute<PropertyTypeAttribute>().EditorType.Name, property.CalcExpression.Trim(), editorType);
            }
            if (property.PropertyEditor == PropertyEditorType.StateEditor)
            {
                return Statements.PropertyStatements.GetXpoPropertyEnumCode(name, editorType, property.PropertyItems.ToDictionary(i => GetConcatName(i.ItemValue), i => i.Caption));
            }
            if (property.PropertyEditor == PropertyEditorType.MultiLookupEditor)
            {
                return Statements.PropertyStatements.GetXpoLookupCollectionCode(name, editorType);
            }
            // Without a PropertyTypeAttribute, the member type is the property's own name with
            // spaces removed, so a lookup "Customer Account" becomes type CustomerAccount.
            var memberType = editor?.EditorType.ToString() ?? name;

            // The first property whose calculation text contains this name decides the result, and
            // its name is passed along. The match is a plain substring test, so "Price" also
            // matches an expression mentioning "UnitPrice".
            foreach (var p in property.Form.Properties) {
                if(!string.IsNullOrEmpty(p.CalcExpression) && p.CalcExpression.IndexOf(name) >= 0)
                {
                    if (editor?.EditorType == typeof(string))
                    {
                        // Website strings are sized 200, while other strings get -1; non-string
                        // members get no size.
                        if (property.PropertyEditor == PropertyEditorType.WebsiteEditor) {
                            return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType, p.PropertyName.Replace(" ", ""), 200);
                        }
                        return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType, p.PropertyName.Replace(" ", ""), -1);
                    }
                    else
                    {
                        return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType, p.PropertyName.Replace(" ", ""));
                    }
                }
            }                                    

            // The same sizing applies when no calculation refers to the property.
            if (editor?.EditorType == typeof(string))
            {
                if (property.PropertyEditor == PropertyEditorType.WebsiteEditor)
                {
                    return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType, 200);
                }
                return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType, -1);
            }
            if (property.PropertyEditor == PropertyEditorType.HTMLEditor || property.PropertyEditor == PropertyEditorType.CodeEditor)
            {
                return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType);
            }
            // Word and MailMerge forms store a file as document data; every other form type uses
            // the general file-data statement.
            if (property.PropertyEditor == PropertyEditorType.FileEditor)
            {
                var formType = property.Form.FormType;
                if (formType == FormObjectType.Word || formType == FormObjectType.MailMerge)
                {
                    return Statements.PropertyStatements.GetDocPropertyFileDataCode(name);
                }
                else
                {
                    return Statements.PropertyStatements.GetXpoPropertyFileDataCode(name);
                }               
                
            }
            return Statements.PropertyStatements.GetXpoPropertyCode(name, memberType, editorType);
        }

        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }

}
