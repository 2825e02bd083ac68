using DevExpress.Mvvm;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;
using QuabeRa.Api.Builder;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Controls;
using QuabeRa.Model.Factory;
using QuabeRa.Model.Helper;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Services;
using QuabeRa.Model.Visuals;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Model.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Markup;
    using QuabeRa.Core.Attributes;
    using QuabeRa.Core.Enums;
    using QuabeRa.Core.Events;
    using QuabeRa.Core.Factory;
    using QuabeRa.Core.Helper;
    using QuabeRa.Core.Interfaces;
    using QuabeRa.Data;
    using QuabeRa.ModuleBase.Interfaces;

    /// <summary>
    /// Class ModelViewModelBase.
    /// Implements the <see cref="QuabeRa.ModuleBase.ViewModels.DocumentBaseViewModel" />
    /// Implements the <see cref="QuabeRa.Model.Interfaces.ISchemaViewModel" />
    /// Implements the <see cref="QuabeRa.Model.Interfaces.ILibraryForms" />
    /// Implements the <see cref="QuabeRa.ModuleBase.Interfaces.IModuleDetailViewModel" />
    /// </summary>
    /// <seealso cref="QuabeRa.ModuleBase.ViewModels.DocumentBaseViewModel" />
    /// <seealso cref="QuabeRa.Model.Interfaces.ISchemaViewModel" />
    /// <seealso cref="QuabeRa.Model.Interfaces.ILibraryForms" />
    /// <seealso cref="QuabeRa.ModuleBase.Interfaces.IModuleDetailViewModel" />
    public abstract class ModelViewModelBase : DocumentBaseViewModel,
        ISchemaViewModel,
        ILibraryForms,
        IModuleDetailViewModel
    {
        /// <summary>
        /// The model service
        /// </summary>
        protected IModelService modelService;

        /// <summary>
        /// The form service
        /// </summary>
        protected ModelFormService formService;

        /// <summary>
        /// The selected form
        /// </summary>
        private IForm selectedForm;

        /// <summary>
        /// The selected editor
        /// </summary>
        private IPropertyEditor selectedEditor;

        /// <summary>
        /// The selected relationship
        /// </summary>
        private IRelationship selectedRelationship;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelViewModelBase"/> class.
        /// </summary>
        public ModelViewModelBase    ()
            : base()
        {
                   
        }

        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>The project.</value>
        public IProjectModel Project
        {
            get
            {
                return this.ViewModelObject as IProjectModel;
            }
        }

        /// <summary>
        /// Gets the name of the project.
        /// </summary>
        /// <value>The name of the project.</value>
        public string ProjectName
        {
            get
            {
                return this.Project.Name;
            }
        }

        /// <summary>
        /// Gets the control.
        /// </summary>
        /// <value>The control.</value>
        public System.Windows.Controls.Control Control
        {
            get
            {
                return this.modelService.Control;
            }
        }


        /// <summary>
        /// Sets the toolbox.
        /// </summary>
        protected abstract void SetToolbox();

        /// <summary>
        /// Sets the toolbox.
        /// </summary>
        /// <value>The toolbox.</value>
        public System.Windows.UIElement Toolbox
        {
            set
            {
                // A null toolbox is ignored, so the one already set is kept.
                if (value != null)
                {
                    this.modelService.Toolbox = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is new visible.
        /// </summary>
        /// <value><c>true</c> if this instance is new visible; otherwise, <c>false</c>.</value>
        public virtual bool IsNewVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Creates a new.
        /// </summary>
        public virtual void New    ()
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instance is open visible.
        /// </summary>
        /// <value><c>true</c> if this instance is open visible; otherwise, <c>false</c>.</value>
        public virtual bool IsOpenVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Opens this instance.
        /// </summary>
        public virtual void Open()
        {
        }

        /// <summary>
        /// Gets a value indicating whether this instance need save.
        /// </summary>
        /// <value><c>true</c> if this instance need save; otherwise, <c>false</c>.</value>
        public override bool NeedSave
        {
            get
            {
                // With no project attached there is nothing to save. This also keeps the later
                // checks from reading a null project.
                if (this.Project == null)
                {
                    return false;
                }

                // Diagram and schema edits are tracked by SchemaChanged and are not session
                // changes. They must be checked separately because the session can report no
                // changes while the diagram layout has changed.
                if (this.SchemaChanged)
                {
                    return true;
                }

                return this.Project.DbSession.HasChanges();
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public override void Save()
        {
            // A project must have a name before it is saved, so the detail dialog opens first.
            // Save still goes on after the dialog closes, even if the name was left empty.
            if (this.Project.Name.IsNullOrEmpty()) 
            {
                this.OpenDetail();
            }

            // The diagram service is cleaned up before its serialized model is copied into
            // Project.Model. The stored layout then reflects the cleaned state.
            this.modelService.Cleanup();
            this.Project.Model = this.modelService.Model;

            // The flag is cleared only after base.Save returns. If the save throws, the schema
            // stays marked as changed and NeedSave keeps reporting true.
            base.Save();

            this.SchemaChanged = false;
        }

        /// <summary>
        /// Opens the detail.
        /// </summary>
        protected virtual void OpenDetail()
        {
            using (var dialog = new ProjectDetailControl())
            {
                dialog.Initialize(this.Project);
                this.ShowDialog(dialog);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can delete.
        /// </summary>
        /// <value><c>true</c> if this instance can delete; otherwise, <c>false</c>.</value>
        public bool CanDelete
        {
            get
            {
                if (this.Project == null)
                {
                    return false;
                }

                // A new project with no forms holds nothing to delete, so Delete is not offered
                // for it.
                if (this.Project.IsNew() && this.Project.Forms.Count() == 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public override void Delete()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete the current project?", "Delete Confirmation", MessageBoxButtons.YesNo) 
                == DialogResult.Yes)
            {
                base.Delete();
                // Deleted objects are purged right after deletion, so they are not kept as
                // soft-deleted rows.
                this.Session.PurgeDeleted();
            }
        }


        /// <summary>
        /// Edits this instance.
        /// </summary>
        /// <returns><c>true</c> if the dialog was accepted, <c>false</c> otherwise</returns>
        public override bool Edit()
        {
            using (var dialog = new ProjectDetailControl())
            {
                dialog.Initialize(this.Project);
                return this.ShowDialog(dialog) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Gets the forms.
        /// </summary>
        /// <value>The forms.</value>
        public IList<IForm> Forms
        {
            get
            {
                return this.Project.Forms;
            }
        }

        /// <summary>
        /// Gets the selected form.
        /// </summary>
        /// <value>The selected form.</value>
        public IForm SelectedForm
        {
            get
            {
                return this.selectedForm;
            }
            set
            {
                // UI updates are raised only when the selection actually changes.
                if (this.selectedForm != value)
                {
                    this.selectedForm = value;
                    this.RaiseUpdateUI();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is form selected.
        /// </summary>
        /// <value><c>true</c> if this instance is form selected; otherwise, <c>false</c>.</value>
        public bool IsFormSelected
        {
            get
            {
                return this.SelectedForm != null;
            }
        }

        /// <summary>
        /// Gets the form categories.
        /// </summary>
        /// <returns>IList&lt;System.String&gt;.</returns>
        protected IList<string> GetFormCategories()
        {
            return this.formService.Categories;
        }


        /// <summary>
        /// Gets a value indicating whether this instance has form options.
        /// </summary>
        /// <value><c>true</c> if this instance has form options; otherwise, <c>false</c>.</value>
        public virtual bool HasFormOptions
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Clones the form.
        /// </summary>
        /// <param name="form">The form.</param>
        public IForm CloneForm(IForm form)
        {
            var clone = new FormCloneHelper(Project.DbSession);
            return clone.Clone(form);
        }

        /// <summary>
        /// Forms options.
        /// </summary>
        public virtual void ShowFormOptions()
        {

        }


        
        /// <summary>
        /// Gets or sets the selected editor.
        /// </summary>
        /// <value>The selected editor.</value>
        public IPropertyEditor SelectedEditor
        {
            get
            {
                return this.selectedEditor;
            }
            set
            {
                // Unlike SelectedForm, this raises change notifications even when the same editor
                // is set again.
                this.selectedEditor = value;
                this.RaisePropertiesChanged("SelectedEditor");
                this.RaiseUpdateUI();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is editor selected.
        /// </summary>
        /// <value><c>true</c> if this instance is editor selected; otherwise, <c>false</c>.</value>
        public bool IsEditorSelected
        {
            get
            {
                return this.selectedEditor != null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has editor options.
        /// </summary>
        /// <value><c>true</c> if this instance has editor options; otherwise, <c>false</c>.</value>
        public virtual bool HasEditorOptions
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Editors the options.
        /// </summary>
        public virtual void ShowEditorOptions()
        {
            
        }

        /// <summary>
        /// Shows the tool tips.
        /// </summary>
        public virtual void ShowEditorToolTips()
        {
            var editor = this.SelectedEditor;
            using (var toolTipDialog = new PropertyToolTipControl())
            {
                toolTipDialog.Initialize(editor);
                this.ShowDialog(toolTipDialog);
                return;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [schema changed].
        /// </summary>
        /// <value><c>true</c> if [schema changed]; otherwise, <c>false</c>.</value>
        public bool SchemaChanged { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether [need reboot].
        /// </summary>
        /// <value><c>true</c> if [need reboot]; otherwise, <c>false</c>.</value>
        public bool NeedReboot { get; set; }

        /// <summary>
        /// Called when [view model object attached].
        /// </summary>
        protected override void OnViewModelObjectAttached()
        {
            // Attaching a null object is a no-op. Services are created only once a project exists.
            if (this.ViewModelObject == null)
            {
                return;
            }

            // Services must exist before the diagram is loaded below, because both branches call
            // into modelService.
            this.RegisterServices();

            this.Project.OnSavingEvent += Project_OnSavingEvent;

            // A project that has forms but no stored diagram gets a freshly generated diagram
            // layout. Otherwise the stored model is loaded, and this includes an empty model when
            // there are no forms.
            if (string.IsNullOrEmpty(this.Project.Model) && this.Forms.Count > 0)
            {
                this.modelService.InitializeDiagramSetup();
            }
            else
            {
                this.modelService.Load(this.Project.Model);
            }

            // Loading the diagram can mark the schema as changed, so the flag is reset afterwards.
            // A just-opened project then does not count as needing a save.
            this.SchemaChanged = false;
        }

        /// <summary>
        /// Registers services.
        /// </summary>
        protected virtual void RegisterServices()
        {
            // The diagram service is created once and reused across attached projects.
            if (this.modelService == null)
            {
                this.modelService = new ModelService(this);
            }

            // The form service holds names from the previous project, so it is disposed and
            // rebuilt for the new project. If it were kept, names from the old project would block
            // new ones.
            if (this.formService != null)
            {
                this.formService.Dispose();
            }
            this.formService = new ModelFormService(this.Project);

            // The toolbox is set after the services exist, because the Toolbox setter writes to
            // modelService.
            this.SetToolbox();
        }

        #region ISchemaViewModel Members

        /// <summary>
        /// Determines whether this instance [can run json generator].
        /// </summary>
        /// <returns><c>>true</c> if this instance [can run json generator]; otherwise, <c>false</c>.</returns>
        public bool CanRunJsonGenerator()
        {
            // JSON generation is offered only for a selected form with no properties yet.
            return this.SelectedForm != null && this.SelectedForm.Properties.Count() == 0;
        }

        /// <summary>
        /// Runs the json generator.
        /// </summary>
        public void RunJsonGenerator()
        {
            var dialog = new JsonClassGeneratorControl();
            if (this.ShowDialog(dialog) == DialogResult.OK)
            {
                var builder = new JsonClassBuilder(this.Project);
                builder.ParseJson(this.SelectedForm, dialog.Json);

                // An event is raised for every property of the form after parsing. This form had
                // none before, as CanRunJsonGenerator required.
                if (this.SelectedForm.Properties.Count() > 0)
                {
                    foreach (var editor in this.SelectedForm.Properties)
                    {
                        EventPublisher.SendEvent(new FormPropertyAddedEvent(this.SelectedForm, editor));
                    }
                }
            }
        }

		#endregion
		

        #region ILibraryForms Members

        /// <summary>
        /// Gets or sets the library service.
        /// </summary>
        /// <value>The library service.</value>
        protected IFormLibraryService LibraryService { get; set; }

        /// <summary>
        /// Gets the library items.
        /// </summary>
        /// <value>The library items.</value>
        public IList<IForm> LibraryItems
        {
            get
            {
                return this.LibraryService?.LibraryItems;
            }
        }

        /// <summary>
        /// Adds the library form.
        /// </summary>
        /// <param name="form">The form.</param>
        public void AddLibraryForm(IForm form)
        {
            this.LibraryService?.AddForm(form);
        }

        /// <summary>
        /// Removes the library form.
        /// </summary>
        /// <param name="form">The form.</param>
        public void RemoveLibraryForm(IForm form)
        {
            this.LibraryService?.RemoveForm(form);
        }

        /// <summary>
        /// Renames the library form.
        /// </summary>
        /// <param name="form">The form.</param>
        public void RenameLibraryForm(IForm form)
        {
            this.LibraryService?.RenameForm(form);
        }

        #endregion

        #region IModelDesignerViewModel Members

        /// <summary>
        /// Edits the form.
        /// </summary>
        public void EditForm()
        {
            if (this.SelectedForm == null) 
            {
                return;
            }
            
            if (this.ShowForm(this.SelectedForm))
            {
                this.SchemaChanged = true;
            }
        }

        /// <summary>
        /// Removes the form.
        /// </summary>
        public void RemoveForm()
        {
            if (this.SelectedForm == null)
            {
                return;
            }

            this.RemoveForm(this.SelectedForm);
        }

        /// <summary>
        /// Removes the form.
        /// </summary>
        /// <param name="form">The form.</param>
        public void RemoveForm(IForm form)
        {
            if (form == null)
            {
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to delete " + form.Name + "?", "Delete Confirmation", MessageBoxButtons.YesNo)
                == DialogResult.Yes)
            {
                // The name is released first so it can be reused, and then the diagram shape is
                // removed by the form's key.
                this.formService.RemoveName(form.Name);
                this.modelService.RemoveForm(form.GetKey().ToString());
                this.SchemaChanged = true;
                this.SelectedForm = null;
            }
        }

        /// <summary>
        /// Shows the form list detail.
        /// </summary>
        /// <returns><c>true</c> if the list detail is shown, <c>false</c> otherwise.</returns>
        public bool ShowFormListDetail()
        {
            if (this.SelectedForm == null)
            {
                return false;
            }

            return this.SelectedForm.ShowListDetail;
        }

        /// <summary>
        /// Shows the form list detail.
        /// </summary>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public void ShowFormListDetail(bool value)
        {
            // This is marked as a schema change so that the flag is included in the next save.
            this.SelectedForm.ShowListDetail = value;
            this.SchemaChanged = true;
        }

        /// <summary>
        /// Shows the form.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <returns><c>true</c> if the dialog was accepted, <c>false</c> otherwise.</returns>
        protected virtual bool ShowForm(IForm form)
        {
            if (form != null)
            {
                var output = this.GetFormControl(form);

                if (this.ShowDialog((System.Windows.Forms.UserControl)output) == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(form.Name))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Form name cannot be empty. Please update.", "Naming Error");
                        return this.ShowForm(form);
                    }

                    // This takes the first character of the name. For example, a name like
                    // "1Order" is rejected and the dialog opens again until the name is changed or
                    // the dialog is cancelled.
                    var count = System.Linq.Enumerable.ElementAt(form.Name.ToCharArray(), 0);

                    if (char.IsNumber(count))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Form name cannot start with a number. Please update.", form.Name), "Naming Error");
                        return this.ShowForm(form);
                    }

                    // Accepting a form dialog always sets NeedReboot.
                    this.NeedReboot = true;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the object control.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <returns>IFormControl.</returns>
        protected virtual IFormControl GetFormControl(IForm form)
        {
            var output = new FormControl(this);
            output.Initialize(form);
            output.SetNavigationCategories(this.GetFormCategories());

            return output;
        }

        /// <summary>
        /// Adds the form.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>IForm.</returns>
        public virtual IForm AddForm(FormShape shape)
        {
            IForm form = null;

            // A shape that carries a library id starts from a library form. Any other shape
            // creates a new form whose FormType is parsed from the shape's type name. Parsing
            // throws if the name is not a FormObjectType member.
            if (shape.LibraryId.IsNotNullOrEmpty())
            {
                form = this.GetLibraryForm(shape.LibraryId);
            }
            else
            {
                form = this.GetNewFormObject();
                form.FormType = (FormObjectType)Enum.Parse(typeof(FormObjectType), shape.FormType);
            }

            if (this.ShowForm(form))
            {
                // The form is saved and then fetched again by key from the project session. The
                // instance added to Project.Forms therefore belongs to the session the project
                // saves with.
                form.SaveChanges();
                form = this.Project.DbSession.GetObjectByKey(form.GetType(), form.Oid) as IForm;
                // The name is registered so that IsClassNameAvailable rejects it from now on.
                this.formService.AddName(form.Name);
                this.Project.Forms.Add(form, true);
                this.Project.SaveChanges();

                return form;
            }
            else
            {
                // On cancel the name is released and the unsaved form is deleted. Deleted objects
                // are purged so that nothing is left behind in the session.
                this.formService.RemoveName(form.Name);
                form.DeleteObject();

                this.Project.DbSession.PurgeDeleted();
            }

            return null;
        }

        /// <summary>
        /// Gets the library object.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>IObjectBase.</returns>
        protected abstract IForm GetLibraryForm(string id);

        /// <summary>
        /// Gets the new object object.
        /// </summary>
        /// <returns>IObjectBase.</returns>
        protected virtual IForm GetNewFormObject()
        {
            return DesignerFactory.GetForm(this.Project);
        }

        /// <summary>
        /// Gets the session.
        /// </summary>
        /// <returns>IDbSession.</returns>
        public override IDbSession GetSession()
        {
            // The project's session is preferred, so editors fetched through it share the session
            // that Save commits. Without a project the base session is used.
            if (this.Project != null)
            {
                return this.Project.DbSession;
            }
            return base.GetSession();
        }

        #endregion

        #region IModelPropertiesViewModel Members

        /// <summary>
        /// Adds the editor.
        /// </summary>
        public void AddEditor()
        {
            if (this.SelectedForm != null) 
            {
                this.AddEditor(this.SelectedForm);
            }
        }

        /// <summary>
        /// Adds the editor.
        /// </summary>
        /// <param name="form">The form.</param>
        public void AddEditor(IForm form)
        {
            // A new editor is saved and then fetched again by key, so the collection holds the
            // session's instance.
            var editor = DesignerFactory.GetProperty(form);
            if (this.ShowEditor(editor))
            {
                editor.SaveChanges();
                editor = this.Project.DbSession.GetObjectByKey(editor.GetType(), editor.GetKey()) as IPropertyEditor;
                form.Properties.Add(editor, true);

                // Only one property per form may be the key. Setting a new key clears IsKey on
                // every other property of the form.
                if (editor.IsKey)
                {
                    var list = form.Properties.Where(c => c.Oid != editor.Oid);
                    foreach (var property in list)
                    {
                        property.IsKey = false;
                    }
                }

                form.SaveChanges();
                EventPublisher.SendEvent(new FormPropertyAddedEvent(form, editor));
            }
            else
            {
                editor.DeleteObject();
            }      
        }

        /// <summary>
        /// Edits the editor.
        /// </summary>
        public void EditEditor()
        {
            if (this.SelectedEditor != null)
            {
                this.EditEditor(this.SelectedEditor);
            }
        }

        /// <summary>
        /// Edits the editor.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public virtual void EditEditor(IPropertyEditor editor)
        {
            if (editor == null)
            {
                return;
            }

            // The dialog edits a separate instance fetched by key from the session. A cancelled
            // dialog then leaves the caller's editor untouched, and on accept the original is
            // reloaded to pick up the saved values.
            var temp = this.GetSession().GetObjectByKey(editor.GetType(), editor.Oid) as IPropertyEditor;
            if (this.ShowEditor(temp))
            {
                temp.SaveChanges();
                editor.Reload();

                // Keeps the rule of at most one key property per form.
                if (editor.IsKey)
                {
                    var list = editor.Form.Properties.Where(c => c.Oid != editor.Oid);
                    foreach (var property in list)
                    {
                        property.IsKey = false;
                    }
                }

                // Only one property per form may be the default property. The others are cleared
                // and the whole project is saved at once.
                if (editor.DefaultProperty) 
                {
                    var list = editor.Form.Properties.Where(c => c.DefaultProperty);
                    if (list.Count() > 0)
                    {
                        foreach (var property in list)
                        {
                            if (property != editor && property.DefaultProperty)
                            {
                                property.DefaultProperty = false;
                            }
                        }

                        this.Save();
                    }
                }

                this.NeedReboot = true;
                this.SchemaChanged = true;
            }
        }

        /// <summary>
        /// Removes the editor.
        /// </summary>
        public void RemoveEditor()
        {
            if (this.IsEditorSelected && DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to remove the " + this.SelectedEditor.PropertyName + "?", "Confirmation", MessageBoxButtons.YesNo) 
                == DialogResult.Yes)
            {
                this.RemoveEditor(SelectedEditor);
            }
        }

        /// <summary>
        /// Removes the editor.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public virtual void RemoveEditor(IPropertyEditor editor)
        {
            if (editor == null)
            {
                return;
            }

            this.modelService.RemoveEditor(editor);
        }

        /// <summary>
        /// Shows the editor.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <returns><c>true</c> if the dialog was accepted, <c>false</c> otherwise.</returns>
        protected virtual bool ShowEditor(IPropertyEditor editor)
        {
            if (editor != null)
            {
                var output = this.GetEditorControl(editor);

                if (this.ShowDialog((System.Windows.Forms.UserControl)output) == DialogResult.OK)
                {
                    // An editor not yet attached to a form is checked against the selected form.
                    var form = editor.Form;
                    if(editor.Form == null) 
                    {
                        form = this.SelectedForm; 
                    }

                    // Property names must be unique within a form, ignoring case and excluding the
                    // editor itself by key. For example, "Name" clashes with an existing "name".
                    // On a clash the dialog opens again on the control's editor.
                    if (form.Properties
                        .Where(c => c.GetKey().ToString() != editor.GetKey().ToString() 
                        && c.PropertyName.ToLower() == output.PropertyName.ToLower()).Count() > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Property with {0} already exists. Please update.", editor.PropertyName));
                        return this.ShowEditor(output.Editor);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the object control.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <returns>IFormPropertyControl.</returns>
        protected virtual IPropertyEditorControl GetEditorControl(IPropertyEditor editor)
        {
            var dialog = new FormPropertyControl();
            dialog.Initialize(editor);

            return dialog;
        }

        /// <summary>
        /// Arguments the default values.
        /// </summary>
        public void ShowPropertyDefaultValues()
        {
            using (var dialog = new PropertyDefaultValuesControl())
            {
                dialog.Initialize(this.SelectedForm);
                if (this.ShowDialog(dialog) == DialogResult.OK) 
                {
                    this.SelectedForm.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Determines whether [has items] [the specified item].
        /// </summary>
        /// <returns><c>true</c> if [has items] [the specified item]; otherwise, <c>false</c>.</returns>
        public bool HasItems()
        {
            if (this.SelectedEditor == null)
            {
                return false;
            }

            // Items are available only when the editor type carries HasPropertyItemsAttribute.
            return this.SelectedEditor.PropertyEditor.HasAttribute<HasPropertyItemsAttribute>();
        }

        /// <summary>
        /// Edits the editor items.
        /// </summary>
        public void ShowEditorItems()
        {
            if (this.SelectedEditor != null)
            {
                var dialog = new PropertyItemListControl();
                dialog.Initialize(this.SelectedEditor);
                this.ShowDialog(dialog);
            }
        }

        /// <summary>
        /// Determines whether [has rules] [the specified rule].
        /// </summary>
        /// <returns><c>true</c> if [has rules] [the specified rule]; otherwise, <c>false</c>.</returns>
        public bool HasRules()
        {
            return this.SelectedEditor != null && this.SelectedEditor != null;
        }

        /// <summary>
        /// Edits the editor rule.
        /// </summary>
        public void ShowEditorRules()
        {
            if (this.SelectedEditor != null)
            {
                var dialog = new PropertyRulesListControl();
                dialog.Initialize(this.SelectedEditor);
                this.ShowDialog(dialog);
            }
        }

        #endregion

        #region IStaticManagementViewModel Members

        /// <summary>
        /// Shows the hyperlinks.
        /// </summary>
        public void ShowHyperlinks()
        {
            // The static content dialogs open only for forms implementing IStaticContent. For any
            // other form they do nothing.
            if (this.SelectedForm != null && this.SelectedForm.GetType().InheritsOrImplements(typeof(IStaticContent)))
            {
                using (var dialog = new StaticHyperlinkListControl())
                {
                    dialog.Initialize(this.SelectedForm as IStaticContent);
                    this.ShowDialog(dialog);
                }
            }
        }

        /// <summary>
        /// Shows the banners.
        /// </summary>
        public void ShowBanners()
        {
            if (this.SelectedForm != null && this.SelectedForm.GetType().InheritsOrImplements(typeof(IStaticContent)))
            {
                using (var dialog = new StaticImageListControl())
                {
                    dialog.Initialize(this.SelectedForm as IStaticContent);
                    this.ShowDialog(dialog);
                }
            }
        }

        /// <summary>
        /// Edits the texts.
        /// </summary>
        public void ShowTextCaptions()
        {
            if (this.SelectedForm != null && this.SelectedForm.GetType().InheritsOrImplements(typeof(IStaticContent)))
            {
                using (var dialog = new StaticTextListControl())
                {
                    dialog.Initialize(this.SelectedForm as IStaticContent);
                    this.ShowDialog(dialog);
                }
            }
        }

        /// <summary>
        /// Shows the static browser list.
        /// </summary>
        public void ShowBrowsers()
        {
            if (this.SelectedForm != null && this.SelectedForm.GetType().InheritsOrImplements(typeof(IStaticContent)))
            {
                using (var dialog = new StaticBrowserListControl())
                {
                    dialog.Initialize(this.SelectedForm as IStaticContent);
                    this.ShowDialog(dialog);
                }
            }
        }

        #endregion

        #region ICalculationViewModel Members

        /// <summary>
        /// Adds the calc field.
        /// </summary>
        public void AddCalcField()
        { 
        }

        /// <summary>
        /// Determines whether [is calc field].
        /// </summary>
        /// <returns><c>true</c> if [is calc field]; otherwise, <c>false</c>.</returns>
        public bool IsCalcField()
        {
            return false;
        }

        /// <summary>
        /// Shows the calc expression.
        /// </summary>
        public void ShowCalcExpression()
        {
            if (this.SelectedEditor != null)
            {
                this.ShowCalcExpression(this.SelectedEditor);
            }
        }

        /// <summary>
        /// Edits the calc field.
        /// </summary>
        /// <param name="editor">The editor.</param>
        public void ShowCalcExpression(IPropertyEditor editor)
        {
            var dialog = new FormCalculationControl();
            dialog.Initialize(editor);
            this.ShowDialog(dialog);
        }

        #endregion

        #region IModelRelationshipViewModel Members

        /// <summary>
        /// Gets a value indicating whether [implements relationships].
        /// </summary>
        /// <value><c>true</c> if [implements relationships]; otherwise, <c>false</c>.</value>
        public bool ImplementsRelationships
        {
            get
            {
                // Relationships are supported only by projects implementing ISupportRelationships.
                // Otherwise Relationships returns null.
                return this.Project.GetType().ImplementsInterface<ISupportRelationships>();
            }
        }

        /// <summary>
        /// Gets the relationships.
        /// </summary>
        /// <value>The relationships.</value>
        public ISyncList<IRelationship> Relationships
        {
            get
            {
                if (this.ImplementsRelationships)
                {
                   return (this.Project as ISupportRelationships).Relationships;
                }

                return null;
            }
        }

        /// <summary>
        /// Gets or sets the selected relationship.
        /// </summary>
        /// <value>The selected relationship.</value>
        public IRelationship SelectedRelationship
        {
            get
            {
                return this.selectedRelationship;
            }
            set
            {
                if (this.selectedRelationship != value)
                {
                    this.selectedRelationship = value;
                    this.RaiseUpdateUI();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether [is relationship selected].
        /// </summary>
        /// <value><c>true</c> if [is relationship selected]; otherwise, <c>false</c>.</value>
        public bool IsRelationshipSelected
        {
            get
            {
                return this.selectedRelationship != null;
            }
        }

        /// <summary>
        /// Edits the relationship.
        /// </summary>
        public virtual void EditRelationship()
        {
            this.EditRelationship(this.SelectedRelationship);
        }

        /// <summary>
        /// Edits the relationship.
        /// </summary>
        /// <param name="relation">The relation.</param>
        public virtual void EditRelationship(IRelationship relation)
        {
        }

        /// <summary>
        /// One to one tool enable.
        /// </summary>
        public void OneToOneToolEnable()
        {
            this.modelService.OneToOneToolEnable();
        }

        /// <summary>
        /// One to many tool enable.
        /// </summary>
        public void OneToManyToolEnable()
        {
            this.modelService.OneToManyToolEnable();
        }

        /// <summary>
        /// Many to many enables this instance.
        /// </summary>
        public void ManyToManyEnable()
        {
            this.modelService.ManyToManyEnable();
        }

        /// <summary>
        /// Adds the relationship.
        /// </summary>
        /// <param name="parentId">The parent identifier.</param>
        /// <param name="childId">The child identifier.</param>
        /// <param name="relationshipType">Type of the relationship.</param>
        /// <returns>IRelationship.</returns>
        public virtual IRelationship AddRelationship(string parentId, string childId, string relationshipType)
        {
            if (!DesignerFactory.ImplementsRelationships(this.Project))
            {
                return null;
            }

            var relation = DesignerFactory.GetRelationship(this.Project);

            // Forms are matched by the string form of their key. If either end is missing, no
            // relationship is created.
            var parent = this.Forms.FirstOrDefault(c => c.GetKey().ToString() == parentId);
            var child = this.Forms.FirstOrDefault(c => c.GetKey().ToString() == childId);

            if (parent == null || child == null)
            {
                return null;
            }

            // Both forms are fetched again from the project session so the relationship references
            // instances from the same session.
            parent = this.Project.DbSession.GetObjectByKey(parent.GetType(), parent.Oid) as IForm;
            child = this.Project.DbSession.GetObjectByKey(child.GetType(), child.Oid) as IForm;

            // Parsing throws if relationshipType is not a RelationTypes member.
            var type = (RelationTypes)Enum.Parse(typeof(RelationTypes), relationshipType);
            relation.RelationName = this.GetRelationshipName(parent.Name, child.Name, type);
            relation.ParentForm = parent;
            relation.ChildForm = child;
            relation.RelationalType = type;

            (this.Project as ISupportRelationships).Relationships.Add(relation, true);
            // The relationship is added to the project and saved, then the schema is marked as
            // changed so NeedSave reports it.
            relation.SaveChanges();
            this.SchemaChanged = true;

            return relation;
        }

        /// <summary>
        /// Gets the name of the relationship.
        /// </summary>
        /// <param name="parentName">Name of the parent.</param>
        /// <param name="childName">Name of the child.</param>
        /// <param name="type">The type.</param>
        /// <returns>System.String.</returns>
        protected virtual string GetRelationshipName(string parentName, string childName, RelationTypes type)
        {
            // The relationship type is not used in the name. A 32-hex-digit GUID without dashes is
            // appended, so repeated links between the same pair still get distinct names. For
            // example, "Order-Line" is followed by 32 hex digits.
            return string.Format("{0}-{1}{2}", parentName, childName, Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// Removes the relationship.
        /// </summary>
        /// <param name="relation">The relation.</param>
        public virtual void RemoveRelationship(IRelationship relation)
        {
            if (this.Project.GetType().ImplementsInterface<ISupportRelationships>())
            {
                // The diagram connection is removed before the relationship leaves the project
                // collection and its object is deleted.
                this.modelService.RemoveRelationship();
                (this.Project as ISupportRelationships).Relationships.Remove(relation, true);
                relation.DeleteObject();
                this.SchemaChanged = true;
            }
        }

        #endregion

        #region IDragTools Members

        /// <summary>
        /// Refreshes the layout.
        /// </summary>
        public void RefreshLayout()
        {
            this.modelService.RefreshLayout();
        }

        /// <summary>
        /// Determines whether [is zoom enabled].
        /// </summary>
        /// <returns><c>true</c> if [is zoom enabled]; otherwise, <c>false</c>.</returns>
        public bool IsZoomEnabled()
        {
            return this.modelService.IsZoomEnabled();
        }

        /// <summary>
        /// Zooms the in.
        /// </summary>
        public void ZoomIn()
        {
            this.modelService.ZoomIn();
        }

        /// <summary>
        /// Zooms the out.
        /// </summary>
        public void ZoomOut()
        {
            this.modelService.ZoomOut();
        }

        /// <summary>
        /// Pan tool enabled.
        /// </summary>
        public void PanToolEnabled()
        {
            this.modelService.PanToolEnabled();
        }

        /// <summary>
        /// Determines whether [is pan tool enabled].
        /// </summary>
        /// <returns><c>true</c> if [is pan tool enabled]; otherwise, <c>false</c>.</returns>
        public bool IsPanToolEnabled()
        {
            return this.modelService.IsPanToolEnabled();
        }

        /// <summary>
        /// Selections the tool enable.
        /// </summary>
        public void SelectionToolEnable()
        {
            this.modelService.SelectionToolEnable();
        }

        /// <summary>
        /// Determines whether [is selection tool enabled].
        /// </summary>
        /// <returns><c>true</c> if [is selection tool enabled]; otherwise, <c>false</c>.</returns>
        public bool IsSelectionToolEnabled()
        {
            return this.modelService.IsSelectionToolEnabled();
        }

        /// <summary>
        /// Finds the form.
        /// </summary>
        /// <param name="value">The value.</param>
        public void FindForm(string value)
        {
            this.modelService.FindForm(value);
        }

        #endregion

        /// <summary>
        /// Names are compared in lower case. A name is unavailable if a form already uses it or if
        /// it is one of the reserved names below.
        /// </summary>
        public bool IsClassNameAvailable(string formName)
        {
            try 
            {
                var name = formName.ToLower();
                if (this.formService.ContainsName(name))
				{
					return false;
				}

                // These lower-case names are reserved and can never be used as form names.
                switch (name)
                {
					case "esbpdfobject":
					case "searchfilter":
					case "emailmessage":
					case "esbdiagramobject":
					case "httpresponseitem":
					case "dashboarddefinition":
					case "csvfile":
					case "ftpitem":
					case "xmlitem":
					case "zipitem":
					case "delimitedfileitem":
					case "directoryitem":
					case "pop3account":
					case "smtpaccount":
					case "imapaccount":
					case "emailcollection":
					case "httprequestitem":
					case "fileitem":
					case "httpitem":
					case "spideritem":
                        return false;
                    default:
                        return true;
				}
            }
            catch (Exception) 
            {
                // Any failure, such as a null formName, is rethrown with a generic message, and
                // the original exception is not attached.
                throw new Exception("Error occurred while checking form name availability");

            }
   
        }

		#region Private

		/// <summary>
		/// Any save of the attached project sets NeedReboot, whether the save came from this view
		/// model or from elsewhere.
		/// </summary>
		private void Project_OnSavingEvent(object sender, EventArgs e)
		{
            this.NeedReboot = true;
		}

		/// <summary>
		/// Unsubscribes from the current project before another one can be attached. Without this,
		/// a replaced project would keep a handler pointing at this view model and could still set
		/// NeedReboot.
		/// </summary>
		protected override void OnParameterChanged(object parameter)
		{
			if (this.Project != null)
			{
				this.Project.OnSavingEvent -= Project_OnSavingEvent;
			}

            // Only a project model is attached directly as the view model object. Any other
            // parameter is passed to the base class.
            if (parameter != null && parameter.GetType().InheritsOrImplements(typeof(IProjectModel)))
            {
                this.ViewModelObject = parameter as IModuleObject;
            }
            else
            {
                base.OnParameterChanged(parameter);
            }        
		}

        protected override void OnParentViewModelChanged(object parentViewModel)
        {
            base.OnParentViewModelChanged(parentViewModel);
        }


		#endregion

		#region IDispose

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <remarks>
		/// Call this function when this object is no longer needed.
		/// </remarks>
		public override void Dispose()
		{
            // The services are disposed before the base class. Each may be null if no project was
            // ever attached.
            this.modelService?.Dispose();
            this.formService?.Dispose();
            this.LibraryService?.Dispose();

            base.Dispose();
		}
        #endregion
    }
}
