using System.Data;
using System.Data.SqlClient;
using WELVANIX.Data;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="PriceMethodRepository"/>
    /// </summary>
    public partial interface ISharedPriceMethodRepository
    {
        ConnectionType ConnectionType { get; }

        DataTable GetAll();

        DataTable GetForPriceBatch();

        DataTable GetForCoupon();

        DataTable GetForItem();
    }
}
