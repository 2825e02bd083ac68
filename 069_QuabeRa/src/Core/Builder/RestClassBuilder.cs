/*
 * Builds the class code for a REST form. The constructor queues class attributes in a fixed order:
 * API flags, domain, reports visibility and REST id, then an optional image name, then one key
 * attribute per key property. It also adds a property builder for each property plus one
 * relationship builder, and GetClassCode emits them through the REST class template.
 */
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.CodeParser;

namespace QuabeRa.Core.Builder
{
    public class RestClassBuilder : ClassBuilderBase
    {
        private RestFormObject form;

        public RestClassBuilder(RestFormObject restObject)
        {
            this.form = restObject;

            // A script counts as present when it is non-null, so an empty script still turns on
            // the matching create, update or delete flag.
            bool hasCreateScript = (this.form.CreateScript != null);
            bool hasUpdateScript = (this.form.UpdateScript != null);
            bool hasDeleteScript = (this.form.DeleteScript != null);

            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetApiClassAttribute(hasCreateScript, hasUpdateScript, hasDeleteScript));
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetDomainAttribute());
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetVisibleInReportsAttribute());
            this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetRestAttribute(this.form.Id));
            if (!String.IsNullOrEmpty(this.form.FormImageName))
            {
                this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.ImageNameAttribute(this.form.FormImageName));
            }

            foreach (RestFormPropertyObject property in this.form.Properties)
            {
                // Every key property adds its own key attribute, so a form with two keys gets two.
                if (property.IsKey)
                {
                    this.attributes.Add(QuabeRa.CodeParser.AttributeStatements.GetHasKeyFieldAttribute(property.PropertyName));
                }
                this.properties.Add(new RestFormPropertyBuilder(property));
            }
            this.properties.Add(new RestRelationshipBuilder(this.form));
        }

        #region Overridden Methods

        public override string GetClassCode()
        {
            String baseCode = base.GetClassCode();
            string name = this.GetConcatName(form.Name);
            return SetClassAttributes(QuabeRa.CodeParser.ClassStatements.GetRestApiClassCode(name, baseCode));
        }
        #endregion
    }
}
