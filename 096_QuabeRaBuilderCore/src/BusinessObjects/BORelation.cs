/*
 * Stores a relationship between two BO records that belong to one Software, and validates it on
 * save: the name must be present and unique, the type, parent and child must be set, and each
 * parent/child pair may occur only once. Setting Software creates a BO collection, and reading
 * Objects fills it from that software's CustomObjects. That collection is the pick list for
 * ParentBO and ChildBO.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Actions;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

namespace QuabeRa.Builder.Core.BusinessObjects
{
    [ImageName("TigerRelations")]
    [RuleCombinationOfPropertiesIsUnique("RelationshipUnique", DefaultContexts.Save, "ParentBO, ChildBO")]
    public class BORelation : CalneMex
    {
        #region fields
        string _RelationName;
        RelationTypes _RelationalType;
        BO _ParentBO;
        BO _ChildBO;
        Software _Software;
        XPCollection<BO> _Objects;
        #endregion

        #region constructor
        public BORelation(Session session) : base(session)
        {
        }
        #endregion

        #region properties

        [RuleRequiredField("Relationship name required", DefaultContexts.Save, "A relationship name is required!")]
        [RuleUniqueValue("Relationship name must be unique", DefaultContexts.Save, "Relationship Name already exists!")]
        public string RelationName
        {
            get { return _RelationName; }
            set { SetPropertyValue<string>("RelationName", ref _RelationName, value); }
        }

        [RuleRequiredField("Relationship type required", DefaultContexts.Save, "A relationship type is required!")]
        public RelationTypes RelationalType
        {
            get { return _RelationalType; }
            set { SetPropertyValue<RelationTypes>("RelationalType", ref _RelationalType, value); }
        }

        /// <summary>
        /// The lookup editor offers only the BO entries in Objects, so the parent is chosen from
        /// the current software's custom objects.
        /// </summary>
        [DataSourceProperty("Objects")]
        [RuleRequiredField("Parent is required", DefaultContexts.Save, "A parent is required!")]
        public BO ParentBO
        {
            get { return _ParentBO; }
            set { SetPropertyValue<BO>("ParentBO", ref _ParentBO, value); }
        }

        [DataSourceProperty("Objects")]
        [RuleRequiredField("Child is required", DefaultContexts.Save, "A child is required!")]
        public BO ChildBO
        {
            get { return _ChildBO; }
            set { SetPropertyValue<BO>("ChildBO", ref _ChildBO, value); }
        }

        [Association("Software-BORelations")]
        [ImmediatePostData()]
        public Software Software
        {
            get { return _Software; }
            set
            {
                // A null value is ignored, so this setter cannot clear Software and the previous
                // value is kept.
                if (value != null)
                {
                    SetPropertyValue<Software>("Software", ref _Software, value);
                    // Loading is disabled, so the collection holds only the objects added to it
                    // and does not query every BO in the session.
                    _Objects = new XPCollection<BO>(value.Session, false);
                    RefreshAvailableObjects();
                }
            }
        }

        [Browsable(false)]
        public XPCollection<BO> Objects
        {
            get {
                // While the object is loading from the database, no list is built and null is
                // returned.
                if (!IsLoading)
                {
                    RefreshAvailableObjects();
                    return _Objects;
                }

                return null;
            }
        }

        void RefreshAvailableObjects()
        {
            // Without a Software, _Objects has never been created, so this guard also keeps Add
            // from running on a null collection.
            if (this.Software != null && !this.IsLoading)
            {
                foreach (BO bo in this.Software.CustomObjects)
                {
                    _Objects.Add(bo);
                }
            }
             
        }
        #endregion

        #region Enumerations
        public enum RelationTypes
        {
            OneToOne,
            OneToMany,
            ManyToMany
        }
        #endregion
    }
}
