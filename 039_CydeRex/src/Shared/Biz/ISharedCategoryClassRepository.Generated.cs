using System.Data.SqlClient;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Framework;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="CategoryClassRepository"/>
    /// </summary>
    public partial interface ISharedCategoryClassRepository
    {
        ConnectionType ConnectionType { get; set; }

        void UpdateByRange(int categoryClassId, int endCategoryClass, short departmentId, string labelType, byte categoryClassType);
    }
}
