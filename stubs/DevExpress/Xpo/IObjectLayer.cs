// Stand-in for DevExpress, which no registry serves: a layer that sessions load and save their objects through.
using System;

namespace DevExpress.Xpo
{
    public interface IObjectLayer : IDisposable
    {
        IDataLayer DataLayer { get; }
    }
}
