/*
 * Schema-update hook for the dashboard module. Both overrides only call the base ModuleUpdater
 * behaviour, so no data changes of their own run before or after the schema update.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace QuabeRa.Dashboard.Module.DatabaseUpdate
{
    public class Updater : ModuleUpdater
    {
        #region Constructors

        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {
        }

        #endregion

        #region Methods

        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }

        public override void UpdateDatabaseBeforeUpdateSchema()
        {
            base.UpdateDatabaseBeforeUpdateSchema();
        }

        #endregion
    }
}
