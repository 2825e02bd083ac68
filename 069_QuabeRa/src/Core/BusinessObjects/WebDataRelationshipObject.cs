/*
 * Persists a named relationship between a parent and a child web form, with a caption, a relation
 * type and the web project that owns it. The IRelationship members accept any IForm but cast it to
 * WebDataFormObject before storing.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(true)]    
    public class WebDataRelationshipObject : CalneMex, IRelationship, IDatabaseObject
    {
        public WebDataRelationshipObject(Session session)
            : base(session)
        { }

        string relationName;
        public string RelationName
        {
            get => relationName;
            set => SetProperty(ref relationName, value);
        }

        private string _Caption;
        public string Caption
        {
            get => _Caption;
            set => SetProperty(ref _Caption, value);
        }

        private WebDataFormObject parentForm;
        IForm IRelationship.ParentForm
        {
            get => ParentForm;
            // Throws InvalidCastException for an IForm that is not a WebDataFormObject; null
            // passes through and clears the reference.
            set => ParentForm = (WebDataFormObject)value;
        }
        /// <summary>
        /// A plain reference without an Association, so the form keeps no collection of the
        /// relationships that point to it.
        /// </summary>
        public WebDataFormObject ParentForm
        {
            get => parentForm;
            set => SetProperty(ref parentForm, value);
        }

        private WebDataFormObject _ChildForm;

        IForm IRelationship.ChildForm
        {
            get => ChildForm;
            set => ChildForm = (WebDataFormObject)value;
        }

        public WebDataFormObject ChildForm
        {
            get => _ChildForm;
            set => SetProperty(ref _ChildForm, value);
        }

        private RelationTypes _RelationalType;

        public RelationTypes RelationalType
        {
            get => _RelationalType;
            set => SetProperty(ref _RelationalType, value);
        }

        private WebDataProjectObject _Project;
        /// <summary>
        /// The other end of WebDataProjectObject.Relationships, which is aggregated, so deleting
        /// the project deletes this relationship.
        /// </summary>
        [Association("WebProject-WebRelationships")]
        public WebDataProjectObject Project
        {
            get => _Project;
            set => SetProperty(ref _Project, value);
        }

        void IDatabaseObject.Reload()
        {
            base.Reload();
        }

        bool IDatabaseObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }
         
    }
}
