/*
 * Persistent saved search with a name, a search string and a category. Inheriting XPObject gives
 * it an integer key generated by XPO.
 */
using DevExpress.Xpo;

namespace QuabeRa.Xtreme.Common.BusinessObjects
{
    public class OldSearchItem : XPObject
    {
        #region Constructors
        public OldSearchItem() : base() { }
        public OldSearchItem(Session session) : base(session) { }
        #endregion

        #region Software Properties

        private string _SearchName;
        public string SearchName
        {
            get { return _SearchName; }
            set { SetPropertyValue(nameof(SearchName), ref _SearchName, value); }
        }

        private string _SearchString;
        public string SearchString
        {
            get { return _SearchString; }
            set { SetPropertyValue(nameof(SearchString), ref _SearchString, value); }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue(nameof(Category), ref _Category, value); }
        }

        /// <summary>
        /// Not mapped to a column; every item returns the same fixed text.
        /// </summary>
        [NonPersistent]
        public string Navigate
        {
            get { return "Click here to Go"; }
        }
        #endregion
    }
}
