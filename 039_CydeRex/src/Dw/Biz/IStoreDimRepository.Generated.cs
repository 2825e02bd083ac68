using WELVANIX.Data;
using CydeRex.Dw.Dal.DatabaseSpecific;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;
using System.Data;
using System.Data.SqlClient;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.FactoryClasses;
using CydeRex.Dw.Dal.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;

namespace CydeRex.Dw.Biz
{
    /// <summary>
    /// <see cref="StoreDimRepository"/>
    /// </summary>
    public partial interface IStoreDimRepository
    {
        ConnectionType ConnectionType { get; set; }

        StoreDimEntity GetEntityBy(short storeKey);

        DataTable GetAll();

        DataTable GetBy(short storeKey);
    }
}
