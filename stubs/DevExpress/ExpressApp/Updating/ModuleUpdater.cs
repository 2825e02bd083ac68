// Stand-in for DevExpress, which no registry serves: updates the database of a module after the schema is updated.
using System;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Updating
{
    public class ModuleUpdater
    {
        public ModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion)
        {
        }

        public ModuleUpdater(Session session, Version currentDBVersion)
        {
        }

        public virtual void UpdateDatabaseBeforeUpdateSchema()
        {
        }

        public virtual void UpdateDatabaseAfterUpdateSchema()
        {
        }
    }
}
