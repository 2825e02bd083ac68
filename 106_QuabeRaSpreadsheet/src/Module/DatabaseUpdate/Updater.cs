/*
 * Database update hook for this module: both the before-schema and after-schema overrides only
 * call the base implementation, so no data is seeded or migrated here.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using System;

namespace QuabeRa.Spreadsheet.Module.DatabaseUpdate
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {
        }
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
        public override void UpdateDatabaseBeforeUpdateSchema()
        {
            base.UpdateDatabaseBeforeUpdateSchema();
        }
    }
}
