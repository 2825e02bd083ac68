/*
 * XAF module for dashboards. It declares the System and Editors modules as dependencies, exports
 * the DashboardDefinition type, registers two dashboard controllers and supplies one database
 * updater. Setup adds nothing beyond the base module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using QuabeRa.Dashboard.Controllers;
using QuabeRa.Modules.Controls;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Dashboard.Interfaces;

namespace QuabeRa.Dashboard.Module
{
    public sealed class TigerDashboardsModule : DevExpress.ExpressApp.ModuleBase
    {
        #region Constructors

        public TigerDashboardsModule()
        {
            InitializeComponent();

            // Adding the type to AdditionalExportedTypes makes XAF include DashboardDefinition
            // among the application's business types, even though it is declared outside this
            // module.
            AdditionalExportedTypes.Add(typeof(DashboardDefinition));
        }

        #endregion

        #region Methods

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // A new updater is built on each call, bound to the object space and database version
            // that XAF passes in.
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }

        public override void Setup(XafApplication application)
        {
            base.Setup(application);
        }

        /// <summary>
        /// Only these two controllers are registered, instead of every controller type the module's
        /// assembly may contain.
        /// </summary>
        protected override IEnumerable<Type> GetDeclaredControllerTypes()
        {
            return new Type[]
            {
                typeof(DashboardController),
                typeof(DashboardDetailController)
            };
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private IContainer components;

        #endregion

        #region Initialize Component

        private void InitializeComponent()
        {
            RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            RequiredModuleTypes.Add(typeof(EditorsModule));
        }

        #endregion
    }
}
