/*
 * Contract for opening database connections, with or without data path and profile, obtaining
 * object spaces, units of work and data source names, and closing and clearing pools.
 */
using System.Data;

using DevExpress.ExpressApp;
using DevExpress.Xpo;
using System.Data.Common;


namespace QuabeRa.Data
{
    public interface IConnection
    {
        IDbConnection GetConnection(string dataPath, string profile = "");

        IDbConnection GetConnection();

        IObjectSpace GetObjectSpace();

        /// <summary>
        /// Get the UnitOfWork
        /// </summary>
        UnitOfWork GetUnitOfWork();

        /// <summary>
        /// Get the Datasource
        /// </summary>
        string Datasource(Session session);


        void Close();

        void ClearAllPool();


        void Dispose();
    }
}
