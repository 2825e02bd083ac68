using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ChargeTypeRepository"/>
    /// </summary>
    public partial interface ISharedChargeTypeRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable FindAll();
    }
}
