using System.Data.SqlClient;
using WELVANIX.Data;
using System.Data;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="DealTypeRepository"/>
    /// </summary>
    public partial interface ISharedDealTypeRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable FindAll();
    }
}
