/*
 * Persistent record that stores a search name, a search string and a category for one research
 * entry.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// This object gets information from
    /// References page
    /// </summary>
    public class ResearchItemObject : CalneMex
    {
        private string searchName;
        private string searchString;
        private string category;
        public ResearchItemObject() { }
        public ResearchItemObject(Session session) : base(session) { }
        public string SearchName
        {
            get { return searchName; }
            set { SetProperty(ref searchName, value); }
        }
        public string SearchString
        {
            get { return searchString; }
            set { SetProperty(ref searchString, value); }
        }
        public string Category
        {
            get { return category; }
            set { SetProperty(ref category, value); }
        }

        /// <summary>
        /// NonPersistent, so no column is created. The property returns the same fixed link text
        /// for every row, for display in a grid.
        /// </summary>
        [NonPersistent]
        public string Navigate
        {
            get { return "Click here to Go"; }
        }
    }
}
