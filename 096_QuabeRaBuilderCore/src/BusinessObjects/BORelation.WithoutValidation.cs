/*
 * Persistent definition of a relation between two BO objects of a Software, with a relation type.
 * Setting Software creates a fresh candidate collection in that object's session and fills it, and
 * the Objects property refills it on each read while not loading. The parent and child lookups
 * take their choices from Objects, so they show the Software's custom objects.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using System.ComponentModel;
namespace QuabeRa.Builder.Core.BusinessObjects
{
    public class BORelation :CalneMex 
    {
        private string _RelationName;
        private RelationTypes _RelationalType;
        private BO _ParentBO;
        private BO _ChildBO;
        private Software _Software;
        private XPCollection<BO> _Objects;

        public BORelation(Session session) : base(session) { }

        
        public string RelationName
        {
            get { return _RelationName; }
            set { base.SetPropertyValue("RelationName", ref _RelationName, value);  }
        }

        public RelationTypes RelationalType
        {
            get { return _RelationalType; }
            set { base.SetPropertyValue("RelationalType", ref  _RelationalType, value); }
        }

        
        /// <summary>
        /// The lookup editor lists its choices from the Objects property.
        /// </summary>
        [DataSourceProperty("Objects")]
        public BO ParentBO
        {
            get { return _ParentBO; }
            set { base.SetPropertyValue("ParentBO", ref _ParentBO, value);
            }
        }

        
        [DataSourceProperty("Objects")]
        public BO ChildBO
        {
            get { return _ChildBO; }
            set { base.SetPropertyValue("ChildBO", ref _ChildBO, value);
            }
        }

        /// <summary>
        /// ImmediatePostData posts the change at once, so the parent and child lookups can refresh
        /// their lists from the new Software.
        /// </summary>
        [Association("Software-BORelations")]
        [ImmediatePostData()]
        public Software Software
        {
            get {
                return _Software;
            }
            set {
                // A null assignment is ignored, so the previous Software and candidate list
                // remain.
                if (value != null)
                {
                    base.SetPropertyValue("Software", ref _Software, value);
                    _Objects = new XPCollection<BO>(value.Session, false);

                    RefreshAvailableObjects();
                }
            }
        }

        [Browsable(false)]
        public XPCollection<BO> Objects
        {
            // Returns null while XPO is loading the object, so the lookup is not filled from a
            // partly loaded state.
            get {

                if (!IsLoading)
                {
                    RefreshAvailableObjects();
                    return _Objects;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Adds every custom object of the current Software to the candidate collection; it does
        /// nothing when no Software is set or during loading.
        /// </summary>
        private void RefreshAvailableObjects()
        {

            if (this.Software != null && !IsLoading)
            {
                foreach (BO obj in this.Software.CustomObjects)
                {
                    _Objects.Add(obj);
                }
            }
        }

        /// <summary>
        /// Stored as the integer values 0, 1 and 2, so reordering the members changes the meaning
        /// of saved records.
        /// </summary>
        public enum RelationTypes
        {
            OneToOne=0,
            OneToMany,
            ManyToMany
        }
    }
}
