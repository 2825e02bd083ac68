/*
 * Emits one navigation property for each outgoing relationship of a REST form, each preceded by a
 * line break. Relationships are kept only when their owning form has the same ObjectId as this
 * form. The property name comes from the relationship caption and the type from the child form's
 * name, both with spaces removed, and each property carries a JSON name attribute.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.CodeParser.Statements;
using QuabeRa.CodeParser.Interfaces;

namespace QuabeRa.CodeParser.Builder
{
    public class RestRelationshipBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private RestFormObject form;

        public RestRelationshipBuilder(RestFormObject formObject)
        {
            form = formObject;
        }

        public string GetPropertyCode()
        {
            string return_value = "";
            // With no project, every RestFormRelationshipObject in the session is loaded and then
            // filtered by ObjectId; when nothing matches the result is an empty string.
            foreach (var item in (form.Project == null ? new XPCollection<RestFormRelationshipObject>(form.Session) : form.Relationships).Where(c => c.Form.ObjectId == form.ObjectId))
            {
                string name = GetConcatName(item.Caption);
                string type = GetConcatName(item.ChildForm.Name);
                string jsonAttribute = SerializationStatements.GetJsonPropertyNameAttribute(item.JsonName);

                // Only a to-many relationship gives a list; a to-one relationship gives a single
                // object.
                if(item.RelationshipType == RestRelationshipType.Many)
                {
                    return_value += (space + PropertyStatements.GetNonPersistentListPropertyCode( name, type, jsonAttribute) );
                }
                else
                {
                    return_value += ( space + PropertyStatements.GetNonPersistentObjectPropertyCode(name, type, jsonAttribute) );
                }
            }

            return return_value;
        }

        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }
}
