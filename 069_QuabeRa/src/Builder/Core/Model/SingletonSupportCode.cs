/*
 * Keeps application model differences in the database. A single Singleton row owns one
 * SingletonStore row per aspect, and each store holds that aspect's XML. On load,
 * XpoDictionaryDifferenceStore reads every store into a Dictionary. On save, it updates or creates
 * the store for each aspect and then commits through its object space. Both paths reach the rows
 * through Singleton.GetInstance, which creates the root row the first time it is needed.
 */
using System;
using System.Text;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo.DB;
using DevExpress.ExpressApp.Win;
using DevExpress.Utils;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;

namespace QuabeRa.Builder.Core.Model {
    /// <summary>
    /// Holds one aspect's serialized differences; Aspect is the key that FindStoreByAspect searches
    /// on.
    /// </summary>
    public class SingletonStore : BaseObject
    {
        private Singleton _Singleton;
        private String _Aspect;
        private string _XmlContent;
		public SingletonStore(Session session) : base(session) { }

        [Association("Singleton-SingletonStores")]
        public Singleton Singleton
        {
            get{ return _Singleton; }
            set{ SetPropertyValue("Singleton", ref _Singleton, value); }
        }
        public String Aspect
        {
            get{ return _Aspect; }
            set{ SetPropertyValue("Aspect", ref _Aspect, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string XmlContent
        {
            get { return _XmlContent; }
            set { SetPropertyValue("XmlContent", ref _XmlContent, value); }
        }
    }

    /// <summary>
    /// Root object that owns all stores; because the constructor is protected internal, code
    /// outside this assembly that does not derive from it can obtain one only through GetInstance.
    /// </summary>
    public class Singleton : BaseObject
    {
        protected internal Singleton(Session session)
            : base(session)
        {
        }

        public static Singleton GetInstance(Session session)
        {
            // A null criteria matches any Singleton, so the first one found is returned; if none
            // exists, one is created and saved in the given session.
            Singleton singleton = session.FindObject<Singleton>(null);
            if (singleton == null)
            {
                singleton = new Singleton(session);
                singleton.Save();
            }
            return singleton;
        }

        /// <summary>
        /// Aggregated marks the stores as owned parts of the root object.
        /// </summary>
        [Association("Singleton-SingletonStores")]
        [Aggregated]
        public XPCollection<SingletonStore> SingletonStores
        {
            get
            {
                return GetCollection<SingletonStore>("SingletonStores");
            }
        }

        /// <summary>
        /// Throwing here makes every delete of the root fail, so the stores it aggregates stay
        /// reachable.
        /// </summary>
        protected override void OnDeleting() {
            throw new Exception("Cannot be deleted");
        }
    }

   
    /// <summary>
    /// Stores the model differences, one <see cref="SingletonStore"/> per aspect, in the database.
    /// </summary>
    public class XpoDictionaryDifferenceStore : DictionaryDifferenceStore
    {

        /// <summary>
        /// All reads and writes go through this object space's session, and SaveDifference commits
        /// it.
        /// </summary>
        private ObjectSpace objectSpace;
        

        public XpoDictionaryDifferenceStore(WinApplication winApplication)
        {
            
                objectSpace = winApplication.CreateObjectSpace();
           
        }

        public XpoDictionaryDifferenceStore(ObjectSpace os)
        {

            objectSpace = os;

        }

		/// <summary>
		/// Builds a fresh Dictionary for the schema and adds each stored aspect parsed from its
		/// XML; with no stores, the result has no aspects.
		/// </summary>
		protected override Dictionary LoadDifferenceCore(Schema schema) {
            DictionaryXmlReader DictReader = new DictionaryXmlReader();
            Dictionary diffDictionary = new Dictionary(schema);
            foreach (SingletonStore ss in Singleton.GetInstance(objectSpace.Session).SingletonStores) {
                diffDictionary.AddAspect(ss.Aspect, DictReader.ReadFromString(ss.XmlContent));
            }
            return diffDictionary;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive string match; returns the first match, or null
        /// when the aspect has no store yet.
        /// </summary>
        private SingletonStore FindStoreByAspect(string aspect) {
            foreach (SingletonStore store in Singleton.GetInstance(objectSpace.Session).SingletonStores) {
                if (store.Aspect == aspect) {
                    return store;

                }
            }
            return null;
        }

        public override void SaveDifference(Dictionary diffDictionary) {
            // Any exception is passed on, so a failed save is reported to the caller.
            try {
                if (diffDictionary != null) {
                    DictionaryXmlWriter DictionaryWriter = new DictionaryXmlWriter();
                    foreach (string aspect in diffDictionary.Aspects) {
                        // Reusing an existing store keeps one row per aspect across repeated saves
                        // instead of adding duplicates.
                        SingletonStore store = FindStoreByAspect(aspect);
                        if (store == null) {
                            store = new SingletonStore(objectSpace.Session);
                            Singleton.GetInstance(objectSpace.Session).SingletonStores.Add(store);
                        }
                        store.Aspect = aspect;
                        // Prefixes the UTF-8 XML declaration to the aspect XML written from the
                        // root node before storing it.
                        store.XmlContent = xmlHeader + DictionaryWriter.GetAspectXml(aspect, diffDictionary.RootNode);
                    }
                    // A single commit at the end persists every updated and new store together,
                    // plus a newly created root if GetInstance made one.
                    objectSpace.CommitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

		public override string Name {
            get { return "SingletonStore"; }
        }
        private static readonly Encoding defaultEncoding = Encoding.UTF8;
        private static readonly string xmlHeader = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine;
    }
}
