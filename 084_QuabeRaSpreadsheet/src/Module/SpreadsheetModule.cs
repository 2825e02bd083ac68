/*
 * Registers the spreadsheet module with the application framework and supplies its database
 * updater. InitializeComponent, called from the constructor, declares the system module as a
 * required module. GetModuleUpdaters returns one Updater built from the given object space and
 * stored database version, and Setup adds nothing to the base setup. Dispose releases the designer
 * container only when disposing and a container exists.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using QuabeRa.Spreadsheet.Module.DatabaseUpdate;

namespace QuabeRa.Spreadsheet.Module
{
    public sealed class SpreadsheetModule : DevExpress.ExpressApp.ModuleBase
    {
        public SpreadsheetModule()
        {
            InitializeComponent();
        }   
        public override System.Collections.Generic.IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            // A single-element array, so this module contributes exactly one updater per call.
            return new ModuleUpdater[] { updater };
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required Designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
        }
    }
}
