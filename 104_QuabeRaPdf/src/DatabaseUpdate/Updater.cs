/*
 * Hooks the module into the DevExpress database update sequence. Both schema-update overrides only
 * defer to the base ModuleUpdater, so no data is seeded or migrated here.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace QuabeRa.Pdf.DatabaseUpdate
{
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) : base(objectSpace, currentDBVersion)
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
