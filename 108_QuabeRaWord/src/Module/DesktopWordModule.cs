/*
 * Registers the Word module with the XAF application: the constructor runs the designer-generated
 * setup that declares SystemModule and CoreModule as required modules, and database updates go
 * through a single Updater.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Core;
using QuabeRa.Word.DatabaseUpdate;

namespace QuabeRa.Word.Module {
    // For more typical usage scenarios, be sure to check out https://docs.devexpress.com/eXpressAppFramework/DevExpress.ExpressApp.ModuleBase.
    public sealed partial class DesktopWordModule : DevExpress.ExpressApp.ModuleBase {
        public DesktopWordModule() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a one-element array, so Updater, given the object space and stored database
        /// version, is this module's only updater.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            var updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }

        /// <summary>
        /// Adds nothing beyond the base ModuleBase setup.
        /// </summary>
        public override void Setup(XafApplication application) {
            base.Setup(application);
        }
    }
}
