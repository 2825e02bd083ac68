/*
 * Database updater for the spreadsheet module; both update hooks only call the base
 * implementation, so schema updates run with no extra data changes before or after them.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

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
