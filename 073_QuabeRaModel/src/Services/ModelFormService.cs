/*
 * Keeps an in-memory list of form names and navigation categories for one project, so callers can
 * check whether a name is already taken. The constructor fills both lists from the session's
 * FormObject, RestFormObject and WebDataFormObject records, then registers for save and delete
 * events to keep them current. Names loaded this way are stored lowercase, while categories keep
 * their case and are only ever added.
 */
using System;
using System.Collections.Generic;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Interfaces;

namespace QuabeRa.Model.Services
{
    public class ModelFormService : IEventListener<SaveObjectEvent>
                                  , IEventListener<DeleteObjectEvent>
                                  , IDisposable
    {
        private IProjectModel project = null;
        private IList<string> formNames = new List<string>();
        private IList<string> categories = new List<string>();

        /// <summary>
        /// The project must be assigned before GetForms runs, because GetForms reads the database
        /// session through it.
        /// </summary>
        public ModelFormService(IProjectModel project)
        {
            this.project = project;
            GetForms();

            EventPublisher.RegisterListener(this);
        }

        private IDbSession Session => this.project.DbSession;

        public IList<string> Categories => this.categories;

        /// <summary>
        /// Compares exactly, without lowercasing: a loaded form named "Orders" is stored as
        /// "orders", so ContainsName("Orders") returns false.
        /// </summary>
        public bool ContainsName(string name)
        {
            return formNames.Contains(name);
        }
         
        /// <summary>
        /// Adds the name exactly as given, unlike AddFormName, which lowercases it; a name already
        /// in the list is ignored.
        /// </summary>
        public void AddName(string name)
        {
            if (!formNames.Contains(name))
            {
                formNames.Add(name);
            }
        }

        public void RemoveName(string name)
        {
            if (formNames.Contains(name))
            {
                formNames.Remove(name);
            }
        }

        void GetForms()
        {
            foreach (FormObject form in this.Session.GetObjects<FormObject>("", true))
            {
                AddFormName(form.Name);
                AddCategory(form.NavigationCategory);
            };

            foreach (RestFormObject restForm in this.Session.GetObjects<RestFormObject>("", true))
            {
                AddFormName(restForm.Name);
                AddCategory(restForm.NavigationCategory);
            };

            foreach (WebDataFormObject webDataForm in this.Session.GetObjects<WebDataFormObject>("", true))
            {
                AddFormName(webDataForm.Name);
                AddCategory(webDataForm.NavigationCategory);
            };
        }

        void AddFormName(string formName)
        {
            // A null name stays null and fails the check below, so it is skipped; "Orders" and
            // "ORDERS" both end up as the single entry "orders".
            string lowerFormName = formName?.ToLower();
            if (lowerFormName.IsNotNullOrEmpty() && !formNames.Contains(lowerFormName))
            {
                formNames.Add(lowerFormName);
            }
        }

        void AddCategory(string category)
        {
            if (category.IsNotNullOrEmpty() && !categories.Contains(category))
            {
                categories.Add(category);
            }
        }

        public void Dispose()
        {
            this.formNames = null;
            EventPublisher.UnregisterListener(this);
        }

        public void Handle(SaveObjectEvent message)
        {
            // Objects already marked deleted are skipped, so saving a removed form does not add
            // its name back.
            if (message.Object.GetType().InheritsOrImplements(typeof(IForm))
                && !message.Object.IsDeleted)
            {
                IForm form = (IForm)message.Object;

                AddFormName(form.Name);
                AddCategory(form.NavigationCategory);
            }
        }

        public void Handle(DeleteObjectEvent message)
        {
            // Only the name is removed, and the form's category stays in Categories; the name is
            // lowercased to match how AddFormName stored it.
            if (message.Object.GetType().InheritsOrImplements(typeof(IForm)))
            {
                string formName = ((IForm)message.Object).Name;
                if (formName.IsNotNullOrEmpty())
                {
                    formName = formName.ToLower();
                    if (formNames.Contains(formName))
                    {
                        formNames.Remove(formName);
                    }
                }
            }
        }
    }
}
