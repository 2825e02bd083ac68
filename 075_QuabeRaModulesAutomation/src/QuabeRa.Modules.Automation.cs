/*
 * Defines the XAF module for automation. Its constructor exports four business object types to the
 * application model, registers service mappings through AutomationRepository and adds SystemModule
 * as a required module. GetModuleUpdaters returns one Updater built from the given object space
 * and database version. CustomizeTypesInfo applies the base customization and then
 * CalculatedPersistentAliasHelper's changes to the type metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Updating;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Modules.Automation.Builder;
using DevExpress.ExpressApp.Xpo;

namespace QuabeRa.Modules.Automation
{
    public sealed class AutomationModule : DevExpress.ExpressApp.ModuleBase
    {

        public AutomationModule()
        {
            //Adds classes from this module to the Application Model.
            AdditionalExportedTypes.Add(typeof(BusinessObjectWorkflow));
            AdditionalExportedTypes.Add(typeof(ScheduledWorkflow));
            AdditionalExportedTypes.Add(typeof(AutomationScriptRunObject));
            AdditionalExportedTypes.Add(typeof(AutomationTrackingObject));

            // Runs while the module is being constructed, so the IAutomationRunService mapping is
            // in place before Setup is called.
            AutomationRepository.MapClasses();

            InitializeComponent();
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            // A new Updater is built on each call, carrying the object space and version passed
            // in.
            var es = new ModuleUpdater[]
            {
                new QuabeRa.Modules.Automation.DatabaseUpdate.Updater(objectSpace, versionFromDB)
            };

            return es;
        }

        public override void Setup(DevExpress.ExpressApp.XafApplication application)
        {
            base.Setup(application);
        }

        public override void CustomizeTypesInfo(ITypesInfo typesInfo)
        {
            base.CustomizeTypesInfo(typesInfo);
            // Runs after the base call, so the helper works on type metadata the base has already
            // customized.
            CalculatedPersistentAliasHelper.CustomizeTypesInfo(typesInfo);
        }
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
        }
        #endregion
    }
}
