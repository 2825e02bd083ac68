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
    /// <see cref="LabelTypeRepository"/>
    /// </summary>
    public partial interface ISharedLabelTypeRepository
    {
        ConnectionType ConnectionType { get; }

        DataTable GetAll();
    }
}
