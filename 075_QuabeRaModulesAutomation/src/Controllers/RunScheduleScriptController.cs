/*
 * Adds a Run Script action to ScheduledWorkflow list views that flags the selected schedules to
 * run now. Each selected item gets RunNow set and is saved in the view's object space. One commit
 * then stores them all, and a message confirms they were scheduled.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Automation.BusinessObjects.ScheduledWorkflows;
using DevExpress.XtraEditors;

namespace QuabeRa.Modules.Automation.Controllers
{
    public class RunScheduleScriptController : ViewController
    {
        private SimpleAction runScript;
        public RunScheduleScriptController()
        {
            InitializeComponent();
            TargetViewType = ViewType.ListView;
            TargetObjectType = typeof(ScheduledWorkflow);
            this.runScript = new SimpleAction(this, "RunScheduleScriptAction", DevExpress.Persistent.Base.PredefinedCategory.Workflow);
            this.runScript.Caption = "Run Script";
            // RequireMultipleObjects keeps the action enabled whenever one or more rows are
            // selected.
            this.runScript.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            this.runScript.ImageName = "RunScript";
            this.runScript.Execute += new SimpleActionExecuteEventHandler(RunScript_Execute);
        }

        void RunScript_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            foreach (ScheduledWorkflow selectedObject in e.SelectedObjects)
            {
                // Nothing here runs the workflow; only the RunNow flag is stored.
                selectedObject.RunNow = true;
                selectedObject.Save();
            }
            // An empty selection skips both the commit and the message.
            if (e.SelectedObjects.Count > 0)
            {
                // One commit for the whole selection, so the flags are all saved or none are.
                this.ObjectSpace.CommitChanges();
                XtraMessageBox.Show("Scripts were successfully scheduled to run","Automation");
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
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
