/*
 * Persistent REST API project that owns its forms. ProjectName and ProjectDescription are the
 * stored values, with Name and Description as non-persistent aliases for callers using the
 * interface names. Forms are an aggregated collection, created through GetNewForm and attached
 * through AddForm, and the interface members forward saving, reloading and deleting to the base
 * object.
 */
namespace QuabeRa.Core.BusinessObjects
{
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.Validation;
    using DevExpress.Xpo;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data;
    using QuabeRa.Data.Helper;
    using QuabeRa.ModuleBase.Interfaces;

    public class RestProjectObject : CalneMex, IProject, IDataObject, IModuleViewModelObject, IModuleCloneable
    {
        private string projectName;
        private string projectDescription;
        private string model;

        public RestProjectObject()
        {
        }

        public RestProjectObject(Session session) : base(session)
        {
        }

        /// <summary>
        /// ProjectName is required and must be unique on save; BeforeTransaction makes the
        /// uniqueness check look at data already in the database rather than unsaved objects in the
        /// current session.
        /// </summary>
        [RuleUniqueValue("RestApiProjectName is Unique", DefaultContexts.Save, CriteriaEvaluationBehavior=CriteriaEvaluationBehavior.BeforeTransaction), RuleRequiredField("RestApiProjectName Is Required", DefaultContexts.Save)]
        public string ProjectName
        {
            get
            {
                return this.projectName;
            }
            set
            {
                base.SetPropertyValue("ProjectName", ref this.projectName, value);
            }
        }

        /// <summary>
        /// Not stored: reads and writes pass straight through to ProjectName, so its rules and
        /// change tracking apply; Description does the same for ProjectDescription.
        /// </summary>
        [NonPersistent]
        public string Name
        {
            get
            {
                return this.ProjectName;
            }
            set
            {
                this.ProjectName = value;
            }
        }

        [Size(-1)]
        public string ProjectDescription
        {
            get
            {
                return this.projectDescription;
            }
            set
            {
                base.SetPropertyValue("ProjectDescription", ref this.projectDescription, value);
            }
        }

        [NonPersistent]
        public string Description
        {
            get
            {
                return this.ProjectDescription;
            }
            set
            {
                this.ProjectDescription = value;
            }
        }

        [Size(-1)]
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                base.SetPropertyValue("Model", ref this.model, value);
            }
        }

        /// <summary>
        /// Aggregated, so deleting the project deletes its forms.
        /// </summary>
        [Association("RestProject-RestForms"), Aggregated]
        public XPCollection<RestFormObject> Forms
        {
            get
            {
                return base.GetCollection<RestFormObject>("Forms");
            }
        }

        /// <summary>
        /// A new list copied from Forms on each read; adding to it does not attach a form.
        /// </summary>
        IList<IForm> IProject.Forms
        {
            get
            {
                return this.Forms.ToList<IForm>();
            }
        }

        /// <summary>
        /// Creates a RestFormObject in this project's session without linking it; AddForm attaches
        /// it.
        /// </summary>
        public IForm GetNewForm() =>
            this.GetNewForm(base.Session);

        public IForm GetNewForm(Session session) =>
            new RestFormObject(session);

        /// <summary>
        /// Only RestFormObject instances are added; any other IForm is ignored without error.
        /// </summary>
        public void AddForm(IForm form)
        {
            if (form is RestFormObject)
            {
                this.Forms.Add((RestFormObject)form);
            }
        }

        /// <summary>
        /// Copies the project into targetSession through a CloneHelper bound to that session.
        /// </summary>
        public object Clone(Session targetSession, bool sync = false) =>
            new CloneHelper(targetSession).Clone(this, false, true);

        /// <summary>
        /// Explicit interface members forward Save, Reload, IsDeleted and Delete to the base
        /// persistent object.
        /// </summary>
        void IModuleViewModelObject.Save()
        {
            base.Save();
        }

        void IDataObject.Reload()
        {
            base.Reload();
        }

        bool IDataObject.IsDeleted =>
            base.IsDeleted;

        void IDataObject.Delete()
        {
            base.Delete();
        }
    }
}
