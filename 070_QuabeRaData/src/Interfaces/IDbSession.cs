using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System;
using System.Collections;
using System.Collections.Generic;
using QuabeRa.Data.BusinessObjects;

namespace QuabeRa.Data.Interfaces {
    /// <summary>
    /// A Session provider that will wrap either an XPO or EFCore session that allows
    /// you to program the same regardless of database framework used.
    /// </summary>
    public interface IDbSession : IDisposable {
        #region Properties

        /// <summary>
        /// Server and database name identify which store this session reads and writes.
        /// </summary>
        string Server { get; }

        string DatabaseName { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Saves data to the database.  Also, Commits data in XPO.
        /// </summary>
        void Save();

        /// <summary>
        /// Removes the item from the database.
        /// </summary>
        /// <param name="item"></param>
        void Remove(object item);

        /// <summary>
        /// Determines if there are uncommitted changes.
        /// </summary>
        /// <returns></returns>
        bool HasChanges();

        bool IsObjectToSave(object theObject);

        /// <summary>
        /// Tells whether a transaction is open on the session.
        /// </summary>
        bool InTransaction { get; }

        /// <summary>
        /// Rolls back uncommited changes.
        /// </summary>
        void RollbackChanges();

        /// <summary>
        /// Removes file from database that have been flagged for deletion (XPO)
        /// </summary>
        void PurgeDeleted();

        /// <summary>
        /// Removes file from database flagged for deletion.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool PurgeDeletedRecords(Type type);

        /// <summary>
        /// Updates the schema of the database for XPO
        /// </summary>
        void UpdateSchema();

        /// <summary>
        /// Updates the schema for a single type in XPO
        /// </summary>
        /// <param name="type"></param>
        void UpdateSchema(Type type);

        /// <summary>
        /// Gets a new object of the specified type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        object GetNewObject(Type type);

        /// <summary>
        /// Gets a new object of the specified type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        T GetNewObject<T>();

        /// <summary>
        /// Retrieves an object of the type specified.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="criteria"></param>
        /// <returns></returns>
        object GetObject(Type type, string criteria = "");

        /// <summary>
        /// Retrieves an object of the type specified.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="criteria"></param>
        /// <returns></returns>
        T GetObject<T>(string criteria = "");

        /// <summary>
        /// Retrieves an object from the database by their key value.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        object GetObjectByKey(Type type, object key);

        /// <summary>
        /// Retrieves an object from the database by their key value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        T GetObjectByKey<T>(object key);

        /// <summary>
        /// Returns a synchronized list of objects.  Changes made to the objects in the list
        /// will be saved to the database and changes in another session will be updated to 
        /// this collection.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="criteria"></param>
        /// <param name="load"></param>
        /// <returns></returns>
        ISyncList GetObjects(Type type, string criteria = "", bool load = true);

        /// <summary>
        /// Returns a synchronized list of objects.  Changes made to the objects in the list
        /// will be saved to the database and changes in another session will be updated to 
        /// this collection.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="numOfRecords"></param>
        /// <param name="criteria"></param>
        /// <returns></returns>
        ISyncList GetObjects(Type type, int numOfRecords, string criteria = "");

        /// <summary>
        /// Returns a synchronized list of objects.  Changes made to the objects in the list
        /// will be saved to the database and changes in another session will be updated to 
        /// this collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="criteria"></param>
        /// <param name="load"></param>
        /// <returns></returns>
        ISyncList<T> GetObjects<T>(string criteria = "", bool load = true);

        /// <summary>
        /// Returns a synchronized list of objects.  Changes made to the objects in the list
        /// will be saved to the database and changes in another session will be updated to 
        /// this collection.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="numOfRecords"></param>
        /// <param name="criteria"></param>
        /// <returns></returns>
        ISyncList<T> GetObjects<T>(int numOfRecords, string criteria = "");

        /// <summary>
        /// Defines a collection that is used to display data on the server or the client within an endless document.
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="criteria"></param>
        /// <param name="load"></param>
        /// <returns></returns>
        CollectionSourceBase GetCollection(Type objectType, string criteria = "", bool load = true);

        /// <summary>
        /// Retrieves a business collection as persistent objects.
        /// </summary>
        /// <param name="objectType"></param>
        /// <param name="loading"></param>
        /// <returns></returns>
        XPCollection GetXpCollection(Type objectType, bool loading = true);

        /// <summary>
        /// Retuns records marked for deletion.   Used when marking records for deletion instead of
        /// permanently removing the record.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        ICollection GetDeletedRecords(Type type);

        /// <summary>
        /// Removes all records for the object type specified.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        bool DeleteAllRecords(Type type);

        /// <summary>
        /// Drops the tables for all object types it is aware of.
        /// </summary>
        void DropObjectTypes();

        /// <summary>
        /// Executes a sql query that updates the entire record set versus using the session
        /// to update each object.  ie: Select * from TSFile
        /// </summary>
        /// <param name="query"></param>
        void ExecuteQuery(string query);

        /// <summary>
        /// Executes a sql query that returns a single value.  If query is 
        /// Select count(*) from TSFile it will return an int.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        object ExecuteScalar(string query);

        /// <summary>
        /// Executes a sql query and returns the results as a list of result rows.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        IList<SqlResultRow> ExecuteSelectQuery(string query);

        /// <summary>
        /// Executes a sql query and returns the results as a collection of the type specified.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <returns></returns>
        ICollection<T> ExecuteQuery<T>(string query);

        /// <summary>
        /// Reloads the object from the database.  If it doesn't exist in the database
        /// it will be deleted.
        /// </summary>
        /// <param name="item"></param>
        void Reload(object item);

        /// <summary>
        /// Determines if the database connection has been disposed.
        /// </summary>
        bool IsDisposed { get; }

        /// <summary>
        /// Closes the database connection.
        /// </summary>
        void CloseConnection();

        #endregion Methods
    }
}
