/*
 * Builds the source for a class backed by a website database form. The constructor adds class
 * attributes for the form's allow-new, allow-save and allow-delete flags, domain, report
 * visibility and the form key. It adds a key-field attribute for each key property and queues a
 * builder per property. GetClassCode wraps the combined property code as a database API class.
 */
using QuabeRa.Core.Enums;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.CodeParser.Builder
{
    public class WebsiteDatabaseClassBuilder : ClassBuilderBase
    {
        private WebDataFormObject form;
        public WebsiteDatabaseClassBuilder(WebDataFormObject apiObject)
        {
            form = apiObject;
            attributes.Add(Statements.AttributeStatements.GetApiClassAttribute(form.AllowNew, form.AllowSave, form.AllowDelete));
            attributes.Add(Statements.AttributeStatements.GetDomainAttribute());
            attributes.Add(Statements.AttributeStatements.GetVisibleInReportsAttribute());
            attributes.Add(Statements.AttributeStatements.GetDatabaseApiAttribute(apiObject.GetKey().ToString()));
            foreach (var formProperty in form.Properties)
            {
                // Every property marked IsKey adds its own key-field attribute naming it with
                // spaces removed.
                if (formProperty.IsKey) {
                    attributes.Add(Statements.AttributeStatements.GetHasKeyFieldAttribute(GetConcatName(formProperty.PropertyName)));
                }
                properties.Add(new WebsiteDatabasePropertyBuilder(formProperty));
            }
        }

        public override string GetClassCode()
        {
            string code = base.GetClassCode();
            string name = GetConcatName(form.Name);
            return SetClassAttributes(Statements.ClassStatements.GetDatabaseApiClassCode(name, code));
        }
    }
}
