using WELVANIX.Data;
using Newtonsoft.Json;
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
    /// <see cref="DwDateDimRepository"/>
    /// </summary>
    public partial interface IDateDimRepository
    {
        ConnectionType ConnectionType { get; set; }

        DateDimEntity GetByDateKey(int dateKey);

        Common.DateRange GetDateRangeByAbsoluteWeek(int absoluteWeek);
    }
}
