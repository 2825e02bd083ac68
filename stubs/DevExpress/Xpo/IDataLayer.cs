// Stand-in for DevExpress, which no registry serves: where sessions keep the objects they save, and the database connection behind it (null for a layer in memory).
using System;
using System.Data;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }

        IDbConnection Connection { get; }
    }
}
