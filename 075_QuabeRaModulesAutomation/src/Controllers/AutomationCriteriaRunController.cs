/*
 * Starts automation workflows for the object shown in a detail view once its object space commits.
 * OnActivated subscribes to the space's changed, committing, committed and disposed events.
 * ObjectChanged sets a dirty flag, Committing records whether the current object is new, and
 * Committed hands the object and that flag to AutomationRequestBuilder when it was edited or new,
 * then clears the flag. Disposal drops the object reference so later commits start nothing, and
 * OnDeactivated removes the same four handlers.
 */
using System;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;
using QuabeRa.Automation.Core.Builder;
using System.ComponentModel;

namespace QuabeRa.Modules.Automation.Controllers
{
    public class AutomationCriteriaRunController : ViewController
    {
        private bool hasChanged = false;
        private bool isNew = false;
        private IObjectSpace os = null;
        private object currentObject = null;

        public AutomationCriteriaRunController()
        {
            TargetViewType = ViewType.DetailView;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            os = this.ObjectSpace;
            os.ObjectChanged += ObjectSpace_ObjectChanged;
            os.Committed += ObjectSpace_Committed;
            os.Committing += ObjectSpace_Committing;
            currentObject = View.CurrentObject;
            os.Disposed += Os_Disposed;
        }

        private void Os_Disposed(object sender, EventArgs e)
        {
            currentObject = null;
        }

        private void ObjectSpace_Committing(object sender, CancelEventArgs e)
        {
            // Checked in Committing because once the commit has saved the object, the object space
            // no longer reports it as new.
            isNew = os.IsNewObject(currentObject);
        }

        private void ObjectSpace_Committed(object sender, EventArgs e)
        {
            StartWorkFlows();
            hasChanged = false;
        }

        void ObjectSpace_ObjectChanged(object sender, ObjectChangedEventArgs e)
        {
            // Set on any object change in the space and cleared after each commit, so later
            // commits without edits do not start workflows.
            hasChanged = true;
        }

        private void StartWorkFlows()
        {
            if (currentObject == null) return;
            // Runs for edited or new objects; a commit with no changes and no new object starts
            // nothing.
            if (hasChanged || isNew)
            {
                AutomationRequestBuilder.Instance.StartWorkFlows(currentObject, this.isNew);
            }
        }

        protected override void OnDeactivated()
        {
            // os stays null until OnActivated runs, and the guard skips unsubscribing in that
            // case.
            if (os != null)
            {
                os.ObjectChanged -= ObjectSpace_ObjectChanged;
                os.Committed -= ObjectSpace_Committed;
                os.Committing -= ObjectSpace_Committing;
                os.Disposed -= Os_Disposed;
            }
            base.OnDeactivated();
        }
    }
}
