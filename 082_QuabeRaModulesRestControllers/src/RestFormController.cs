/*
 * Limits what users can do in views of IRestApiObject types according to which scripts the
 * matching REST form defines, and replaces standard object creation with the form's create script.
 * On activation outside popup windows it finds the form through the view type's RestApiAttribute,
 * turns off New, Delete or Edit for each missing script, and subscribes to the form's saving event
 * and the New action's ObjectCreating event. Deactivation removes both subscriptions under the
 * same popup check. Creating an object shows a popup for the form's CreateForm type and runs the
 * create script on what the user entered.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using System;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Events;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;
using IApiObject = QuabeRa.Data.Interfaces.IApiObject;

namespace QuabeRa.Modules.Rest.Controllers
{
    public class RestFormController : ViewController
    {
        private IRestForm restForm;
        /// <summary>
        /// Named reasons let these switches combine with other reasons on the view's AllowNew,
        /// AllowDelete and AllowEdit lists.
        /// </summary>
        public const string AllowNewReason = "RestFormNewScriptReason";
        public const string AllowDeleteReason = "RestFormDeleteScriptReason";
        public const string AllowEditReason = "RestFormEditScriptReason";
        private IContainer components;

        public enum ScriptMethod
        {
            Get,
            Create,
            Delete,
            Update
        }

        public RestFormController() : base()
        {
            InitializeComponent();
            TargetObjectType = typeof(IRestApiObject);
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            if (Frame.Context != TemplateContext.PopupWindow)
            {
                var forms = TypeRepository.GetItem<ISoftware>().RestForms;
                var att = View.ObjectTypeInfo.Type.GetAttribute<RestApiAttribute>();
                if (att == null)
                {
                    return;
                }

                restForm = forms.FirstOrDefault(c => c.GetKey().ToString() == att.FormId);
                // Restrictions are applied before subscribing, so the view starts limited even
                // before the form is first saved.
                UpdateController();

                restForm.OnSavingEvent += RestForm_OnSavingEvent;
                Frame.GetController<NewObjectViewController>().ObjectCreating += RestFormController_ObjectCreating;
            }
        }

        private void RestFormController_ObjectCreating(object sender, ObjectCreatingEventArgs e)
        {
            // With no CreateForm set, the handler changes nothing and the standard new-object flow
            // goes ahead.
            if (restForm.CreateForm.IsNotNullOrEmpty())
            {
                var type = SoftwareTypeHelper.GetObjectType(restForm.CreateForm);
                // A null result, or an object that is not an IApiObject, cancels creation without
                // running the script.
                var obj = TypeRepository.GetItem<IApplication>().ShowDetailPopup(type, false, "", true) as IApiObject;
                if (obj != null)
                {
                    // The finally block closes the wait form even when the script throws, and the
                    // exception still reaches the caller.
                    EventPublisher.SendEvent(new ShowWaitFormEvent());
                    try
                    {
                        var scriptResult = TypeRepository.GetItem<IAutomationRunService>().RunWorkflow(restForm.CreateScript, obj);
                        // Only a view whose exact type is ListView gets the returned object added
                        // to its collection source.
                        if (scriptResult != null && View.GetType() == typeof(ListView))
                        {
                            ((ListView)View).CollectionSource.Add(scriptResult);
                        }
                    }
                    catch(Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        EventPublisher.SendEvent(new CloseWaitFormEvent());
                    }
                    // The script has created the record, so the standard new object is not needed.
                    e.Cancel = true;

                } else
                {
                    e.Cancel = true;
                }
                // Set in both branches, so the standard detail view never opens after a create
                // through the script.
                e.ShowDetailView = false;
            }
        }

        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated()
        {
            // Uses the same context check as OnActivated so that only subscriptions actually made
            // are removed.
            if (Frame.Context != TemplateContext.PopupWindow)
            {
                Frame.GetController<NewObjectViewController>().ObjectCreating -= RestFormController_ObjectCreating;
                if (restForm != null)
                {
                    restForm.OnSavingEvent -= RestForm_OnSavingEvent;
                }
            }
            base.OnDeactivated();
        }

        private void SetNewController(bool value)
        {
            View.AllowNew[AllowNewReason] = value;
        }

        private void SetDeleteController(bool value)
        {
            View.AllowDelete[AllowDeleteReason] = value;
        }

        private void SetEditController(bool value)
        {
            View.AllowEdit[AllowEditReason] = value;
        }

        /// <summary>
        /// Only switches permissions off: a present script sets nothing, so a reason turned off
        /// earlier stays off after a save that adds that script.
        /// </summary>
        private void UpdateController()
        {
            if (restForm.CreateScript.IsNullOrEmpty())
            {
                SetNewController(false);
            }
            if (restForm.DeleteScript.IsNullOrEmpty())
            {
                SetDeleteController(false);
            }
            if (restForm.UpdateScript.IsNullOrEmpty())
            {
                SetEditController(false);
            }
        }

        /// <summary>
        /// Reapplies the restrictions each time the form raises its saving event.
        /// </summary>
        private void RestForm_OnSavingEvent(object sender, EventArgs e)
        {
            UpdateController();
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
            components = new Container();
        }
    }
}
