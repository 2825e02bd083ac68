/*
 * Plugs the module into the framework's database update sequence, which runs around each schema
 * update. Both overrides only call the base implementation, so no data is seeded or changed before
 * or after the schema is updated.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using System;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helpers;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Core.DatabaseUpdate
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
