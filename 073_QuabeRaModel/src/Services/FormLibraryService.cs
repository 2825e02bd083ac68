/*
 * Keeps a persistent library of form templates of one type T, loaded through a database session
 * taken from TypeRepository. The constructor updates the schema when the database file is missing,
 * then reads all stored T records into items. LibraryItems lazily mirrors that list as IForm, and
 * adding or removing a form updates both lists. AddForm and RenameForm show a
 * LibraryCaptionControl dialog through the view model and change nothing unless it returns OK.
 * Each change is committed with Save and then announced with a LibraryItemChangedEvent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;
using QuabeRa.Core.Interfaces;
using QuabeRa.Model.Controls;
using QuabeRa.Model.Events;
using QuabeRa.Model.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Model.Services
{
	/// <summary>
    /// Form Library Service Class
    /// </summary>
    public abstract class FormLibraryService<T>: IFormLibraryService, IDisposable
        where T:IForm
    {
        #region Fields
        /// <summary>
        /// Opened in the constructor; used for schema setup, loading, cloning library items and
        /// saving, and closed by Dispose.
        /// </summary>
        private IDbSession session;
        /// <summary>
        /// Every T record loaded at construction, plus those added later; GetForm and Clone search
        /// only this list.
        /// </summary>
        private IList<T> items;
        private ISchemaViewModel viewModel;
        /// <summary>
        /// IForm view of items, built on the first read of LibraryItems and afterwards updated
        /// alongside items rather than rebuilt.
        /// </summary>
        private IList<IForm> libraryItems;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for Form Library Service.
        /// </summary>
        /// <param name="schemaViewModel">ISchemaViewModel object</param>
        public FormLibraryService(ISchemaViewModel schemaViewModel)
        {
            ILibraryConfiguration configuration = TypeRepository.GetItem<ILibraryConfiguration>();
            var connectioManager = TypeRepository.GetItem<IConnectionManager>();

            this.session = connectioManager.GetSession(configuration, true);

            // When the database file does not exist yet, the schema is updated for all three form
            // types, not just T, before anything is read.
            if (!File.Exists(configuration.DatabasePath))
			{
                this.session.UpdateSchema(typeof(FormObject));
                this.session.UpdateSchema(typeof(RestFormObject));
                this.session.UpdateSchema(typeof(WebDataFormObject));
			}

            // The loaded objects become the items list that every later lookup uses.
            this.items = session.GetObjects<T>(string.Empty, true);
            this.viewModel = schemaViewModel;
        }
        #endregion

        #region Properties
		/// <summary>
        /// Gets  Library Item
        /// </summary>
        public IList<IForm> LibraryItems
        {
            get
            {
                // Built once from items; later edits go to both lists directly, so this copy is
                // never refreshed from items.
                if (libraryItems == null)
                {
                    libraryItems = new List<IForm>();

                    foreach (T item in items)
                    {
                        libraryItems.Add(item);
                    }
                }

                return libraryItems;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Add Form To Library.
        /// </summary>
        /// <param name="form">Form Object</param>
        public void AddForm(IForm form)
        {
            if (form != null)
            {
                // A copy made through the library session, with its name blanked, is what gets
                // stored, not the passed form itself.
                IForm libraryItem = CreateLibraryItem(form);

                using (var lb = new LibraryCaptionControl())
                {
                    lb.Initialize(libraryItem);
                   // Only on OK is the copy kept; otherwise nothing is added or saved.
                   if(viewModel.ShowDialog(lb)==DialogResult.OK)
                    {
                        // LibraryItems is read before items.Add on purpose: if the lazy list were
                        // first built after the add, it would already hold the new item and
                        // library.Add would insert it a second time.
                        IList<IForm> library = LibraryItems;
                        // The copy must be a T, since the cast throws otherwise.
                        items.Add((T)libraryItem);
                        library.Add(libraryItem);
                        Save();
                        RaiseChangedEvent();
                    }
                }
            }
        }

        /// <summary>
        /// Remove From From Library Service
        /// </summary>
        /// <param name="id">Form ID</param>
        public void RemoveForm(string id)
        {
            IForm form = GetForm(id);

            if (form != null)
            {
                RemoveForm(form);
            }
        }

        /// <summary>
        /// Remove Form From Library Service
        /// </summary>
        /// <param name="form">Form Object</param>
        public void RemoveForm(IForm form)
        {
            // form must be a T for the cast; it leaves both lists and its database record is
            // deleted before the session is saved.
            items.Remove((T)form);
            LibraryItems.Remove(form);
            ((IDatabaseObject)form).DeleteObject();

            Save();
            RaiseChangedEvent();
        }

        /// <summary>
        /// Rename a Form
        /// </summary>
        /// <param name="form">Form Object</param>
        public void RenameForm(IForm form)
        {
            if (form != null)
            {
                // No copy is made here: on OK the session is saved as is, and both lists still
                // reference the same form object.
                LibraryCaptionControl caption = new LibraryCaptionControl();

                caption.Initialize(form);

                if (viewModel.ShowDialog(caption) == DialogResult.OK)
                {
                    Save();
                    RaiseChangedEvent();
                }
            }
        }

        /// <summary>
        /// Rename a Form
        /// </summary>
        /// <param name="id">Form ID</param>
        public void RenameForm(string id)
        {
            // An unknown id yields null, which RenameForm(IForm) ignores.
            IForm form = GetForm(id);

            RenameForm(form);
        }

        /// <summary>
        /// Get Form
        /// </summary>
        /// <param name="id">Form ID</param>
        /// <returns>Form Object</returns>
        public IForm GetForm(string id)
        {
            // Compares each key's string form with id by exact, case-sensitive equality; the first
            // match wins and null means no match.
            return items.FirstOrDefault(c => c.GetKey().ToString() == id);
        }

        /// <summary>
        /// Clone a Form
        /// </summary>
        /// <param name="id">Form ID</param>
        /// <param name="session">IDbSession object</param>
        /// <returns>Cloned form, or null if not found</returns>
        public IForm Clone(string id,IDbSession session)
        {
            IForm form = GetForm(id);
            if (form != null)
            {
                // The copy is made through the caller's session, not the library's own.
                return new FormCloneHelper(session).Clone(form);
            }
            return null;
        }

        /// <summary>
        /// Create Library Item
        /// </summary>
        /// <param name="form">Form Object</param>
        /// <returns>IForm object</returns>
        
        public IForm CreateLibraryItem(IForm form)
        {
            if (form != null)
            {
                var formCopy = new FormCloneHelper(this.session).Clone(form);

                // The copy's name is blanked instead of inherited from the source form.
                formCopy.Name=string.Empty;

                return formCopy;
            }

            return null;
        }

        private void Save()
        {
            this.session.Save();
        }
        private void RaiseChangedEvent()
        {
            // Called right after Save in each method that changes the library.
            EventPublisher.SendEvent(new LibraryItemChangedEvent());
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Dispose object.
        /// </summary>
        /// <filterpriority>2</filterpriority>
        public void Dispose()
        {
            this.session?.Dispose();
        }
        #endregion

    }
}
