/*
 * Hooks the module into XAF's database update process; after the schema update it only runs the
 * base ModuleUpdater step and adds no data of its own.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.BaseImpl;

namespace QuabeRa.Builder.Core
{
    public class Updater : ModuleUpdater
    {
        public Updater(DevExpress.Xpo.Session session, System.Version currentDBVersion)
            : base(session, currentDBVersion)
        { }
        public override void UpdateDatabaseAfterUpdateSchema()
        {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
