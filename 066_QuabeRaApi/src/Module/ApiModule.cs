/*
 * Registers the API layer with the application framework. It declares the framework's SystemModule
 * as a dependency and hands the framework a single Updater to run during database updates.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using QuabeRa.Core;
using QuabeRa.Utils;
using QuabeRa.Api.Module.DatabaseUpdate;

namespace QuabeRa.Api.Module {
    public sealed class ApiModule : DevExpress.ExpressApp.ModuleBase {
        private IContainer components;

        public ApiModule() {
            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            // The framework calls this with the version stored in the database; the one returned
            // updater receives that version and the object space.
            return new ModuleUpdater[] { updater };
        }

        public override void Setup(XafApplication application) {
            base.Setup(application);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding SystemModule to RequiredModuleTypes makes the framework load it along with this
        /// module.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
        }

    }
}
