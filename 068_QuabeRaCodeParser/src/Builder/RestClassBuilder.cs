/*
 * Builds the source for a class backed by a REST form. The constructor adds class attributes for
 * allowed operations, domain, report visibility and the form key. It adds a key-field attribute
 * per key property, queues a builder for each property and then a relationship builder.
 * GetClassCode wraps the combined property code as a REST API class.
 */
using QuabeRa.Core.Enums;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.CodeParser.Builder
{
    public class RestClassBuilder : ClassBuilderBase
    {
        private RestFormObject form;
        public RestClassBuilder(RestFormObject restObject)
        {
            form = restObject;

            // An operation is allowed exactly when its script object is present; a null script
            // turns that operation off.
            bool createAllowed = form.CreateScript != null;
            bool updateAllowed = form.UpdateScript != null;
            bool deleteAllowed = form.DeleteScript != null;
            attributes.Add(Statements.AttributeStatements.GetApiClassAttribute(createAllowed, updateAllowed, deleteAllowed));
            attributes.Add(Statements.AttributeStatements.GetDomainAttribute());
            attributes.Add(Statements.AttributeStatements.GetVisibleInReportsAttribute());
            attributes.Add(Statements.AttributeStatements.GetRestAttribute(form.GetKey().ToString()));
            // A key-field attribute is added for every property marked IsKey, so several keys give
            // several attributes.
            foreach (var formProperty in form.Properties)
            {
                if (formProperty.IsKey) {
                    attributes.Add(Statements.AttributeStatements.GetHasKeyFieldAttribute(GetConcatName(formProperty.PropertyName)));
                }
                properties.Add(new RestFormPropertyBuilder(formProperty));
            }

            properties.Add(new RestRelationshipBuilder(form));
        }

        public override string GetClassCode()
        {
            string code = base.GetClassCode();
            string name = GetConcatName(form.Name);
            return SetClassAttributes(Statements.ClassStatements.GetRestApiClassCode(name, code));
        }
    }
}
