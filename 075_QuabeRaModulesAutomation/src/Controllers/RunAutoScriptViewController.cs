/*
 * Builds a list of workflow choices in list views and queues one run request for each selected
 * object. On each activation the controller queries BusinessObjectWorkflow records whose
 * TargetObjectType string equals the view's type name and caches them in scripts. It fills the
 * single-choice action with one item per workflow, sorted by name, or turns the action off when
 * none match. Picking an item creates a DataObjectWorkflowRequest for every selected object in a
 * separate object space made by the main application, commits them together and shows a
 * confirmation.
 */
using System;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using QuabeRa.Automation.BusinessObjects.ObjectWorkflows;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Automation.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Automation.Controllers
{
    /// <summary>
    /// Offers a "Run Script" choice in list views of CalneMex types, listing workflows whose
    /// TargetObjectType matches the view's type.
    /// </summary>
    public class RunAutoScriptViewController : ViewController
    {
        private SingleChoiceAction actionScripts;
        private IObjectSpace os;
        /// <summary>
        /// Key for this controller's entry in the action's Active list, so its on/off choice
        /// combines with entries set under other keys.
        /// </summary>
        private const String hasAutoScripts = "HasAutomationScripts";
        /// <summary>
        /// Workflows found for the current view type. TypeHasWorkflows fills this list and the
        /// activation handler reads it to build the choice items.
        /// </summary>
        private IList<BusinessObjectWorkflow> scripts;

        /// <summary>
        /// Application registered under IApplication in TypeRepository; requests are written
        /// through an object space it creates, not through the view's own.
        /// </summary>
        private XafApplication MainApplication
        {
            get
            {
                return TypeRepository.GetItem<IApplication>().Application;
            }
        }

        public RunAutoScriptViewController()
        {
            InitializeComponent();
            TargetObjectType = typeof(CalneMex);
            TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            actionScripts = new SingleChoiceAction(this, "RunAutoScriptAction", DevExpress.Persistent.Base.PredefinedCategory.Workflow);
            actionScripts.Caption = "Run Script";
            // Independent keeps the action usable with no selection; in that case no request is
            // created, but the commit and message still run.
            actionScripts.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.Independent;
            actionScripts.ImageName = "RunScript";
            actionScripts.Execute += RunScript_SelectedItemChanged;
            this.Activated += new EventHandler(RunAutoScriptViewController_Activated);
        }

        /// <summary>
        /// Matches on the type's full name: a view of Ns.Order finds only workflows whose
        /// TargetObjectType is the string "Ns.Order". Any query error is logged and counts as no
        /// workflows.
        /// </summary>
        private Boolean TypeHasWorkflows()
        {
            try
            {
                String objectType = View.ObjectTypeInfo.Type.ToString();
                CriteriaOperator criteria = CriteriaOperator.Parse("TargetObjectType == ?", objectType);
                scripts = os.GetObjects<BusinessObjectWorkflow>(criteria);
                Int32 count = scripts.Count();
                return (scripts != null && scripts.Count() > 0);
            }
            catch (Exception ex)
            {
                Tracing.Tracer.LogError(ex);
                return false;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
        }

        void RunScript_SelectedItemChanged(object sender, EventArgs e)
        {
            SingleChoiceActionExecuteEventArgs args = e as SingleChoiceActionExecuteEventArgs;
            if (args != null && args.SelectedChoiceActionItem != null)
            {
                // The item's Data holds the BusinessObjectWorkflow stored during activation, read
                // here as IWorkflowDefinition to get its unique id.
                IWorkflowDefinition definition = args.SelectedChoiceActionItem.Data as IWorkflowDefinition;
                using (IObjectSpace objectSpace = this.MainApplication.CreateObjectSpace())
                {
                    foreach (Object obj in View.SelectedObjects)
                    {
                        DataObjectWorkflowRequest workflowRequest = objectSpace.CreateObject<DataObjectWorkflowRequest>();
                        workflowRequest.TargetWorkflowUniqueId = definition.GetUniqueId();
                        // Each request names the workflow by unique id and the target by type plus
                        // key string, so it holds no reference to objects in the view's object
                        // space.
                        workflowRequest.TargetObjectType = View.ObjectTypeInfo.Type;
                        // Each selected object must be a CalneMex, which the controller's
                        // target type provides.
                        workflowRequest.TargetObjectKey = ((CalneMex)obj).GetKey().ToString();
                        workflowRequest.Save();
                    }
                    // One commit saves the requests for the whole selection, and the using block
                    // disposes the separate object space afterwards.
                    objectSpace.CommitChanges();
                    XtraMessageBox.Show("Scripts were successfully scheduled to run","Automation");
                }
            }
        }

        void RunAutoScriptViewController_Activated(object sender, EventArgs e)
        {
            os = this.ObjectSpace;
            Type currentType = View.ObjectTypeInfo.Type;
            // Clears the cached workflow list and the items already added to the action.
            if (scripts != null) scripts.Clear();
            actionScripts.Items.Clear();
            // TypeHasWorkflows also refills scripts, which the loop below reads.
            if (TypeHasWorkflows())
            {
                actionScripts.Active[hasAutoScripts] = true;
                // Sorting by Name keeps the choice order the same across activations.
                foreach (BusinessObjectWorkflow script in scripts.OrderBy(c => c.Name))
                {
                    ChoiceActionItem actionItem = new ChoiceActionItem();
                    actionItem.Caption = script.Name;
                    actionItem.Data = script;
                    actionScripts.Items.Add(actionItem);
                }
            }
            else
            {
                actionScripts.Active[hasAutoScripts] = false;
            }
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

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
