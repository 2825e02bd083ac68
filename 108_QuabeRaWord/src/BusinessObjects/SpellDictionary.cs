/*
 * Holds one named set of spell-check settings: the dictionary and grammar names, the culture they
 * apply to, a custom dictionary name and a Loaded flag. Every property goes through
 * SetPropertyValue, so a change is recorded and reported only when the value actually differs. No
 * property has a Size attribute, so each string gets XPO's default column length.
 */
using QuabeRa.Core.BusinessObjects;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using QuabeRa.Core;

namespace QuabeRa.Word.BusinessObjects
{
    /// <summary>
    /// Spell-check dictionary settings. It derives from XPObject, not CalneMex like the
    /// document types here.
    /// </summary>
    public class SpellDictionary : XPObject
    {
        /// <summary>
        /// Without a session argument, XPO places the object in its default session.
        /// </summary>
        public SpellDictionary()
        {
        }
        public SpellDictionary(Session session) : base(session)
        {
        }

        /// <summary>
        /// Loaded is a persisted column like the names, not transient state, so its value is stored
        /// with the record.
        /// </summary>
        bool _Loaded;
        string _Name, _CustomDictionaryName, _Culture, _GrammarName, _DictionaryName;

        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue<string>(nameof(Name), ref _Name, value); }
        }

        public string DictionaryName
        {
            get { return _DictionaryName; }
            set { SetPropertyValue<string>(nameof(DictionaryName), ref _DictionaryName, value); }
        }

        public string GrammarName
        {
            get { return _GrammarName; }
            set { SetPropertyValue<string>(nameof(GrammarName), ref _GrammarName, value); }
        }

        public string Culture
        {
            get { return _Culture; }
            set { SetPropertyValue<string>(nameof(Culture), ref _Culture, value); }
        }

        public string CustomDictionaryName
        {
            get { return _CustomDictionaryName; }
            set { SetPropertyValue<string>(nameof(CustomDictionaryName), ref _CustomDictionaryName, value); }
        }

        public bool Loaded
        {
            get { return _Loaded; }
            set { SetPropertyValue<bool>(nameof(Loaded), ref _Loaded, value); }
        }

    }

}
