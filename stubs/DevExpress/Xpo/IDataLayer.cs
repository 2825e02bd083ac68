// Stand-in for DevExpress, which no registry serves: where sessions keep the objects they save.
using System;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        XPDictionary Dictionary { get; }
    }
}
