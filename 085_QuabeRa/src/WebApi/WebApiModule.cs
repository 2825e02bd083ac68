/*
 * Registers the web API feature as an XAF module that requires the framework's SystemModule,
 * contributes one database updater and adds calculated persistent alias handling to the type info.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.ModuleBase.Builder;

namespace QuabeRa.WebApi
{
    public sealed class WebApiModule : DevExpress.ExpressApp.ModuleBase
    {
        private IContainer components;

        public WebApiModule()
        {
            InitializeComponent();
            // Both settings are applied in the constructor, so they take effect when the module is
            // created, before XAF can call Setup or CustomizeTypesInfo on it.
            BaseObject.OidInitializationMode = OidInitializationMode.AfterConstruction;
            RepositoryBuilder.MapClasses();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            // The one-element array makes DatabaseUpdate.Updater the only updater this module
            // contributes for the given object space and stored version.
            return new ModuleUpdater[] { updater };
        }
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
        }
        public override void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
            base.CustomizeTypesInfo(typesInfo);
            CalculatedPersistentAliasHelper.CustomizeTypesInfo(typesInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
        }
    }
}
