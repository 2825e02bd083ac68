using System;
using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.Data.Filtering;

namespace QuabeRa.Builder.Core.Model
{
    /// <summary>
    /// Singleton Class
    /// </summary>
    public class Singleton : CalneMex
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Singleton"/> class.
        /// </summary>
        /// <param name="session">The session.</param>
        protected internal Singleton(Session session) : base(session) { }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns></returns>
        public static Singleton GetInstance(Session session)
        {
            // A null criteria returns any existing Singleton. When none exists one is created and
            // saved, so callers never get null.
            Singleton result = session.FindObject<Singleton>(null);
            if (result == null)
            {
                result = new Singleton(session);
                result.Save();
            }
            return result;
        }

        /// <summary>
        /// Singleton Store Collection
        /// </summary>
        [Aggregated]
        [Association("Singleton-SingletonStores")]
        public XPCollection<SingletonStore> SingletonStores
        {
            get { return GetCollection<SingletonStore>("SingletonStores"); }
        }

        /// <summary>
        /// Called When Deleting this object (Not Allowed)
        /// </summary>
        protected override void OnDeleting()
        {
            // Deletion always throws, which keeps the aggregated store collection from being
            // removed along with this object.
            throw new Exception("Cannot be deleted");
        }
    }
}
