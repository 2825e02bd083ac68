using System;
using System.Collections;
using System.Collections.Generic;

namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// An interface for a collection of objects that are linked to the xpo collection and automatically
    /// updates the data when modified in another session.
    /// </summary>
    public interface ISyncList<T> : ISyncList, IList<T> {
        #region Properties

        /// <summary>
        /// The session that the list loads from and saves changes to.
        /// </summary>
        IDbSession Session { get; }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets a new object of the proper type.
        /// </summary>
        /// <returns></returns>
        T GetNewObject();

        /// <summary>
        /// Inserts an item to the list at the index provided value.  By default will update database table.
        /// Throws ArgumentUnsupportedTypeError: /if the item isn't the same type as what was
        /// defined when the collection was created.
        /// </summary>
        void Insert(int index, T item, bool sync = true);

        /// <summary>
        /// Adds an item to the list.  By default will update database table.
        /// Throws ArgumentUnsupportedTypeError: if the item isn't the same type as what was
        /// defined when the collection was created.
        /// </summary>
        void Add(T item, bool sync = true);

        /// <summary>
        /// Removes specified items from list.  By default will update database table.
        /// </summary>
        bool Remove(T item, bool sync = true);

        /// <summary>
        /// Sorts the list in ascending order for the specified property name.
        /// </summary>
        /// <param name="propertyName"></param>
        void SortAscending(string propertyName);

        /// <summary>
        /// Sorts the list in descending order for the specified property name.
        /// </summary>
        /// <param name="propertyName"></param>
        void SortDescending(string propertyName);

        #endregion Methods

        #region Properties

        /// <summary>
        /// The element type fixed when the list was created; Add and Insert reject items of any
        /// other type.
        /// </summary>
        Type ClassType { get; }

        #endregion Properties
    }
}
