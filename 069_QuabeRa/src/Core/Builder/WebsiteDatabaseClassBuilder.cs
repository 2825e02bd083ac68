/*
 * Builds the class code for a website database form. The constructor queues the API flag, domain,
 * reports and database API attributes, then a key attribute for each key property and one
 * WebsiteDatabasePropertyBuilder per property; GetClassCode wraps the property code in the
 * database API class template.
 */
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.CodeParser;

namespace QuabeRa.Core.Builder
{
    public class WebsiteDatabaseClassBuilder : ClassBuilderBase
    {
        private WebDatabaseFormObject form;

        public WebsiteDatabaseClassBuilder(WebDatabaseFormObject apiObject)
        {
            this.form = apiObject;

            // The flags come straight from the form's AllowNew, AllowSave and AllowDelete
            // settings.
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetApiClassAttribute(this.form.AllowNew, this.form.AllowSave, this.form.AllowDelete));
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetDomainAttribute());
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetVisibleInReportsAttribute());
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetDatabaseApiAttribute(apiObject.Id));

            foreach (ApiPropertyObject property in this.form.Properties)
            {
                if (property.IsKey)
                {
                    this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetHasKeyFieldAttribute(property.PropertyName));
                }
                // No relationship builder is added, so the class body holds only the column
                // properties.
                this.properties.Add(new WebsiteDatabasePropertyBuilder(property));
            }
        }

        #region Overridden Methods

        public override string GetClassCode()
        {
            String baseCode = base.GetClassCode();
            string name = this.GetConcatName(form.Name);
            return SetClassAttributes(QuabeRa.CodeParser.ClassStatements.GetDatabaseApiClassCode(name, baseCode));
        }
        #endregion
    }
}
