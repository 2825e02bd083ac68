/*
 * Catches the navigation item with Id AutomationServerAction in the main window. OnActivated
 * attaches to the CustomShowNavigationItem event of the frame's ShowNavigationItemController. For
 * that item the handler shows a message if the registered application reports test mode, and
 * otherwise starts ScriptServer.exe. In both cases it marks the event handled, so no view opens
 * for the item. Other navigation items pass through unchanged.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.ModuleBase.Interfaces;
using DevExpress.XtraEditors;
using QuabeRa.Utils.Repository;
using System.Diagnostics;
using System.IO;
using DevExpress.ExpressApp.SystemModule;

namespace QuabeRa.Modules.Automation.Controllers
{
    public class RunAutomationServerController : WindowController
    {
        public RunAutomationServerController()
        {
            InitializeComponent();
            TargetWindowType = WindowType.Main;
            
        }
        protected override void OnActivated()
        {
            base.OnActivated();
            Frame.GetController<ShowNavigationItemController>().CustomShowNavigationItem += showNavigationItemController_CustomShowNavigationItem;
        }
        void showNavigationItemController_CustomShowNavigationItem(object sender, CustomShowNavigationItemEventArgs e)
        {
            // Only this Id is intercepted; every other item keeps the default navigation.
            if (e.ActionArguments.SelectedChoiceActionItem.Id == "AutomationServerAction")
            {
                if (TypeRepository.GetItem<IApplication>().IsTestMode())
                {
                    XtraMessageBox.Show("Automation Server is not available while in designer");
                }
                else
                {
                    // The path comes from the process's current directory, not the executable's
                    // folder, so it depends on where the application was started.
                    Process.Start(Path.Combine(Directory.GetCurrentDirectory(), "ScriptServer.exe"));
                }

                e.Handled = true;
            }
        }
        protected override void OnDeactivated()
        {
            base.OnDeactivated();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
