/*
 * Keeps one static spell-check dictionary store in step with the SpellDictionary records held in
 * the database. LoadDictionaries clears the store and seeds two English dictionary records from
 * embedded resources when the database has none. It then registers every record marked Loaded
 * through AddDictionary, which adds a Hunspell dictionary plus a matching custom word list for
 * that culture. RemoveDictionary undoes that pair by path, and DictionaryLoadError uses it to drop
 * a culture that failed to load. All members are static, so every caller shares the same store and
 * directory.
 */
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.Office.Spelling;
using QuabeRa.ModuleBase.Services;
using System.IO.IsolatedStorage;

namespace QuabeRa.Word.Configuration
{
    public class DictionaryConfiguration
    {
        /// <summary>
        /// Single shared store for the process; every add and remove in this class changes it, and
        /// LoadDictionaries empties it first.
        /// </summary>
        private static SharedDictionaryStorage spellDictionaryStorage = new SharedDictionaryStorage();
        /// <summary>
        /// Default folder for dictionary files under the user's local application data; the
        /// DictionaryDirectory property reads and replaces it.
        /// </summary>
        static string dictionaryDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\QuabeRa\Spelling";

        const string LocalFolder = @"\QuabeRa\SpellDictionary";

        public static string DictionaryLocation
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.Combine(LocalFolder, LocalFolder);
            }
        }

        public static string GetCustomDictionaryName(string name)
        {
            return string.Format("Custom{0}.dic", name);
        }

        public static string GetCustomAlphabetName(string name)
        {
            return string.Format("Custom{0}.txt", name);
        }

        public static string DefaultCulture { get; set; }

        /// <summary>
        /// Registers two entries for one record: the Hunspell dictionary from its .dic and grammar
        /// files, and a custom dictionary named after the .dic file's base name. For DictionaryName
        /// en_US.dic the custom files are Customen_US.dic and Customen_US.txt in the same
        /// directory. Both entries use the record's Culture string, which must be a name
        /// CultureInfo accepts.
        /// </summary>
        public static void AddDictionary(string DictionaryDirectory, SpellDictionary dictionary)
        {
            string baseDirectory = DictionaryDirectory;

            HunspellDictionary value = new HunspellDictionary();
            value.DictionaryPath = Path.Combine(baseDirectory, dictionary.DictionaryName);
            value.GrammarPath = Path.Combine(baseDirectory, dictionary.GrammarName);
            value.Culture = new CultureInfo(dictionary.Culture);
            spellDictionaryStorage.Dictionaries.Add(value);

            SpellCheckerCustomDictionary dictionary2 = new SpellCheckerCustomDictionary();
            string filename = Path.GetFileNameWithoutExtension(Path.Combine(baseDirectory, dictionary.DictionaryName));
            dictionary2.DictionaryPath = Path.Combine(baseDirectory, GetCustomDictionaryName(filename));
            dictionary2.AlphabetPath = Path.Combine(baseDirectory, GetCustomAlphabetName(filename));
            dictionary2.Culture = new CultureInfo(dictionary.Culture);
            spellDictionaryStorage.Dictionaries.Add(dictionary2);
        }
        public static string GetCultureDisplayName(string culture)
        {
            CultureInfo cultureInfo = new CultureInfo(culture);
            return cultureInfo.DisplayName;

        }
        /// <summary>
        /// Walks the store backwards so that RemoveAt does not shift items still to be checked. It
        /// drops every entry whose path matches either the main .dic path or its Custom variant, so
        /// both entries AddDictionary made for the record go together.
        /// </summary>
        public static void RemoveDictionary(string DictionaryDirectory, SpellDictionary dictionary)
        {
            string dictionaryCustomName = GetCustomDictionaryName(Path.GetFileNameWithoutExtension(Path.Combine(DictionaryDirectory, dictionary.DictionaryName)));
            string customDictionaryPath = Path.Combine(DictionaryDirectory, dictionaryCustomName);
            string dictionaryPath = Path.Combine(DictionaryDirectory, dictionary.DictionaryName);
            int i = spellDictionaryStorage.Dictionaries.Count;
            while (i-- > 0)
            {
                ISpellCheckerDictionary item = spellDictionaryStorage.Dictionaries[i];
                if (item.DictionaryPath == dictionaryPath || item.DictionaryPath == customDictionaryPath)
                {
                    spellDictionaryStorage.Dictionaries.RemoveAt(i);
                }
            }
        }   

        public static string DictionaryDirectory
        {
            get { return dictionaryDirectory; }
            set { dictionaryDirectory = value; }
        }
        /// <summary>
        /// Reads all SpellDictionary records through a session from the registered connection
        /// manager and rebuilds the store from them; the invariant-culture custom dictionary is
        /// added last on every load.
        /// </summary>
        public static void LoadDictionaries()
        {
             spellDictionaryStorage.Dictionaries.Clear();
            IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession();
            var Dictionaries = session.GetObjects<SpellDictionary>("", true);
            string dicDirectory = DictionaryDirectory;
            // With no records in the database, writes the en_US and en_GB files from embedded
            // resources and saves a record for each. Only en-US is marked Loaded, so en-GB is
            // stored but not registered.
            if (Dictionaries.Count() == 0)
            {
                var dictfilename = "en_US.dic";
                var grammarfilename = "en_US.aff";
                WriteResourceDictionary(dicDirectory, dictfilename);
                WriteResourceDictionary(dicDirectory, grammarfilename);
                var Dictionary = session.GetNewObject<SpellDictionary>();
                Dictionary.DictionaryName = dictfilename;
                Dictionary.GrammarName = grammarfilename;
                Dictionary.Culture = "en-US";
                Dictionary.Name = GetCultureDisplayName(Dictionary.Culture);
                Dictionary.Loaded = true;
                Dictionary.SaveChanges(true);
                Dictionaries.Add(Dictionary, true);

                dictfilename = "en_GB.dic";
                grammarfilename = "en_GB.aff";
                WriteResourceDictionary(dicDirectory, dictfilename);
                WriteResourceDictionary(dicDirectory, grammarfilename);
                var Dictionary2 = session.GetNewObject<SpellDictionary>();
                Dictionary2.DictionaryName = dictfilename;
                Dictionary2.GrammarName = grammarfilename;
                Dictionary2.Culture = "en-GB";
                Dictionary2.Name = GetCultureDisplayName(Dictionary2.Culture);
                Dictionary2.Loaded = false;
                Dictionary2.SaveChanges(true);
                Dictionaries.Add(Dictionary2, true);
            }
            foreach (var Dictionary in Dictionaries)
            {
                if (Dictionary.Loaded)
                {
                    AddDictionary(DictionaryDirectory, Dictionary);
                }
            }
            AddVariantCulture(DictionaryDirectory);


        }
        /// <summary>
        /// Takes the culture from the first space-separated word in the exception message that
        /// contains a hyphen, such as en-GB. It then looks up the record with that Culture and
        /// removes its dictionaries from the store; the database record itself is left in place.
        /// </summary>
        public static void DictionaryLoadError(string DictionaryDirectory, NotLoadedDictionaryException error)
        {
            string[] words = error.Message.Split(' ');
            string baseDirectory = DictionaryDirectory;
            string s = "";
            foreach (string word in words)
            {
                if (word.Contains("-"))
                {
                    s = word;
                    break;
                }
            }
            string culture = new CultureInfo(s).DisplayName;
            // Single quotes are doubled so the culture text stays inside the criteria string
            // literal.
            var Dictionary = TypeRepository.GetItem<IConnectionManager>().GetSession().GetObject<SpellDictionary>("[Culture] == '" + s.Replace("'", "''") + "'");
            if (Dictionary != null)
            {
                RemoveDictionary(baseDirectory, Dictionary);
            }
            XtraMessageBox.Show(string.Format(
                "There wasn't enough resources to load the {0} dictionary. The dictionary was removed.", culture),
                "Dictionary Load Error");
        }

        /// <summary>
        /// Creates the directory if needed, then copies the embedded resource named after the file
        /// into it, overwriting any existing file. If the resource is not found, the file is still
        /// created and left empty.
        /// </summary>
        private static void WriteResourceDictionary(string DictionaryDirectory, string name)
        {
            if (!Directory.Exists(DictionaryDirectory))
                Directory.CreateDirectory(DictionaryDirectory);
            string destinationPath = Path.Combine(DictionaryDirectory, name);
            try
            {
                using (Stream destination = new FileStream(destinationPath, FileMode.Create))
                {
                    Stream source = Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("QuabeRa.Word.Dictionaries.{0}", name));
                    if (source != null) source.CopyTo(destination);
                }
            }

            catch (Exception ex)
            {

            }
           
        }

        /// <summary>
        /// Adds a custom dictionary for the invariant culture, backed by CustomVariant.dic and
        /// CustomVariant.txt, and resets DefaultCulture.
        /// </summary>
        private static void AddVariantCulture(string DictionaryDirectory)
        {
            string baseDirectory = DictionaryDirectory;
            DefaultCulture = "";

            SpellCheckerCustomDictionary dictionary = new SpellCheckerCustomDictionary();
            dictionary.DictionaryPath = Path.Combine(baseDirectory, "CustomVariant.dic");
            dictionary.AlphabetPath = Path.Combine(baseDirectory, "CustomVariant.txt");
            dictionary.Culture = new CultureInfo("");
            spellDictionaryStorage.Dictionaries.Add(dictionary);
        }

    }
}
