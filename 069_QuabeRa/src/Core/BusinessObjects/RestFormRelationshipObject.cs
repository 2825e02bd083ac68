/*
 * Persistent relationship from a REST form to another REST form, named by a caption and a JSON
 * name and typed by RestRelationshipType. The owning form reaches it through its aggregated
 * Relationships collection, while ChildForm is a plain reference.
 */
namespace QuabeRa.Core.BusinessObjects
{
    using DevExpress.Persistent.Validation;
    using DevExpress.Xpo;
    using System.Collections.Generic;
    using System.ComponentModel;
    using QuabeRa.Core.Attributes;
    using QuabeRa.Core.Enums;

    /// <summary>
    /// Optimistic locking is off, as on the other REST design objects here.
    /// </summary>
    [MemberDesignTimeVisibility(false), DesignerObject, OptimisticLocking(false), Browsable(true)]
    public class RestFormRelationshipObject : CalneMex
    {
        private string _Caption;
        private string _JsonName;
        private RestFormObject _ChildForm;
        private RestRelationshipType _RelationshipType;
        private RestFormObject _Form;

        public RestFormRelationshipObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// Saving fails validation while Caption has no value.
        /// </summary>
        [RuleRequiredField("List Property caption required rule.", DefaultContexts.Save, "A caption is required!")]
        public string Caption
        {
            get
            {
                return this._Caption;
            }
            set
            {
                base.SetPropertyValue("Caption", ref this._Caption, value);
            }
        }

        /// <summary>
        /// JsonName is required on save in the same way, with its own rule id and message.
        /// </summary>
        [RuleRequiredField("Rest Relationship Json name required rule.", DefaultContexts.Save, "A Json name is required!")]
        public string JsonName
        {
            get
            {
                return this._JsonName;
            }
            set
            {
                base.SetPropertyValue("JsonName", ref this._JsonName, value);
            }
        }

        /// <summary>
        /// ChildForm has no Association attribute, so the child form keeps no collection of the
        /// relationships pointing at it, and deleting this relationship leaves the child form in
        /// place.
        /// </summary>
        public RestFormObject ChildForm
        {
            get
            {
                return this._ChildForm;
            }
            set
            {
                base.SetPropertyValue("ChildForm", ref this._ChildForm, value);
            }
        }

        public RestRelationshipType RelationshipType
        {
            get
            {
                return this._RelationshipType;
            }
            set
            {
                base.SetPropertyValue("RelationshipType", ref this._RelationshipType, value);
            }
        }

        /// <summary>
        /// Other end of RestFormObject.Relationships; being aggregated there, the relationship is
        /// deleted with its owning form.
        /// </summary>
        [Association("RestForm-RestRelationships")]
        public RestFormObject Form
        {
            get
            {
                return this._Form;
            }
            set
            {
                base.SetPropertyValue("Form", ref this._Form, value);
            }
        }
    }
}
