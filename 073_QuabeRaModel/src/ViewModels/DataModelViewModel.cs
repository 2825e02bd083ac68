/*
 * Configures the editor for data models. It builds a toolbox with form, document and library
 * galleries, and adds an account gallery only when the running edition reports Studio. Library
 * forms are loaded by Guid from the library database and cloned, and DataProjectObject is the
 * project type. Saving runs the base save and then clears SchemaChanged.
 */
using System;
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
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.ViewModels
{
    /// <summary>
    /// A view model for data models
    /// </summary>
    public class DataModelViewModel : ModelViewModelBase, IBoModelViewModel
    {
        #region Constructors

        public DataModelViewModel()
            : base()
        {

        }

        #endregion

        #region Override Methods

        protected override void SetToolbox()
        {
            // Each call replaces the library service with a new one bound to this view model,
            // before the toolbox is rebuilt.
            LibraryService = new BoFormLibraryService(this);
            ToolboxControl toolbox = new ToolboxControl();
            toolbox.FormGallery = new FormGalleryViewModel();
            toolbox.DocumentGallery = new DocumentGalleryViewModel();
            toolbox.LibraryGallery = new FormLibraryGalleryViewModel(this);
            // For every other edition, AccountGallery is left unset on the new toolbox.
            if (TypeRepository.GetItem<IVersion>().Version == SoftwareNameType.Studio)
            {
                toolbox.AccountGallery = new AccountGalleryViewModel();
            }
            Toolbox = toolbox;
        }

        protected override IForm GetLibraryForm(string id)
        {
            // The form is read through a session opened on the library configuration, not the
            // project's own session. Guid.Parse throws FormatException when the id is not a Guid.
            var configuration = TypeRepository.GetItem<ILibraryConfiguration>();

            using (var session = TypeRepository.GetItem<IConnectionManager>().GetSession(configuration))
            {
                var origForm = session.GetObjectByKey<FormObject>(Guid.Parse(id));
                // The clone is made inside the using block, before the library session is
                // disposed.
                return CloneForm(origForm);
            }
        }

        protected override void OnParentViewModelChanged(object parentViewModel)
        {
            base.OnParentViewModelChanged(parentViewModel);
        }

        public override void Save()
        {
            base.Save();
            // SchemaChanged is cleared only after base.Save returns, so if the save throws the
            // flag stays set.
            SchemaChanged = false;
        }

        protected override Type GetObjectType()
        {
            return typeof(DataProjectObject);
        }

        #endregion
    }
}
