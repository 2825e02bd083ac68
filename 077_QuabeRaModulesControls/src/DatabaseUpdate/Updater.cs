/*
 * Database update hooks for this module: both overrides only call the ModuleUpdater base, and the
 * constructor passes the object space and current database version straight through, so an update
 * adds no data changes before or after the schema update.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Utils.Extensions;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Controls.DatabaseUpdate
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
