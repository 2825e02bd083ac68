/*
 * Persistent record of a saved search holding a name, the search text and a category. Each value
 * is stored through SetPropertyValue, so the session tracks its changes.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Helpers;
using QuabeRa.Office.Enums;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Models;
using Telerik.Windows.Diagrams.Core;
using DevExpress.Xpo.Helpers;

namespace QuabeRa.Diagram.Documents.BusinessObjects
{
    public class SearchItemObject : CalneMex
    {
        private string _SearchName;
        public string SearchName
        {
            set
            {
                SetPropertyValue("SearchName", ref _SearchName, value);
            }
            get { return _SearchName; }
        }
        private string _SearchString;
        public string SearchString
        {
            set
            {
                SetPropertyValue("SearchString", ref _SearchString, value);
            }
            get { return _SearchString; }
        }

        private string _Category;
        public string Category
        {
            set
            {
                SetPropertyValue("Category", ref _Category, value);
            }
            get { return _Category; }
        }

        /// <summary>
        /// Not persisted; every instance returns the same fixed text.
        /// </summary>
        [NonPersistent]
        public string Navigate
        {
            get { return "Click here to Go";  }
        }

        /// <summary>
        /// The parameterless constructor binds no session; use the Session overload to create an
        /// object that the session tracks and saves.
        /// </summary>
        public SearchItemObject()
        {

        }
        public SearchItemObject(Session session) : base(session)
        {
        }
    }
}
