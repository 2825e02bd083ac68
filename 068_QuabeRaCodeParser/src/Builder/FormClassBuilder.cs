/*
 * Builds the source for a class generated from a designed form. The constructor records the class
 * attributes: one keyed by the form's key, then one per default property value. It also queues a
 * builder for each property and, last, a relationship builder. GetClassCode then chooses the base
 * class from the form type and wraps the property code in a class with the attributes on top.
 */
using QuabeRa.Core.Enums;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.CodeParser.Builder
{
    public class FormClassBuilder : ClassBuilderBase
    {
        protected FormObject form;

        /// <summary>
        /// Attribute order matters for the output: the form key attribute comes first, then default
        /// values in list order. The relationship builder is added after all properties, so
        /// relationship code follows property code.
        /// </summary>
        public FormClassBuilder(FormObject formObject)
        {
            form = formObject;
            attributes.Add(Statements.AttributeStatements.GetFormAttribute(form.GetKey().ToString()));
            // A null or empty default-value list simply adds no default-value attributes.
            if (formObject.DefaultPropertyValues != null && formObject.DefaultPropertyValues.Count > 0) {
                foreach (var value in formObject.DefaultPropertyValues)
                {
                    attributes.Add(Statements.AttributeStatements.GetPropertyDefaultValueAttribute(value.PropertyName, value.PropertyValue));
                }
            }
            foreach (var formProperty in form.Properties)
            {
                properties.Add(new FormPropertyBuilder(formProperty));
            }

            properties.Add(new FormRelationshipBuilder(form));
        }

        /// <summary>
        /// Person, Organization, Task and Schedule forms get a base class without auditing. Every
        /// other listed type is also marked auditable. A form type with no case here leaves
        /// baseClass empty and uses the overload with no base class.
        /// </summary>
        public override string GetClassCode()
        {
            string code = base.GetClassCode();
            string baseClass = "";
            bool isAuditable = false;
            string name = GetConcatName(form.Name);

            switch (form.FormType)
            {
                case FormObjectType.Person:
                    baseClass = Statements.ClassStatements.Person;
                    break;
                case FormObjectType.Organization:
                    baseClass = Statements.ClassStatements.Organization;
                    break;
                case FormObjectType.Task:
                    baseClass = Statements.ClassStatements.Task;
                    break;
                case FormObjectType.Schedule:
                    baseClass = Statements.ClassStatements.TigerEventObjectBase;
                    break;
                case FormObjectType.MailMerge:
                    baseClass = Statements.ClassStatements.DocumentMergeObject;
                    isAuditable = true;
                    break;
                case FormObjectType.TreeList:
                    baseClass = Statements.ClassStatements.TreeListObject;
                    isAuditable = true;
                    break;
                case FormObjectType.Word:
                    baseClass = Statements.ClassStatements.DocumentObject;
                    isAuditable = true;
                    break;
                case FormObjectType.Spreadsheet:
                    baseClass = Statements.ClassStatements.SpreadsheetObject;
                    isAuditable = true;
                    break;
                case FormObjectType.SpreadsheetMailMerge:
                    baseClass = Statements.ClassStatements.SpreadsheetMergeObject;
                    isAuditable = true;
                    break;
                case FormObjectType.Pdf:
                    baseClass = Statements.ClassStatements.PdfObject;
                    isAuditable = true;
                    break;
                case FormObjectType.Diagram:
                    baseClass = Statements.ClassStatements.BrireraDiagramObject;
                    isAuditable = true;
                    break;
                case FormObjectType.OauthOne:
                    baseClass = Statements.ClassStatements.OauthOneAccount;
                    isAuditable = true;
                    break;
                case FormObjectType.OauthTwo:
                    baseClass = Statements.ClassStatements.OauthAccount;
                    isAuditable = true;
                    break;
                case FormObjectType.BasicAuthentication:
                    baseClass = Statements.ClassStatements.BasicAuthAccount;
                    isAuditable = true;
                    break;
                case FormObjectType.Mail:
                    baseClass = Statements.ClassStatements.TigerAccountBase;
                    isAuditable = true;
                    break;
            }
            if (string.IsNullOrEmpty(baseClass))
            {
                return SetClassAttributes(Statements.ClassStatements.GetClassCode(name, code));
            }
            else
            {
                return SetClassAttributes(Statements.ClassStatements.GetClassCode(name, baseClass, code, isAuditable));
            }
        }
    }
}
