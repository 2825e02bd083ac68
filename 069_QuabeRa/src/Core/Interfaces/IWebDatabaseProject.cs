/*
 * Extends IProject with a schema name and a read-only list of website databases. New databases
 * come from factories with or without a Session, and databases are added or removed either as
 * objects or by string id.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using QuabeRa.Core.Validation;

namespace QuabeRa.Core.Interfaces
{
    public interface IWebDatabaseProject : IProject
    {
        /// <summary>
        /// RuleUnique from the DevExpress validation library requires distinct schema values among
        /// stored objects.
        /// </summary>
        [RuleUnique]
        [NoSpaces]
        String Schema { get; set; }

        IList<IWebsiteDatabase> Databases { get; }

        IWebsiteDatabase GetNewDatabase();
        IWebsiteDatabase GetNewDatabase(Session session);
        void AddDatabase(IWebsiteDatabase data);
        void AddDatabase(String id);

        void RemoveDatabase(IWebsiteDatabase data);
        void RemoveDatabase(String id);
    }
}
