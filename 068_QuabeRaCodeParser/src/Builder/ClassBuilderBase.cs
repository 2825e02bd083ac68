/*
 * Shared base for the builders that produce C# source text for a business class. Derived
 * constructors fill the attribute list and the property builders. GetClassCode then joins each
 * property's code, and SetClassAttributes puts the attribute lines in front of the finished class
 * text.
 */
using System;
using System.Collections.Generic;
using QuabeRa.CodeParser.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.CodeParser.Builder
{
    public abstract class ClassBuilderBase: IClassBuilder
    {
        protected const string space = "\r\n";
        protected IPropertyEditorFactory editorFactory;
        protected List<string> attributes = new List<string>();
        protected List<string> statements = new List<string>();
        protected List<IPropertyBuilder> properties = new List<IPropertyBuilder>();

        public ClassBuilderBase()
        {
            editorFactory = TypeRepository.GetItem<IPropertyEditorFactory>();            
        }

        public virtual string GetClassCode() {
            string propertyCode = "";
            foreach (var property in properties)
            {
                // Each property's code is preceded by a CRLF, so two builders give "\r\nA\r\nB".
                propertyCode += space + property.GetPropertyCode();
            }
            return propertyCode;
        }

        protected string SetClassAttributes(string code) {
            string attributeCode = "";
            foreach (var attribute in attributes)
            {
                attributeCode += space + attribute;
            }
            // With no attributes, the result is still the class code preceded by a single CRLF.
            return attributeCode + space + code;
        }

        protected string GetConcatName(string name) {
            return name.Replace(" ", "");
        }
    }
}
