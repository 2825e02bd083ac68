/*
 * Adds a History popup to views of IAutomationDefinition objects. It lists their
 * AutomationScriptRunObject records and can open one in a detail view. To build the popup, it
 * creates a fresh object space and a lookup list view filtered by GetCriteria for the current
 * object. Accepting the popup loads the first selected run again in another new object space and
 * shows its detail view. While the controller is active, the frame's ModificationsController
 * commits changes automatically. Deactivation sets that controller to Confirmation mode.
 */
using System;


using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Workflow;
using DevExpress.Xpo;
using QuabeRa.Automation.Core.Interfaces;
using QuabeRa.Automation.BusinessObjects;
using DevExpress.ExpressApp.SystemModule;
using QuabeRa.Automation.Core.Helper;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Modules.Automation.Controllers
{
    public class ScriptInstanceViewController : ViewController
    {
        internal const string ActiveKey_HasAccessToRunningWorkflowInstanceInfoType = "HasAccessToRunningWorkflowInstanceInfoType";
        internal const string ActiveKey_NonRunningWorkflowInstanceInfoType = "NonRunningWorkflowInstanceInfoType";

        public PopupWindowShowAction ShowScriptInstancesAction { get; private set; }

        public Type RunningScriptInstanceInfoType { get; set; }

        /// <summary>
        /// Name of the criteria entry that holds the history filter in the popup's collection
        /// source.
        /// </summary>
        internal const string ListViewCriteriaName = "RunningWorkflowInstanceInfoViewer";

        public ScriptInstanceViewController(): base()
        {
            this.ShowScriptInstancesAction = new PopupWindowShowAction(this, "ShowScriptInstances", DevExpress.Persistent.Base.PredefinedCategory.Workflow);
            this.ShowScriptInstancesAction.ImageName = "Action_Workflow_ShowWorkflowInstances";
            this.ShowScriptInstancesAction.Caption = "History";
            // RequireSingleObject ties the history to exactly one current definition, which
            // GetCriteria reads as View.CurrentObject.
            this.ShowScriptInstancesAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.ShowScriptInstancesAction.CustomizePopupWindowParams += ShowScriptInstancesAction_CustomizePopupWindowParams;
            this.ShowScriptInstancesAction.Execute += ShowScriptInstancesAction_Execute;
            this.ShowScriptInstancesAction.AcceptButtonCaption = "Open";
            this.ShowScriptInstancesAction.CancelButtonCaption = "Close";
            TargetObjectType = typeof(IAutomationDefinition);
        }

        void ShowScriptInstancesAction_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            // Pressing Open with no run selected does nothing.
            if (e.PopupWindowViewSelectedObjects.Count == 0)
                return;
            IObjectSpace newObjectSpace = Application.CreateObjectSpace(typeof (AutomationScriptRunObject));
            // The run is fetched again by Oid because the selected object belongs to the popup's
            // object space, not to the new one the detail view uses.
            var workflowInstanceInfo = newObjectSpace.GetObjectByKey<AutomationScriptRunObject>(((AutomationScriptRunObject)e.PopupWindowViewSelectedObjects[0]).Oid);
            ShowViewParameters showViewParameters = new ShowViewParameters();
            DetailView createdView = Application.CreateDetailView(newObjectSpace, workflowInstanceInfo);
            showViewParameters.CreatedView = createdView;
            showViewParameters.TargetWindow = TargetWindow.Default;
            showViewParameters.NewWindowTarget = NewWindowTarget.Default;
            Application.ShowViewStrategy.ShowView(showViewParameters, new ShowViewSource(null, null));
        }

        void ShowScriptInstancesAction_CustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e)
        {
            IObjectSpace newObjectSpace = Application.CreateObjectSpace(typeof(AutomationScriptRunObject));
            // Uses the type's lookup list view, so the popup shows the columns set up for lookups.
            string lookupListViewId = Application.FindLookupListViewId(typeof(AutomationScriptRunObject));
            CollectionSourceBase collectionSource = Application.CreateCollectionSource(newObjectSpace, typeof(AutomationScriptRunObject), lookupListViewId);
            collectionSource.Criteria[ListViewCriteriaName] = GetCriteria(View.CurrentObject);
            e.View = Application.CreateListView(lookupListViewId, collectionSource, true);
            // LookupWindow context gives the popup the Open and Close buttons set in the
            // constructor.
            e.Context = TemplateContext.LookupWindow;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            this.Frame.GetController<ModificationsController>().ModificationsHandlingMode = ModificationsHandlingMode.AutoCommit;
        }

        protected override void OnDeactivated()
        {
            base.OnDeactivated();
            // Deactivation always sets Confirmation, not whatever mode was in place before
            // activation.
            this.Frame.GetController<ModificationsController>().ModificationsHandlingMode = ModificationsHandlingMode.Confirmation;
        }

        protected internal virtual CriteriaOperator GetCriteria(object currentObject)
        {
            // Workflow definitions are matched by their unique id; any other object is matched by
            // its key value from this view's object space.
            return currentObject is IWorkflowDefinition ? ScriptInfoHelper.CreateSelectInstancesCriteria(((IWorkflowDefinition)currentObject).GetUniqueId()) :
                ScriptInfoHelper.CreateSelectInstancesCriteria(ObjectSpace.GetKeyValue(currentObject));
        }
    }
}
