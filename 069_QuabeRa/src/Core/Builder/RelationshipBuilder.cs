/*
 * Generates relationship property code for one form by scanning every FormRelationObject of the
 * software object taken from TypeRepository. Each relation is checked twice: once with the form as
 * parent and once with the form as child, and each match adds a snippet that starts with CRLF. On
 * the parent side, ManyToMany and OneToMany both produce a many-relation. On the child side,
 * OneToMany produces a single reference to the parent. OneToOne produces a one-to-one snippet on
 * both sides.
 */
#region

using System;
using System.Collections.Generic;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.CodeParser;

#endregion

namespace QuabeRa.Core.Builder
{
    public class RelationshipBuilder : IPropertyBuilder
    {
        /// <summary>
        /// This constant holds CRLF, not a space. Every snippet begins with it, so non-empty output
        /// starts with a line break, and a form with no relations returns an empty string.
        /// </summary>
        private const string space = "\r\n";
        private FormObject form;
        private List<string> attributes = new List<string>();

        public RelationshipBuilder(FormObject formObject)
        {
            form = formObject;
        }

        public string GetPropertyCode()
        {
            string propertyCode = "";
            ISoftware api = TypeRepository.GetItem<ISoftware>();

            foreach (FormRelationObject relationship in api.Software.FormRelations)
            {
                // The parent and child checks are separate if statements, not an else-if. A
                // relation whose parent and child are both this form therefore adds two snippets.
                if (relationship.ParentForm.Oid == form.Oid)
                {
                    switch (relationship.RelationalType)
                    {
                        case RelationTypes.ManyToMany:
                            propertyCode += space + RelationshipStatements.GetManyRelationCode(relationship.RelationName, GetConcatName(relationship.ChildForm.Name));
                            break;

                        case RelationTypes.OneToMany:
                            propertyCode += space + RelationshipStatements.GetManyRelationCode(relationship.RelationName, GetConcatName(relationship.ChildForm.Name));
                            break;

                        case RelationTypes.OneToOne:
                            propertyCode += space + RelationshipStatements.GetOneToOneRelationCode(relationship.RelationName, GetConcatName(relationship.ChildForm.Name));
                            break;
                    }
                }
                // Here the form is the child, so the generated member points back to ParentForm's
                // name.
                if (relationship.ChildForm.Oid == form.Oid)
                {
                    switch (relationship.RelationalType)
                    {
                        case RelationTypes.ManyToMany:
                            propertyCode += space + RelationshipStatements.GetManyRelationCode(relationship.RelationName, GetConcatName(relationship.ParentForm.Name));
                            break;

                        case RelationTypes.OneToMany:
                            // On the child side of a one-to-many relation, the form holds one
                            // reference to its parent, so the one-relation generator is used here
                            // instead of the many-relation one.
                            propertyCode += space + RelationshipStatements.GetOneRelationCode(relationship.RelationName, GetConcatName(relationship.ParentForm.Name));
                            break;

                        case RelationTypes.OneToOne:
                            propertyCode += space + RelationshipStatements.GetOneToOneRelationCode(relationship.RelationName, GetConcatName(relationship.ParentForm.Name));
                            break;
                    }
                }
            }
            return propertyCode;
        }

        private string GetConcatName(string name)
        {
            // Only spaces are removed: "Sales Order" becomes "SalesOrder", and any other
            // characters are left unchanged.
            return name.Replace(" ", "");
        }
    }
}
