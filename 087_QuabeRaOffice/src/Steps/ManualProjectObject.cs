/*
 * Extends ProjectObject for manual projects with a pinned flag and a last-accessed time, and
 * forwards the inherited Category to the IManualProject interface.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Interfaces;

namespace QuabeRa.Office.Steps
{
    /// <summary>
    /// ParentTable mapping stores IsPinned and LastAccessed as columns in the ProjectObject table
    /// instead of a table of their own.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ManualProjectObject : ProjectObject, IManualProject
    {
        #region Constructors

        public ManualProjectObject()
            : base()
        {
        }

        public ManualProjectObject(Session session)
            : base(session)
        {
        }

        #endregion

        #region Methods

        public override void AfterConstruction()
        {
            // A new project starts with LastAccessed set to the local time of its creation,
            // assigned before the base AfterConstruction runs.
            LastAccessed = DateTime.Now;

            base.AfterConstruction();
        }

        #endregion

        #region Declarations

        private bool isPinned;
        private DateTime lastAccessed;

        #endregion

        #region Properties

        public bool IsPinned
        {
            get { return isPinned; }
            set { SetProperty(ref isPinned, value, "IsPinned"); }
        }

        public DateTime LastAccessed
        {
            get => lastAccessed;
            set => SetProperty(ref lastAccessed, value, "LastAccessed");
        }

        #region IManualProject

        /// <summary>
        /// Explicit interface implementation that reads and writes the inherited Category without
        /// any change.
        /// </summary>
        string IManualProject.Category
        {
            get
            {
                return base.Category;
            }
            set
            {
                base.Category = value;
            }
        }

        #endregion

        #endregion
    }
}
