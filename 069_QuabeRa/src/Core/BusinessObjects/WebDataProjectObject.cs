/*
 * Persists a web database project in XPO. It holds a name, a description, model and schema text, a
 * folder name, and three collections: forms, relationships and website databases. Forms and
 * relationships are aggregated and exposed through IProjectModel and ISupportRelationships as
 * cached XpoList wrappers. Databases are exposed publicly the same way. Clone copies the project
 * and its forms only.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using QuabeRa.Core.Collections;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.BusinessObjects
{
    [MemberDesignTimeVisibility(false)]
    [OptimisticLocking(false)]
    [Browsable(true)]
    [Custom("Caption", "Web Database")]
    public class WebDataProjectObject : CalneMex, IWebDataProject, ISupportRelationships
    {
        public WebDataProjectObject(Session session)
            : base(session)
        { }

        private string projectName;
        public string ProjectName
        {
            get => projectName;
            set => SetProperty(ref projectName, value);
        }

        /// <summary>
        /// Not stored; an alias that reads and writes ProjectName.
        /// </summary>
        [NonPersistent]
        public string Name
        {
            get { return ProjectName; }
            set { ProjectName = value; }
        }

        private string projectDescription;

        /// <summary>
        /// This property has no Size attribute, so XPO gives it the default string column length,
        /// unlike Model and Schema.
        /// </summary>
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

        private string schema;

        [Size(SizeAttribute.Unlimited)]
        public string Schema
        {
            get => schema;
            set => SetProperty(ref schema, value);
        }

        private string folderName;
        public string FolderName
        {
            get => folderName;
            set => SetProperty(ref folderName, value);
        }

        /// <summary>
        /// Paired with WebDataFormObject.Project by the shared association name; aggregated, so
        /// forms are deleted with the project.
        /// </summary>
        [Association("WebDataProject-Forms"), Aggregated]
        public XPCollection<WebDataFormObject> Forms => GetCollection<WebDataFormObject>();

        ISyncList<IForm> forms;
        ISyncList<IForm> IProjectModel.Forms => forms ??= new XpoList<IForm>(Forms);

        ISyncList<IRelationship> relationships;
        ISyncList<IRelationship> ISupportRelationships.Relationships => relationships ??= new XpoList<IRelationship>(Relationships);

        /// <summary>
        /// The association name must match the one on WebDataRelationshipObject.Project.
        /// </summary>
        [Association("WebProject-WebRelationships"), Aggregated]
        public XPCollection<WebDataRelationshipObject> Relationships => GetCollection<WebDataRelationshipObject>();

        /// <summary>
        /// Not aggregated, so XPO does not delete linked databases with the project.
        /// </summary>
        [Association("WebDataProject-Database")]
        public XPCollection<WebsiteDatabaseObject> Databases => GetCollection<WebsiteDatabaseObject>();

        ISyncList<IWebsiteDatabase> webDatabases;
        /// <summary>
        /// Public, unlike the other wrappers, and created once from Databases on first access.
        /// </summary>
        public ISyncList<IWebsiteDatabase> WebDatabases => webDatabases ??= new XpoList<IWebsiteDatabase>(Databases);

        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            var clone = base.Clone(session, sync) as WebDataProjectObject;
            // Only forms are added here; this method copies no relationships or databases. Each
            // form clone is saved right after it joins clone.Forms.
            foreach(var form in Forms)
            {
                var formClone = form.Clone(session, sync) as WebDataFormObject;
                clone.Forms.Add(formClone);
                formClone.Save();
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
