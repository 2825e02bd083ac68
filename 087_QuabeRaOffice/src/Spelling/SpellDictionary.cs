/*
 * A persisted record that stores the settings for one spell dictionary: a display name, the
 * dictionary, grammar and custom dictionary names, a culture string and a Loaded flag. It holds no
 * logic of its own. Every setter goes through the inherited SetPropertyValue rather than writing
 * the field directly, so the base class sees each change.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Spelling
{
    [NoNavigation]
    [DefaultClassOptions]
    public class SpellDictionary : CalneMex
    {
        /// <summary>
        /// Backing flag for Loaded; no code in this class sets it, so it keeps whatever callers or
        /// stored data give it.
        /// </summary>
        private bool _Loaded;
        private string _Name;
        private string _CustomDictionaryName;
        private string _Culture;
        private string _GrammarName;
        private string _DictionaryName;

        /// <summary>
        /// Parameterless constructor, kept alongside the session constructor below.
        /// </summary>
        public SpellDictionary()
        {
        }

        /// <summary>
        /// Hands the session to the base class so the object belongs to that session's unit of
        /// work.
        /// </summary>
        public SpellDictionary(Session session)
            : base(session)
        {
        }

        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue(nameof(Name), ref _Name, value); }
        }
        
        public string DictionaryName
        {
            get { return _DictionaryName; }
            // nameof(this.DictionaryName) still yields the plain text "DictionaryName", the same
            // form the other setters pass.
            set { SetPropertyValue(nameof(this.DictionaryName), ref _DictionaryName, value); }
        }
        
        public string GrammarName
        {
            get { return _GrammarName; }
            set { SetPropertyValue(nameof(GrammarName), ref _GrammarName, value); }
        }
        
        public string Culture
        {
            get { return _Culture; }
            set { SetPropertyValue(nameof(Culture), ref _Culture, value); }
        }
        
        public string CustomDictionaryName
        {
            get { return _CustomDictionaryName; }
            set { SetPropertyValue(nameof(CustomDictionaryName), ref _CustomDictionaryName, value); }
        }

        public bool Loaded
        {
            get { return _Loaded; }
            set {  SetPropertyValue(nameof(Loaded), ref _Loaded, value); }
        }
    }
}
