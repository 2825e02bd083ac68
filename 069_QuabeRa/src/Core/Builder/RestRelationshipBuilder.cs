/*
 * Emits one non-persistent property for each relationship of a REST form, named from the
 * relation's caption and typed by the child form's name, both with spaces removed, and carrying a
 * JSON-name attribute built from the relation's JsonName.
 */
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;

using QuabeRa.CodeParser;

namespace QuabeRa.Core.Builder
{
    public class RestRelationshipBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private RestFormObject form;

        #region Constructor
        public RestRelationshipBuilder(RestFormObject formObject)
        {
            this.form = formObject;
        }
        #endregion

        #region IPropertyBuilder Implementation
        public string GetPropertyCode()
        {
            string retValue = "";

            foreach (RestFormRelationshipObject relation in this.form.Relationships)
            {
                string name = this.GetConcatName(relation.Caption);
                string childName = this.GetConcatName(relation.ChildForm.Name);
                string jsonName = SerializationStatements.GetJsonPropertyNameAttribute(relation.JsonName);
                // Many relationships become list properties of the child type; every other
                // relationship type becomes a single object property.
                if (relation.RelationshipType == RestRelationshipType.Many)
                {
                    retValue += space + PropertyStatements.GetNonPersistentListPropertyCode(name, childName, jsonName);
                }
                else
                {
                    retValue += space + PropertyStatements.GetNonPersistentObjectPropertyCode(name, childName, jsonName);
                }
            }
            // An empty relationship list yields an empty string.
            return retValue;
        }
        #endregion

        #region Private Methods

        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
        #endregion
    }
}
