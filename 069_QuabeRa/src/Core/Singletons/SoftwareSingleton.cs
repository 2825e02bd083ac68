/*
 * Loads the application's software settings record, creating it with a default font if it is
 * absent. From that record it derives the UI font and opens collections of database, REST and web
 * data forms on the same session. Form lookup and the navigation category list read these
 * collections, so the constructor must succeed before any of them is used. Instance builds the
 * object on first access.
 */
using System.Collections.Generic;
using System.Drawing;
using System;
using System.Linq;
using System.Reflection;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data;
using QuabeRa.Utils.Attributes;
using DevExpress.Xpo;

namespace QuabeRa.Core.Singletons {
    [Singleton]
    public class SoftwareSingleton : ISoftware {
        private static SoftwareSingleton instance;

        public SoftwareSingleton() {
            try {
                // This default stays in use when the stored font name is empty or the stored size
                // is not positive.
                SystemFont = new Font("Segoe UI", 11);
                UnitOfWork session = DefaultConnectionManager.Instance.GetSession(false);
                Software = session.FindObject<SoftwareObject>(null);
                if (Software == null) {
                    Software = new SoftwareObject(session);
                    Software.FontName = "Segoe UI";
                    Software.FontSize = 11;

                    Software.Save();
                    session.CommitChanges();
                }
                if (!String.IsNullOrEmpty(Software.FontName) && Software.FontSize > 0) {
                    SystemFont = new Font(Software.FontName, Software.FontSize);
                    // When the named family is not installed, the created font reports a different
                    // family name, and the code falls back to Tahoma at the stored size.
                    if (SystemFont.FontFamily.Name != Software.FontName) {
                        SystemFont = new Font("Tahoma", Software.FontSize);
                    }
                }

                DatabaseForms = new XPCollection<WebDatabaseFormObject>(session);
                RestForms = new XPCollection<RestFormObject>(session);
                WebApiForms = new XPCollection<WebDataFormObject>(session);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public static SoftwareSingleton Instance {
            get {
                if(instance == null) {
                    instance = new SoftwareSingleton();
                }
                return instance;
            }
        }

        public Assembly ClassAssembly { get; set; }

        public Font SystemFont { get; private set; }

        public SoftwareObject Software { get; private set; }

        public XPCollection<WebDatabaseFormObject> DatabaseForms { get; private set; }

        public XPCollection<RestFormObject> RestForms { get; private set; }

        public XPCollection<WebDataFormObject> WebApiForms { get; private set; }

        public XPCollection<FormObject> Forms { get { return Software.Forms; } }

        public FormObject GetFormObject(String name) {
            // Spaces are removed from each stored name but not from the argument, so a form named
            // "Customer List" matches "CustomerList". Returns null when nothing matches.
            return Software.Forms.FirstOrDefault(c => c.Name.Replace(" ", "") == name);
        }
        
        public IList<String> NavigationCategories() {
            // Collects distinct categories in first-seen order from Forms, then DatabaseForms,
            // then RestForms; for example, A, B from Forms and B, C from DatabaseForms give A, B,
            // C.
            List<String> categories = new List<String>();
            foreach(var form in Forms) {
                if (!categories.Contains(form.NavigationCategory)) {
                    categories.Add(form.NavigationCategory);
                }
            }
            foreach(var form in DatabaseForms) {
                if (!categories.Contains(form.NavigationCategory)) {
                    categories.Add(form.NavigationCategory);
                }
            }
            foreach (var form in RestForms) {
                if (!categories.Contains(form.NavigationCategory)) {
                    categories.Add(form.NavigationCategory);
                }
            }
            return categories;
        }
    }
}
