/*
 * Declares the XAF spreadsheet module. Its constructor registers SystemModule and CoreModule as
 * required modules, and GetModuleUpdaters gives the framework a single Updater built from the
 * object space and the stored database version.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using System;
using System.Collections.Generic;
using System.ComponentModel;

using QuabeRa.Spreadsheet.Module.DatabaseUpdate;

namespace QuabeRa.Spreadsheet.Module
{
    public sealed class SpreadsheetModule : DevExpress.ExpressApp.ModuleBase
    {
        private IContainer components;

        public SpreadsheetModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new Updater is built on every call, bound to the object space and version the caller
        /// passes in.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            var updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it is
        /// non-null; base disposal runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            this.RequiredModuleTypes.Add(typeof(QuabeRa.Core.CoreModule));
        }
    }
}
