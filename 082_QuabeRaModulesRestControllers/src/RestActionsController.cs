/*
 * Offers an "Actions" drop-down on views of IRestApiObject types, listing the action scripts of
 * the REST form that matches the view type's RestApiAttribute. Each time the controller activates,
 * the menu is rebuilt from that form's scripts that have XAML, sorted by caption, and hidden when
 * none qualify. Choosing an item runs the script's XAML as a workflow once for every selected
 * object.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using System;
using System.ComponentModel;
using System.Linq;
using QuabeRa.Api.Interfaces;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Modules.Rest.Controllers
{
    public class RestActionsController : ViewController
    {
        private SingleChoiceAction actionScripts;
        private IRestForm restForm;
        private IContainer components;

        public RestActionsController() : base()
        {
            InitializeComponent();
            TargetObjectType = typeof(IRestApiObject);

            // ItemIsOperation makes each item run as soon as it is chosen instead of staying
            // selected, and Independent keeps the action available with no objects selected.
            actionScripts = new SingleChoiceAction(this, "RestActionScriptOptions", "Services");
            actionScripts.ImageName = "RunScript";
            actionScripts.Caption = "Actions";
            actionScripts.ShowItemsOnClick = true;
            actionScripts.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            actionScripts.EmptyItemsBehavior = EmptyItemsBehavior.Deactivate;
            actionScripts.SelectionDependencyType = SelectionDependencyType.Independent;
            actionScripts.SelectedItemChanged += ActionScripts_SelectedItemChanged;
            Activated += RestActionsController_Activated;
        }

        private void RestActionsController_Activated(object sender, EventArgs e)
        {
            // Clearing first stops items from an earlier activation from piling up on
            // reactivation.
            actionScripts.Items.Clear();
            var forms = TypeRepository.GetItem<ISoftware>().RestForms;
            var att = View.ObjectTypeInfo.Type.GetAttribute<RestApiAttribute>();
            if (att == null)
            {
                // Without the attribute the list stays empty, so EmptyItemsBehavior.Deactivate
                // hides the action rather than ToggleVisibility.
                return;
            }

            // The form's key, turned into a string, must equal the attribute's FormId; the first
            // match wins, and no match leaves restForm null and the menu empty.
            restForm = forms.FirstOrDefault(c => c.GetKey().ToString() == att.FormId);
            if (restForm != null && restForm.ActionScripts.Count > 0)
            {
                foreach (var script in restForm.ActionScripts.OrderBy(c => c.Caption))
                {
                    // Scripts with no XAML are skipped because there would be nothing to run.
                    if(!script.Xaml.IsNullOrEmpty())
                    {
                        ChoiceActionItem item = new ChoiceActionItem();
                        item.Caption = script.Caption;
                        item.ToolTip = script.Description;
                        item.Data = script;
                        actionScripts.Items.Add(item);
                    } 
                }
            }

            if (actionScripts.Items.Count > 0)
            {
                ToggleVisibility(true);
            } else
            {
                ToggleVisibility(false);
            }
        }

        private void ToggleVisibility(bool value)
        {
            // The named reason combines with any other reasons in Active, and the action shows
            // only while all of them are true.
            actionScripts.Active["RestActionsActiveReason"] = value;
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // Removing before adding keeps a single subscription alongside the one made in the
            // constructor, so one choice never runs the workflow twice.
            actionScripts.SelectedItemChanged -= ActionScripts_SelectedItemChanged;
            actionScripts.SelectedItemChanged += ActionScripts_SelectedItemChanged;
        }
        protected override void OnViewControlsCreated()
        {
            base.OnViewControlsCreated();
        }
        protected override void OnDeactivated()
        {
            // Unsubscribing here is balanced by the subscription in OnActivated, so a controller
            // reactivated after deactivation still reacts to a choice.
            actionScripts.SelectedItemChanged -= ActionScripts_SelectedItemChanged;
            base.OnDeactivated();
        }

        private void ActionScripts_SelectedItemChanged(object sender, EventArgs e)
        {
            if (actionScripts.SelectedItem == null)
            {
                return;
            }

            // Data holds the script stored when the item was built during activation.
            var script = actionScripts.SelectedItem.Data as IRestScript;
            // With three rows selected, the same workflow runs three times, each time with one
            // object.
            foreach (var o in View.SelectedObjects)
            {
                TypeRepository.GetItem<IAutomationRunService>().RunWorkflow(script.Xaml, o);
            }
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
