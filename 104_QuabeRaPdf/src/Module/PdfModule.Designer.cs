using System;
using DevExpress.ExpressApp.Updating;

namespace QuabeRa.Pdf.Module
{
    public sealed class PdfModule: DevExpress.ExpressApp.ModuleBase
    {
        private System.ComponentModel.IContainer components;

        public PdfModule()
        {
            InitializeComponent();
        }
        public override System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(DevExpress.ExpressApp.IObjectSpace objectSpace, Version versionFromDB)
        {
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
        public override void Setup(DevExpress.ExpressApp.XafApplication application)
        {
            base.Setup(application);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
