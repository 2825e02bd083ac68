/*
 * Keeps one process-wide spell-checker dictionary storage in step with the SpellDictionary records
 * in the database. LoadDictionaries empties the storage. When there are no records, it seeds US
 * and UK English and writes their embedded files. It then registers each record marked Loaded
 * through AddDictionary and appends a culture-neutral custom dictionary. Each registration adds a
 * Hunspell dictionary and a custom user dictionary, whose paths RemoveDictionary rebuilds to find
 * both again. DictionaryLoadError maps a load failure back to its record by culture.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using QuabeRa.Word.BusinessObjects;
using QuabeRa.Data;
using DevExpress.Data.Filtering;
using System.Reflection;

namespace QuabeRa.Word.Configuration
{
    public class DictionaryConfiguration
    {
        /// <summary>
        /// Static, so every method here adds to or removes from the same storage for the life of
        /// the process; only LoadDictionaries empties it.
        /// </summary>
        private static SharedDictionaryStorage spellDictionaryStorage = new SharedDictionaryStorage();

        const string LocalFolder = @"\QuabeRa\SpellDictionary";
        public static string DictionaryLocation
        {
            get
            {
                string localDataRoot = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                // LocalFolder starts with a separator, so Path.Combine treats it as rooted and
                // returns it unchanged; the result is the local application data folder followed
                // by \QuabeRa\SpellDictionary once.
                return (localDataRoot + Path.Combine(LocalFolder, LocalFolder));
            }
        }

        public static string GetCustomDictionaryName(string name)
        {
            // For a base name of en_US this gives Customen_US.dic; AddDictionary and
            // RemoveDictionary both build the user dictionary path this way, so they must stay in
            // step.
            return String.Format("Custom{0}.dic", name);
        }
        public static string GetCustomAlphabetName(string name)
        {
            return String.Format("Custom{0}.txt", name);
        }
        public static string DefaultCulture { get; set; }
        /// <summary>
        /// Adds two entries per record: the Hunspell dictionary from its .dic and grammar files,
        /// and a custom user dictionary in the same directory. An invalid Culture name makes
        /// CultureInfo throw before anything is added.
        /// </summary>
        public static void AddDictionary(string DictionaryDirectory, SpellDictionary dictionary)
        {
            string directory = DictionaryDirectory;

            HunspellDictionary hunSpell = new HunspellDictionary();
            hunSpell.DictionaryPath = Path.Combine(directory, dictionary.DictionaryName);
            hunSpell.GrammarPath = Path.Combine(directory, dictionary.GrammarName);
            hunSpell.Culture = new System.Globalization.CultureInfo(dictionary.Culture);
            spellDictionaryStorage.Dictionaries.Add(hunSpell);

            SpellCheckerCustomDictionary userDic = new SpellCheckerCustomDictionary();
            // For DictionaryName en_GB.dic the base name is en_GB, giving Customen_GB.dic and
            // Customen_GB.txt.
            string name = Path.GetFileNameWithoutExtension(Path.Combine(directory, dictionary.DictionaryName));
            userDic.DictionaryPath = Path.Combine(directory, GetCustomDictionaryName(name));
            userDic.AlphabetPath = Path.Combine(directory, GetCustomAlphabetName(name));
            userDic.Culture = new System.Globalization.CultureInfo(dictionary.Culture);
            spellDictionaryStorage.Dictionaries.Add(userDic);
        }

        public static string GetCultureDisplayName(string culture)
        {
            return new System.Globalization.CultureInfo(culture).DisplayName;
        }
        /// <summary>
        /// Rebuilds the two paths AddDictionary used and removes every entry whose DictionaryPath
        /// equals either, duplicates included; the database record is left as it is.
        /// </summary>
        public static void RemoveDictionary(string DictionaryDirectory, SpellDictionary dictionary)
        {
            var fileName = GetCustomDictionaryName(Path.GetFileNameWithoutExtension(Path.Combine(DictionaryDirectory, dictionary.DictionaryName)));
            var customPath = Path.Combine(DictionaryDirectory, fileName);
            var dictionaryPath = Path.Combine(DictionaryDirectory, dictionary.DictionaryName);

            int index = spellDictionaryStorage.Dictionaries.Count;
            // Walks from the end so RemoveAt never shifts an entry that has not been checked yet.
            while (index-- > 0)
            {
                var spellCheckerDictionary = (ISpellCheckerDictionary)spellDictionaryStorage.Dictionaries[index];
                if (spellCheckerDictionary.DictionaryPath == dictionaryPath ||
                    spellCheckerDictionary.DictionaryPath == customPath)
                {
                    spellDictionaryStorage.Dictionaries.RemoveAt(index);
                }
            }
        }
        public static string DictionaryDirectory { get { return dictionaryDirectory; } set { dictionaryDirectory = value; } }

        /// <summary>
        /// Default for DictionaryDirectory; a different folder must be set before LoadDictionaries
        /// runs, because loading reads the property.
        /// </summary>
        private static string dictionaryDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\QuabeRa\Spelling";
        public static void LoadDictionaries()
        {
            // Clearing first stops repeated loads from registering the same dictionaries twice.
            spellDictionaryStorage.Dictionaries.Clear();

            UnitOfWork uow = DefaultConnectionManager.Instance.DefaultSession;
            XPCollection<SpellDictionary> dictionaries = new XPCollection<SpellDictionary>(uow);

            string directory = DictionaryDirectory;

            // Only an empty table is seeded: US English is saved as Loaded, UK English as not
            // Loaded, so only the US files are registered below.
            if (dictionaries.Count == 0)
            {
                //United States
                string dicName = "en_US.dic";
                string affName = "en_US.aff";

                // Writes the embedded .dic and .aff resources into the directory, replacing any
                // existing files of those names.
                WriteResourceDictionary(directory, dicName);
                WriteResourceDictionary(directory, affName);

                SpellDictionary unitedStates = new SpellDictionary(uow);
                unitedStates.DictionaryName = dicName;
                unitedStates.GrammarName = affName;
                unitedStates.Culture = "en-US";
                unitedStates.Name = GetCultureDisplayName(unitedStates.Culture);
                unitedStates.Loaded = true;
                unitedStates.Save();
                // Adding the saved record to the loaded collection lets the loop below see it
                // without a new query.
                dictionaries.Add(unitedStates);

                //United Kingdom
                dicName = "en_GB.dic";
                affName = "en_GB.aff";

                WriteResourceDictionary(directory, dicName);
                WriteResourceDictionary(directory, affName);

                SpellDictionary unitedKingdom = new SpellDictionary(uow);
                unitedKingdom.DictionaryName = dicName;
                unitedKingdom.GrammarName = affName;
                unitedKingdom.Culture = "en-GB";
                unitedKingdom.Name = GetCultureDisplayName(unitedKingdom.Culture);
                unitedKingdom.Loaded = false;
                unitedKingdom.Save();
                dictionaries.Add(unitedKingdom);
            }

            foreach (SpellDictionary dictionary in dictionaries)
            {
                if (dictionary.Loaded)
                {
                    AddDictionary(DictionaryDirectory, dictionary);
                }
            }

            // Runs after the per-record entries on every load, so the variant dictionary is always
            // the last entry.
            AddVariantCulture(DictionaryDirectory);
        }
        /// <summary>
        /// Takes the culture from the exception message as the first space-separated token
        /// containing a hyphen, for example en-GB. When no record has that culture, only the
        /// message is shown.
        /// </summary>
        public static void DictionaryLoadError(string DictionaryDirectory, NotLoadedDictionaryException error)
        {
            var message = error.Message;
            var tokens = message.Split(' ');

            string directory = DictionaryDirectory;

            string culture = "";
            foreach (string t in tokens)
            {
                if (t.Contains("-"))
                {
                    culture = t;
                    break;
                }
            }

            string cultureText = new CultureInfo(culture).DisplayName;

            SpellDictionary dictionary = DefaultConnectionManager.Instance.DefaultSession.FindObject<SpellDictionary>(new BinaryOperator("Culture", culture));
            if (dictionary != null)
            {
                RemoveDictionary(directory, dictionary);
            }
            XtraMessageBox.Show(String.Format("There wasn't enough resources to load the {0} dictionary. The dictionary was removed.", cultureText), "Dictionary Load Error");
        }

        /// <summary>
        /// Creates the directory if needed, then copies the embedded resource
        /// QuabeRa.Word.Dictionaries.{name} into a file of that name. FileMode.Create truncates the
        /// file before the resource lookup, so a missing resource leaves an empty file. Exceptions
        /// while opening or copying are swallowed, so seeding carries on.
        /// </summary>
        private static void WriteResourceDictionary(string DictionaryDirectory, string name)
        {
            if (!Directory.Exists(DictionaryDirectory))
            {
              Directory.CreateDirectory(DictionaryDirectory);
            }

            string dictionaryPath = Path.Combine(DictionaryDirectory, name);
            try
            {
                using (Stream stream = new FileStream(dictionaryPath, FileMode.Create))
                {
                    Stream spellDictionaryResource = Assembly.GetExecutingAssembly().GetManifestResourceStream(String.Format("QuabeRa.Word.Dictionaries.{0}", name));
                    if (spellDictionaryResource != null)
                    {
                        spellDictionaryResource.CopyTo(stream);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets DefaultCulture and appends a custom user dictionary, CustomVariant.dic with
        /// CustomVariant.txt, bound to the invariant culture rather than to one language.
        /// </summary>
        private static void AddVariantCulture(string DictionaryDirectory)
        {
            string directory=DictionaryDirectory;

            DefaultCulture = "";
            SpellCheckerCustomDictionary userDic = new SpellCheckerCustomDictionary();
            userDic.DictionaryPath = Path.Combine(directory, "CustomVariant.dic");
            userDic.AlphabetPath = Path.Combine(directory, "CustomVariant.txt");
            userDic.Culture = new System.Globalization.CultureInfo("");
            spellDictionaryStorage.Dictionaries.Add(userDic);
        }
    }
}
