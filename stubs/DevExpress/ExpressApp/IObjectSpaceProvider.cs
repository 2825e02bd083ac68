// Stand-in for DevExpress, which no registry serves: creates the object spaces of an application.
using System;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp
{
    public interface IObjectSpaceProvider : IDisposable
    {
        ITypesInfo TypesInfo { get; }

        string ConnectionString { get; set; }

        IObjectSpace CreateObjectSpace();

        IObjectSpace CreateUpdatingObjectSpace(bool allowUpdateSchema);

        void UpdateSchema();
    }
}
