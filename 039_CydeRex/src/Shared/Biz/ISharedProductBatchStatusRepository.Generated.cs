using WELVANIX.Data;
using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ProductBatchStatusRepository"/>
    /// </summary>
    public partial interface ISharedProductBatchStatusRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable FindAll();
    }
}
