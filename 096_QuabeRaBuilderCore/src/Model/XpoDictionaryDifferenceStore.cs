/*
 * Persists the application's model differences in the database rather than in a file, keeping one
 * SingletonStore row per aspect under the single Singleton record. Loading builds a fresh
 * Dictionary from every stored row's XML, and saving writes each aspect of the given dictionary
 * back into its matching row, creating rows as needed. Both paths use the one object space opened
 * in the constructor, and Singleton.GetInstance creates and saves the Singleton record on first
 * use if none exists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System.Windows.Forms;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win;

namespace QuabeRa.Builder.Core.Model
{
    /// <summary>
    /// XpoDictionaryDifferenceStore class
    /// </summary>
    public class XpoDictionaryDifferenceStore : DictionaryDifferenceStore
    {
        private static readonly Encoding defaultEncoding = Encoding.UTF8;
        /// <summary>
        /// Prepended to each aspect's XML before it is stored.
        /// </summary>
        private static readonly string xmlHeader = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + System.Environment.NewLine;
        private ObjectSpace objectSpace;
        private WinApplication application;

        /// <summary>
        /// Initializes a new instance of the <see cref="XpoDictionaryDifferenceStore"/> class.
        /// </summary>
        /// <param name="winApplication">The win application.</param>
        public XpoDictionaryDifferenceStore(WinApplication winApplication)
        {
            this.application = winApplication;
            // Kept for the store's lifetime so rows found or created during saving belong to the
            // same session that CommitChanges later commits.
            this.objectSpace = (ObjectSpace)winApplication.CreateObjectSpace();
        }

        /// <summary>
        /// Loads the difference core.
        /// </summary>
        /// <param name="schema">The schema.</param>
        /// <returns></returns>
        protected override Dictionary LoadDifferenceCore(Schema schema)
        {
            DictionaryXmlReader xmlReader = new DictionaryXmlReader();

            Dictionary d = new Dictionary(schema);

            // Each stored row becomes one aspect, keyed by its Aspect text and parsed from its
            // XmlContent.
            foreach (SingletonStore store in Singleton.GetInstance(this.objectSpace.Session).SingletonStores)
            {
                d.AddAspect(store.Aspect, xmlReader.ReadFromString(store.XmlContent));
            }

            return d;
        }

        /// <summary>
        /// Finds the store by aspect.
        /// </summary>
        /// <param name="aspect">The aspect.</param>
        /// <returns></returns>
        private SingletonStore FindStoreByAspect(string aspect)
        {
            foreach (SingletonStore store in Singleton.GetInstance(this.objectSpace.Session).SingletonStores)
            {
                // Returns the first exact, case-sensitive match, so if two rows share an aspect
                // only the first is ever updated.
                if (store.Aspect == aspect) return store;
            }

            return null;
        }

        /// <summary>
        /// Saves the difference.
        /// </summary>
        /// <param name="diffDictionary">The diff dictionary.</param>
        public override void SaveDifference(Dictionary diffDictionary)
        {
            try
            {
                if (diffDictionary != null)
                {
                    DictionaryXmlWriter xmlWriter = new DictionaryXmlWriter();
                    foreach (string aspect in diffDictionary.Aspects)
                    {
                        SingletonStore store = FindStoreByAspect(aspect);
                        // Adding the new row to the Singleton's collection ties it to the
                        // Singleton record before its Aspect and XmlContent are filled in below.
                        if (store == null)
                        {
                            store = new SingletonStore(objectSpace.Session);
                            Singleton.GetInstance(this.objectSpace.Session).SingletonStores.Add(store);
                        }
                        store.Aspect = aspect;
                        store.XmlContent = xmlHeader + xmlWriter.GetAspectXml(aspect, diffDictionary.RootNode);
                    }

                    // Committed once after all aspects are written; a null dictionary leaves the
                    // database untouched.
                    objectSpace.CommitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public override string Name
        {
            get { return "SingletonStore"; }
        }
    }
}
