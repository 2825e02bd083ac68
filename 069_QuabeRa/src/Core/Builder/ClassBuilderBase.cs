/*
 * Shared base for the class builders: subclasses fill the attributes and properties lists in their
 * constructors, then GetClassCode joins each property builder's code and SetClassAttributes puts
 * the attribute lines in front of a class body. The editor factory is fetched from TypeRepository
 * on construction.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using System.Collections.Generic;
using QuabeRa.CodeParser.Interfaces;

namespace QuabeRa.Core.Builder
{
    public abstract class ClassBuilderBase : IClassBuilder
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

        public virtual string GetClassCode()
        {
            string code = "";
            foreach (IPropertyBuilder property in properties)
            {
                // Each property's code is preceded by a CRLF, so an empty property list yields an
                // empty string.
                code += ClassBuilderBase.space + property.GetPropertyCode();
            }
            return code;
        }

        protected string SetClassAttributes(string code)
        {
            string retStr = "";
            foreach (string attribute in this.attributes)
            {
                retStr += space + attribute;
            }
            retStr += space + code;
            return retStr;
        }

        /// <summary>
        /// Strips spaces only, e.g. "Sales Order" becomes "SalesOrder"; other characters are kept.
        /// </summary>
        protected string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }
}
