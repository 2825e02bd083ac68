using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Spelling.BusinessObjects
{
    public class OldSpellDictionary : XPObject
    {
        public OldSpellDictionary() : base() { }
        public OldSpellDictionary(Session session) : base(session) { }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue<string>("Name", ref _Name, value); }
        }

        private string _DictionaryName;
        public string DictionaryName
        {
            get { return _DictionaryName; }
            set { SetPropertyValue<string>("DictionaryName", ref _DictionaryName, value); }
        }

        private string _GrammarName;
        public string GrammarName
        {
            get { return _GrammarName; }
            set { SetPropertyValue<string>("GrammarName", ref _GrammarName, value); }
        }

        private string _Culture;
        public string Culture
        {
            get { return _Culture; }
            set { SetPropertyValue<string>("Culture", ref _Culture, value); }
        }

        private string _CustomDictionaryName;
        public string CustomDictionaryName
        {
            get { return _CustomDictionaryName; }
            set { SetPropertyValue<string>("CustomDictionaryName", ref _CustomDictionaryName, value); }
        }

        /// <summary>
        /// Loaded is persisted like the other fields, so its value survives a reload rather than
        /// resetting to false.
        /// </summary>
        private bool _Loaded;
        public bool Loaded
        {
            get { return _Loaded; }
            set { SetPropertyValue<bool>("Loaded", ref _Loaded, value); }
        }
    }
}
