using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace QuabeRa.Word.DatabaseUpdate
{
    /// <summary>
    /// Module updater for this module; both hooks only defer to the base class, so this module adds
    /// no seed data or schema migration steps of its own.
    /// </summary>
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {

        }

        #region ModuleUpdater Members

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
