/*
 * An XAF module that adds persistent and notification types to AdditionalExportedTypes and lists
 * the system, scheduler, notifications and view-variants modules it depends on, all from its
 * constructor. It then hands the framework a single database updater. Setup, editor registration
 * and generator updaters only pass through to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo.Metadata.Helpers;

using QuabeRa.Modules.Controls.DatabaseUpdate;
using DevExpress.ExpressApp.Updating;

namespace QuabeRa.Modules.Controls
{
    public sealed class EditorsModule : DevExpress.ExpressApp.ModuleBase
    {
        private System.ComponentModel.IContainer components = null;

        public EditorsModule() : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns a one-element array holding a new Updater built from the given object space and
        /// the version read from the database.
        /// </summary>
        public override IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {

            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[]
            {
                updater
            };
        }
        public override void Setup(XafApplication application)
        {
            base.Setup(application);
        }
        protected override void RegisterEditorDescriptors(EditorDescriptorsFactory editorDescriptorsFactory)
        {
            base.RegisterEditorDescriptors(editorDescriptorsFactory);
        }
        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters)
        {
            base.AddGeneratorUpdaters(updaters);
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, and
        /// only if one exists; nothing shown here ever assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs from the constructor, so both type lists are filled before any caller can read
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            this.AdditionalExportedTypes.Add(typeof(Event));
            this.AdditionalExportedTypes.Add(typeof(BaseObject));
            this.AdditionalExportedTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.Notifications.PostponeTime));
            this.AdditionalExportedTypes.Add(typeof(DevExpress.Xpo.XPCustomObject));
            this.AdditionalExportedTypes.Add(typeof(DevExpress.Xpo.XPBaseObject));
            this.AdditionalExportedTypes.Add(typeof(DevExpress.Xpo.PersistentBase));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Scheduler.Win.SchedulerWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Notifications.Win.NotificationsWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Notifications.NotificationsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule));
        }
    }
}
