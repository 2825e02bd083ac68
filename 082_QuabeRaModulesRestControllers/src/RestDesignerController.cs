/*
 * In detail views of IRestApiObject types, offers tools for editing the XAML scripts of the
 * matching REST form: one each for its Get, Create, Update and Delete scripts and one for its
 * action scripts. OnActivated finds the form through the view type's RestApiAttribute and keeps it
 * in restForm, which every handler uses. ShowScript and ShowActionScript load the current XAML
 * into an IRestDesignerViewModel, wire its save, delete and close events back to the form or
 * script, open the editor, then save the object if it has changes. GetScript and SetScript map a
 * ScriptMethod to the matching form property.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Api.Interfaces;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Modules.Rest.Controls;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;

namespace QuabeRa.Modules.Rest.Controllers
{
    public class RestDesignerController : ViewController
    {
        private SimpleAction getScript;
        private SimpleAction newScript;
        private SimpleAction updateScript;
        private SimpleAction deleteScript;
        private SimpleAction actionsScript;
        private IRestForm restForm;
        private IContainer components;

        /// <summary>
        /// Selects which of the form's four script properties GetScript and SetScript read or
        /// write.
        /// </summary>
        public enum ScriptMethod
        {
            Get,
            Create,
            Delete,
            Update
        }

        public RestDesignerController() : base()
        {
            InitializeComponent();
            TargetObjectType = typeof(IRestApiObject);
            TargetViewType = ViewType.DetailView;

            // Outside test mode no actions are created, the action fields stay null and the
            // controller adds nothing to the view.
            if (TypeRepository.GetItem<IApplication>().IsTestMode())
            {
                getScript = new SimpleAction(this, "RestFormGetScript", "Automation Tools");
                getScript.Caption = "Get Script";
                getScript.ImageName = "ScriptGet";
                getScript.ToolTip = "Script that retrieves records.";
                getScript.Execute += GetScript_Execute;
                getScript.SelectionDependencyType = SelectionDependencyType.Independent;

                newScript = new SimpleAction(this, "RestFormNewScript", "Automation Tools");
                newScript.Caption = "New Script";
                newScript.ImageName = "ScriptCreate";
                newScript.ToolTip = "Script that creates a new record.";
                newScript.Execute += NewScript_Execute;
                newScript.SelectionDependencyType = SelectionDependencyType.Independent;

                updateScript = new SimpleAction(this, "RestFormUpdateScript", "Automation Tools");
                updateScript.Caption = "Update Script";
                updateScript.ImageName = "ScriptUpdate";
                updateScript.ToolTip = "Script that updates an existing record.";
                updateScript.Execute += UpdateScript_Execute;
                updateScript.SelectionDependencyType = SelectionDependencyType.Independent;

                deleteScript = new SimpleAction(this, "RestFormDeleteScript", "Automation Tools");
                deleteScript.Caption = "Delete Script";
                deleteScript.ImageName = "ScriptDelete";
                deleteScript.ToolTip = "Script that deletes an existing record.";
                deleteScript.Execute += DeleteScript_Execute;
                deleteScript.SelectionDependencyType = SelectionDependencyType.Independent;

                actionsScript = new SimpleAction(this, "RestFormActionsScript", "Automation Tools");
                actionsScript.Caption = "Actions Scripts";
                actionsScript.ImageName = "ScriptItems";
                actionsScript.ToolTip = "Script that perform actions for an existing record.";
                actionsScript.Execute += ActionsScript_Execute;
                actionsScript.SelectionDependencyType = SelectionDependencyType.Independent;
            }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            var forms = TypeRepository.GetItem<ISoftware>().RestForms;
            var att = View.ObjectTypeInfo.Type.GetAttribute<RestApiAttribute>();
            if (att == null)
            {
                return;
            }

            // No match leaves restForm null, and ShowScript then returns without opening an
            // editor.
            restForm = forms.FirstOrDefault(c => c.GetKey().ToString() == att.FormId);
        }

        private void DeleteScript_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ShowScript(restForm, ScriptMethod.Delete);
        }

        private void UpdateScript_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ShowScript(restForm, ScriptMethod.Update);
        }

        private void GetScript_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ShowScript(restForm, ScriptMethod.Get);
        }

        private void NewScript_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            ShowScript(restForm, ScriptMethod.Create);
        }

        private void ActionsScript_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var dialogManager = TypeRepository.GetItem<IShowDialog>();
            // The using block disposes the control once the dialog has closed.
            using (var actionsCntrl = new RestActionsControl())
            {
                actionsCntrl.Initalize(restForm);
                // Subscribed before the dialog opens so that choosing a script inside it opens the
                // editor; nothing happens when no script is selected.
                actionsCntrl.OpenProjectClickedEvent += (c, o) =>
                {
                    if (actionsCntrl.SelectedScript != null)
                    {
                        ShowActionScript(actionsCntrl.SelectedScript);
                    }
                };
                dialogManager.ShowDialog(actionsCntrl);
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

        private void ShowScript(IRestForm form, ScriptMethod method)
        {
            if (form == null)
            {
                return;
            }
            var xaml = GetScript(form, method);
            var scriptMdlVwModel = TypeRepository.GetItem<IRestDesignerViewModel>();

            // An empty script leaves the view model's Xaml as it was, so the editor opens with
            // whatever it already holds.
            if (!xaml.IsNullOrEmpty())
            {
                scriptMdlVwModel.Xaml = xaml;
            }

            // Save writes the edited XAML into the property chosen by method and keeps the editor
            // open; SaveAndClose does the same and then closes it.
            scriptMdlVwModel.SaveEvent += (o, i) =>
            {
                SetScript(form, scriptMdlVwModel.Xaml, method);
            };
            scriptMdlVwModel.SaveAndCloseEvent += (o, i) =>
            {
                SetScript(form, scriptMdlVwModel.Xaml, method);
                scriptMdlVwModel.CloseForm();
            };
            // After confirmation an empty string is stored in the matching property;
            // RestFormController treats an empty Create, Update or Delete script as turning off
            // New, Edit or Delete.
            scriptMdlVwModel.DeleteEvent += (o, i) =>
            {
                var result = XtraMessageBox.Show("Do you want to delete the current script?", "Delete Confirmation", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    SetScript(form, string.Empty, method);
                    scriptMdlVwModel.CloseForm();
                }
            };
            // The save prompt appears only when the view model reports unsaved edits; with no
            // edits, or after answering No, the editor closes without writing anything.
            scriptMdlVwModel.CloseEvent += (o, i) =>
            {
                var result = DialogResult.No;
                if (scriptMdlVwModel.NeedSave)
                {
                    result = XtraMessageBox.Show("Do you want to save changes?", "Save Changes", MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    SetScript(form, scriptMdlVwModel.Xaml, method);
                }
                scriptMdlVwModel.CloseForm();
            };
            scriptMdlVwModel.ShowForm();

            // The handlers change only the in-memory form, so edits reach storage here, after
            // ShowForm returns, and only when something changed.
            if (form.HasChanges())
            {
                form.SaveChanges(true);
            }
        }

        /// <summary>
        /// Edits one action script: saving sets its Xaml and adds it to restForm.ActionScripts,
        /// deleting removes it from that collection and deletes the object, and closing with Yes
        /// only sets Xaml.
        /// </summary>
        private void ShowActionScript(IRestScript script)
        {
            var xaml = script.Xaml;
            var scriptMdlVwModel = TypeRepository.GetItem<IRestDesignerViewModel>();

            if (!xaml.IsNullOrEmpty())
            {
                scriptMdlVwModel.Xaml = xaml;
            }

            scriptMdlVwModel.SaveEvent += (o, i) =>
            {
                script.Xaml = scriptMdlVwModel.Xaml;
                // The cast throws InvalidCastException unless the script is a
                // RestFormActionScriptObject.
                restForm.ActionScripts.Add((RestFormActionScriptObject)script);
            };
            scriptMdlVwModel.SaveAndCloseEvent += (o, i) =>
            {
                script.Xaml = scriptMdlVwModel.Xaml;
                restForm.ActionScripts.Add((RestFormActionScriptObject)script);
                scriptMdlVwModel.CloseForm();
            };
            scriptMdlVwModel.DeleteEvent += (o, i) =>
            {
                var result = XtraMessageBox.Show("Do you want to delete the current script?", "Delete Confirmation", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    restForm.ActionScripts.Remove((RestFormActionScriptObject)script);
                    script.DeleteObject();
                    scriptMdlVwModel.CloseForm();
                }
            };
            scriptMdlVwModel.CloseEvent += (o, i) =>
            {
                var result = DialogResult.No;
                if (scriptMdlVwModel.NeedSave)
                {
                    result = XtraMessageBox.Show("Do you want to save changes?", "Save Changes", MessageBoxButtons.YesNo);
                }
                if (result == DialogResult.Yes)
                {
                    script.Xaml = scriptMdlVwModel.Xaml;
                }
                scriptMdlVwModel.CloseForm();
            };
            scriptMdlVwModel.ShowForm();

            // Saves the script itself, not restForm, once the editor's ShowForm call has returned.
            if (script.HasChanges())
            {
                script.SaveChanges(true);
            }
        }

        /// <summary>
        /// Unknown enum values give an empty string here, and SetScript ignores them.
        /// </summary>
        private string GetScript(IRestForm form, ScriptMethod method)
        {
            switch (method)
            {
                case ScriptMethod.Create:
                    return form.CreateScript;
                case ScriptMethod.Delete:
                    return form.DeleteScript;
                case ScriptMethod.Get:
                    return form.GetScript;
                case ScriptMethod.Update:
                    return form.UpdateScript;
                default:
                    return string.Empty;
            }
        }

        private void SetScript(IRestForm form, string xaml, ScriptMethod method)
        {
            switch (method)
            {
                case ScriptMethod.Create:
                    form.CreateScript = xaml;
                    break;
                case ScriptMethod.Delete:
                    form.DeleteScript = xaml;
                    break;
                case ScriptMethod.Get:
                    form.GetScript = xaml;
                    break;
                case ScriptMethod.Update:
                    form.UpdateScript = xaml;
                    break;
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
