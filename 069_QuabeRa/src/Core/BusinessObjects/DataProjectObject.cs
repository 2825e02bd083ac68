/*
 * Persists a data project as an XPO object holding a name, a description, a model text and two
 * aggregated child collections: forms and the relations between them. Name and Description are
 * unstored aliases over the stored project fields. The interface collections wrap the XPO
 * collections in XpoList instances that are created once and cached. Clone copies the forms first
 * and then rebuilds each relation against those copies.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.Linq;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    public class DataProjectObject : CalneMex, IProjectModel, ISupportRelationships
    {
        public DataProjectObject() { }
        public DataProjectObject(Session session)
            : base(session)
        { }

        private string projectName;
        public string ProjectName
        {
            get => projectName;
            set => SetProperty(ref projectName, value);
        }

        /// <summary>
        /// Not stored; reads and writes go through ProjectName, so a change here is persisted and
        /// notified as a ProjectName change.
        /// </summary>
        [NonPersistent]
        public string Name
        {
            get { return ProjectName; }
            set { ProjectName = value; }
        }

        private string projectDescription;

        [Size(SizeAttribute.Unlimited)]
        public string ProjectDescription
        {
            get => projectDescription;
            set => SetProperty(ref projectDescription, value);
        }

        [NonPersistent]
        public string Description
        {
            get { return ProjectDescription; }
            set { ProjectDescription = value; }
        }

        private string model;

        [Size(SizeAttribute.Unlimited)]
        public string Model
        {
            get => model;
            set => SetProperty(ref model, value);
        }
      
        ISyncList<IRelationship> relationships;
        /// <summary>
        /// Built from FormRelations on first access and cached, so every later call returns the
        /// same wrapper.
        /// </summary>
        ISyncList<IRelationship> ISupportRelationships.Relationships => relationships ??= new XpoList<IRelationship>(FormRelations);

        /// <summary>
        /// Aggregated, so XPO deletes these relations together with the project.
        /// </summary>
        [Association("DataProject-FormRelations"), Aggregated]
        public XPCollection<FormRelationObject> FormRelations => GetCollection<FormRelationObject>();                

        ISyncList<IForm> forms;
        ISyncList<IForm> IProjectModel.Forms => forms ??= new XpoList<IForm>(Forms);

        [Association("DataProject-Forms"), Aggregated]
        public XPCollection<FormObject> Forms => GetCollection<FormObject>();

        public override object Clone(IDbSession session, bool sync, bool includeReferences = false) 
        {
            // Forms must be cloned before relations, because each relation clone is re-pointed at
            // forms already in clone.Forms.
            var clone = base.Clone(session, sync) as DataProjectObject;

            foreach (var form in Forms)
            {
                var formClone = form.Clone(session, sync) as FormObject;
                clone.Forms.Add(formClone);
                formClone.Save();
            }

            foreach (var relation in FormRelations)
            {
                // Both ids are read before cloning; this throws if a relation has no parent or no
                // child form.
                var parentId = relation.ParentForm.ObjectId;
                var childId = relation.ChildForm.ObjectId;

                var relationClone = (FormRelationObject)relation.Clone(session, true);
                // Matches by ObjectId, so a reference is set only when a form clone keeps its
                // source's ObjectId; with no match FirstOrDefault leaves it null. Relations are
                // cloned with sync true whatever sync was passed.
                relationClone.ParentForm = clone.Forms.FirstOrDefault(c => c.ObjectId == parentId);
                relationClone.ChildForm = clone.Forms.FirstOrDefault(c => c.ObjectId == childId);
                clone.FormRelations.Add(relationClone);
                relationClone.Save();
            }

            return clone; 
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
