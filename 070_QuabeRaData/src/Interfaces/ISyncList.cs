using System.Collections;
using System.ComponentModel;

namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// An interface for a collection of objects that are linked to the xpo collection and automatically
    /// updates the data when modified in another session.
    /// </summary>
    public interface ISyncList : IRaiseItemChangedEvents, IEnumerable {
        #region Methods

        /// <summary>
        /// Determines if item exists in the collection,
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        bool Contains(object item);

        /// <summary>
        /// Deletes ALL data for this type in the collection from the database.
        /// </summary>
        void Delete();

        /// <summary>
        /// Updates the contents of the list from the database.
        /// </summary>
        void Reload();

        /// <summary>
        /// Inserts an item to the list at the index provided value.  By default will update database table.
        /// </summary>
        void Insert(int index, object item, bool sync = true);

        /// <summary>
        /// Removes item at specified index.   By default will update database table.
        /// </summary>
        /// <param name="index"></param>
        void RemoveAt(int index, bool sync = true);

        /// <summary>
        /// Adds an item to the list.  By default will update database table.
        /// </summary>
        void Add(object item, bool sync = true);

        /// <summary>
        /// Removes specified items from list.  By default will update database table.
        /// </summary>
        bool Remove(object item, bool sync = true);

        /// <summary>
        /// A method rather than a property, so it may query or enumerate when it runs.
        /// </summary>
        int Count();

        #endregion Methods
    }
}
