/*
 * Adapts the shared model editor to REST API models. Forms, properties and relationships get
 * REST-specific controls and dialogs, and library forms are read from the library database as
 * RestFormObject clones. Each relationship carries a JSON name, entered in a dialog both when it
 * is added and when it is edited. Default relationship names end in List or Item depending on
 * cardinality. The library service is recreated both in SetToolbox and whenever the parent view
 * model changes.
 */
using QuabeRa.Utils.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Model.Commands;
using QuabeRa.Model.Controls;
using QuabeRa.Model.Interfaces;
using QuabeRa.Model.Services;
using QuabeRa.Model.Visuals;
using QuabeRa.ModuleBase;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Model.Events;

namespace QuabeRa.Model.ViewModels
{
    /// <summary>
    /// A view model for a REST API model.
    /// </summary>
    public class RestModelViewModel : ModelViewModelBase, IRestModelViewModel
    {
        #region Public Properties

        /// <summary>
        /// Reports no editor options for REST models, whatever editor is selected.
        /// </summary>
        public override bool HasEditorOptions
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Constructors

        public RestModelViewModel()
            : base()
        {
            
        }


        #endregion

        #region Override Methods

        public override void ShowEditorOptions()
        {
            // Requires a selected editor, whose PropertyOptions list is searched for the account
            // option by its key.
            var editor = SelectedEditor;

            var setting = editor.PropertyOptions.FirstOrDefault(x => x.Key == FormAccountOptionHelper.AccountOptionName);

            if (setting == null)
            {
                // A missing option is created detached. It is added to the editor only if the
                // dialog is confirmed, so cancelling leaves the editor untouched.
                setting = new FormPropertyOption() { Key = FormAccountOptionHelper.AccountOptionName };
            }

            using (var session = GetSession())
            {
                // The forms come from the same session, which stays open for as long as the dialog
                // is shown.
                var vForms = session.GetObjects<FormObject>("", true);

                using (var control = new RestAccountDialog())
                {
                    control.Initialize(setting, vForms);

                    if (this.ShowDialog(control) == System.Windows.Forms.DialogResult.OK)
                    {
                        // The Contains check stops the option being added twice. SaveChanges runs
                        // for both a new and an edited option.
                        if (editor.PropertyOptions.Contains(setting) == false)
                        {
                            editor.PropertyOptions.Add(setting);
                        }
                        editor.SaveChanges();
                    }
                }
            }
        }

        protected override void SetToolbox()
        {
            // A new REST library service is assigned here, and OnParentViewModelChanged replaces
            // it again later.
            LibraryService = new RestFormLibraryService(this);
            ToolboxControl toolbox = new ToolboxControl();

            // Only the form and library galleries are set; there is no document or account gallery
            // for REST models.
            toolbox.FormGallery = new RestFormGalleryViewModel();
            toolbox.LibraryGallery = new FormLibraryGalleryViewModel(this);
            Toolbox = toolbox;
        }

        protected override IFormControl GetFormControl(IForm form)
        {
           
            var control = new RestApiFormControl();
            // Collects the names of forms of four library form types, so that the form control can
            // exclude them.
            var formsToExclude = new List<string>();

            foreach (var frm in GetSession().GetObjects<FormObject>("", true) )
            {
                if (frm.FormType == FormObjectType.PostDayforceRestLibrary || frm.FormType == FormObjectType.ListItemsDayforceRestLibrary || frm.FormType == FormObjectType.GetDayforceRestLibrary || frm.FormType == FormObjectType.WriteFileFormLibrary)
                {
                    formsToExclude.Add(frm.Name);
                }
            }

            // When no such forms exist, Initialize receives null instead of an empty list.
            if (formsToExclude.Count == 0)
            {
                formsToExclude = null;
            }

            // The form must implement IRestForm, or the cast throws InvalidCastException. The
            // project's forms are passed as a list copy.
            control.Initialize((IRestForm)form,Project.Forms.ToList() ,formsToExclude);
            control.SetNavigationCategories(GetFormCategories());
            return control;
        }

        protected override IForm GetLibraryForm(string id)
        {
            var configuration = TypeRepository.GetItem<ILibraryConfiguration>();

            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession(configuration))
            {
                // Same lookup as for data models, but typed to RestFormObject. The id must parse
                // as a Guid.
                var origForm = session.GetObjectByKey<RestFormObject>(Guid.Parse(id));
                return CloneForm(origForm);
            }
        }

       
        protected override IPropertyEditorControl GetEditorControl(IPropertyEditor editor)
        {
            var control = new RestApiPropertyControl();
            // The editor must implement IRestPropertyEditor for this cast to succeed.
            control.Initialize((IRestPropertyEditor)editor);
            return control;
        }

        public override void EditRelationship(IRelationship relation)
        {
            using (var editor = new RestApiRelationshipControl())
            {
                var rest = (IRestRelationship)relation;
                // The current JSON name pre-fills the dialog. It is written back and saved only
                // when the user clicks OK.
                editor.JsonName = rest.JsonName;

                if (ShowDialog(editor) == System.Windows.Forms.DialogResult.OK)
                {
                    rest.JsonName = editor.JsonName;
                    rest.SaveChanges();
                }
            }
        }

        public override IRelationship AddRelationship(string parentId, string childId, string relationshipType)
        {
            // A relationship from a form to itself is refused before any dialog opens, returning
            // null just as a cancelled dialog does.
            if (parentId == childId)
            {
                return null;
            }

            using (var editor = new RestApiRelationshipControl())
            {
                if (ShowDialog(editor) == System.Windows.Forms.DialogResult.OK)
                {
                    // The base relationship is created only after the dialog is confirmed, so
                    // cancelling creates nothing. The result must be an IRestRelationship.
                    var rest = (IRestRelationship)base.AddRelationship(parentId, childId, relationshipType);
                    rest.JsonName = editor.JsonName;
                    rest.SaveChanges();
                    return rest;
                }
                else
                {
                    return null;  
                }
            }
        }

        protected override string GetRelationshipName(string parentName, string childName, RelationTypes relationshipType)
        {
            // For example, child Order gives OrderList for one-to-many or many-to-many, and
            // OrderItem for any other relationship type.
            if (relationshipType == RelationTypes.OneToMany || relationshipType == RelationTypes.ManyToMany)
            {
                return childName + "List";
            }
            else
            {
                return childName + "Item";
            }
        }

        public void ShowRelations()
        {
            // Does nothing when no form is selected. Otherwise the selected form must be a
            // RestFormObject.
            if (SelectedForm == null)
            {
                return;
            }

            using (var editor = new RestRelationshipListControl())
            {
                editor.Initialize((RestFormObject)SelectedForm);
                ShowDialog(editor);
            }
        }


        protected override void OnParentViewModelChanged(object parentViewModel)
        {
            base.OnParentViewModelChanged(parentViewModel);
            // The library service is recreated after the base class has handled the new parent.
            LibraryService = new RestFormLibraryService(this);
        }

        protected override Type GetObjectType()
        {
            return typeof(RestProjectObject);
        }
        #endregion

    }
}
