using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;

namespace QuabeRa.WebApi.DatabaseUpdate
{
    /// <summary>
    /// The web API module's database updater; the module adds no data of its own on update.
    /// </summary>
    public class Updater : ModuleUpdater
    {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion)
        {
        }
    }
}
