/*
 * Builds the relationship-property code for one form by scanning relations and emitting one
 * generated fragment, preceded by a line break, for each side of a relation that touches the form.
 * A relation is read from the form's side: as parent, a one-to-many yields the many-side fragment,
 * while as child it yields the one-side fragment. One-to-one and many-to-many use the same
 * statement from either side, and other relation types add nothing.
 */
using System;
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.CodeParser.Statements;
using QuabeRa.CodeParser.Interfaces;

namespace QuabeRa.CodeParser.Builder
{
    public class FormRelationshipBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private FormObject form;

        public FormRelationshipBuilder(FormObject formObject)
        {
            form = formObject;
        }

        public string GetPropertyCode()
        {
            string return_value = "";
            // With no project, the relations come from a new collection over all
            // FormRelationObject records in the form's session; otherwise only the project's
            // relations are scanned. Items are matched by Oid, so when nothing matches the result
            // is an empty string.
            foreach(var item in form.Project == null ? new XPCollection<FormRelationObject>(form.Session) : form.Project.FormRelations)
            {
                if(item.ParentForm.Oid == form.Oid)
                {
                    switch (item.RelationalType)
                    {
                        case RelationTypes.OneToOne:
                            return_value += space + RelationshipStatements.GetOneToOneRelationCode(item.RelationName, GetConcatName(item.ChildForm.Name));
                            break;
                        case RelationTypes.OneToMany:
                            return_value += space + RelationshipStatements.GetManyRelationCode(item.RelationName, GetConcatName(item.ChildForm.Name));
                            break;
                        case RelationTypes.ManyToMany:
                            return_value += space + RelationshipStatements.GetManyRelationCode(item.RelationName, GetConcatName(item.ChildForm.Name));
                            break;
                        default:
                            break;
                    }
                }
                // Not an else: a relation whose parent and child are both this form passes both
                // checks and adds two fragments.
                if (item.ChildForm.Oid == form.Oid)
                {
                    switch (item.RelationalType)
                    {
                        case RelationTypes.OneToOne:
                            return_value += space + RelationshipStatements.GetOneToOneRelationCode(item.RelationName, GetConcatName(item.ParentForm.Name));
                            break;
                        case RelationTypes.OneToMany:
                            return_value += space + RelationshipStatements.GetOneRelationCode(item.RelationName, GetConcatName(item.ParentForm.Name));
                            break;
                        case RelationTypes.ManyToMany:
                            return_value += space + RelationshipStatements.GetManyRelationCode(item.RelationName, GetConcatName(item.ParentForm.Name));
                            break;
                        default:
                            break;
                    }
                }
            }            

            return return_value;
        }

        /// <summary>
        /// Strips spaces so a form name becomes a type name, e.g. "Sales Order" gives "SalesOrder";
        /// the name must not be null.
        /// </summary>
        private string GetConcatName(string name)
        {
            return name.Replace(" ", "");
        }
    }
}
