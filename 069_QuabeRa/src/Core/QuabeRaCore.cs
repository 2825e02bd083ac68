/*
 * An XAF module whose constructor calls InitializeComponent to register extra business classes
 * from the shared library and the DevExpress modules the application needs; Dispose also releases
 * the designer's component container.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using QuabeRa.Builder.Core.BusinessObjects;

namespace QuabeRa.Core {
    public sealed class QuabeRaCore : DevExpress.ExpressApp.ModuleBase {
        private System.ComponentModel.IContainer components;

        public QuabeRaCore() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.AdditionalBusinessClasses.Add(typeof(Event));
            this.AdditionalBusinessClasses.Add(typeof(Analysis));
            this.AdditionalBusinessClasses.Add(typeof(Address));
            this.AdditionalBusinessClasses.Add(typeof(Person));
            this.AdditionalBusinessClasses.Add(typeof(PhoneType));
            this.AdditionalBusinessClasses.Add(typeof(FileData));
            this.AdditionalBusinessClasses.Add(typeof(Organization));
            this.AdditionalBusinessClasses.Add(typeof(Task));
            this.AdditionalBusinessClasses.Add(typeof(State));
            this.AdditionalBusinessClasses.Add(typeof(Note));
            this.AdditionalBusinessClasses.Add(typeof(User));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Objects.BusinessClassLibraryCustomizationModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.RibbonUI.Win.RibbonUIWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Validation.ValidationModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Printing.Win.PrintingWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Scheduler.Win.SchedulerWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.PivotChart.Win.PivotChartWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.FileAttachments.Win.FileAttachmentsWindowsFormsModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.CloneObject.CloneObjectModule));
            this.RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Security.SecurityModule));
        }
    }
}
