/*
 * Emits the relationship properties of one form by scanning every relation in the current
 * software, fetched from TypeRepository. For each relation where this form is the parent or the
 * child, it appends code that points at the form on the other side, choosing the generator by
 * relation type. Results are joined with CRLFs in relation order, and an empty relation list
 * yields an empty string.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils;
using QuabeRa.Core.Enums;
using QuabeRa.CodeParser;

namespace QuabeRa.Core.Builder
{
    public class FormRelationshipBuilder : IPropertyBuilder
    {
        private const string space = "\r\n";
        private FormObject form;
        private List<string> attributes = new List<string>();

        #region Constructor
        public FormRelationshipBuilder(FormObject formObject)
        {
            this.form = formObject;
        }
        #endregion

        #region IPropertyBuilder Implementation
        public string GetPropertyCode()
        {
            String retValue = "";

            ISoftware software = QuabeRa.Utils.TypeRepository.GetItem<ISoftware>();
            foreach (FormRelationObject relation in software.Software.FormRelations)
            {
                // On the parent side, one-to-one links a single child, while one-to-many and
                // many-to-many both use the many-relation code.
                if (relation.ParentForm.Oid == this.form.Oid)
                {
                    switch (relation.RelationalType)
                    {
                        case RelationTypes.OneToOne:
                            // Relation names are passed as stored, but form names lose their
                            // spaces.
                            retValue += space + RelationshipStatements.GetOneToOneRelationCode(relation.RelationName, GetConcatName(relation.ChildForm.Name));
                            break;
                        case RelationTypes.OneToMany:
                            retValue += space + RelationshipStatements.GetManyRelationCode(relation.RelationName, GetConcatName(relation.ChildForm.Name));
                            break;
                        case RelationTypes.ManyToMany:
                            retValue += space + RelationshipStatements.GetManyRelationCode(relation.RelationName, GetConcatName(relation.ChildForm.Name));
                            break;
                    }
                }
                // A separate check rather than else-if, so a relation whose parent and child are
                // both this form adds code for both sides.
                if (relation.ChildForm.Oid == this.form.Oid)
                {
                    switch (relation.RelationalType)
                    {
                        case RelationTypes.OneToOne:
                            retValue += space + RelationshipStatements.GetOneToOneRelationCode(relation.RelationName, GetConcatName(relation.ParentForm.Name));
                            break;
                        case RelationTypes.OneToMany:
                            // On the child side a one-to-many relation becomes a single reference
                            // back to the parent, while many-to-many still uses the many code.
                            retValue += space + RelationshipStatements.GetOneRelationCode(relation.RelationName, GetConcatName(relation.ParentForm.Name));
                            break;
                        case RelationTypes.ManyToMany:
                            retValue += space + RelationshipStatements.GetManyRelationCode(relation.RelationName, GetConcatName(relation.ParentForm.Name));
                            break;
                    }
                }
            }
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
