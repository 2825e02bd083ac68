/*
 * Defines an XAF module updater built from a session and the stored database version; after a
 * schema update it only runs the base behavior, adding no data changes.
 */
using System;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;

namespace QuabeRa.Builder.Core {
    public class Updater : ModuleUpdater {
        public Updater(Session session, Version currentDBVersion) :
            base(session, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }

    }
}
