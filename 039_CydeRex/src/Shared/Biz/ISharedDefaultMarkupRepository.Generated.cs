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
    /// <see cref="DefaultMarkupRepository"/>
    /// </summary>
    public partial interface ISharedDefaultMarkupRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable GetAll();

        DefaultMarkupEntity GetByDepartmentId(short departmentId);

        void SaveEntity(DefaultMarkupEntity defMarkup);

        void SaveEntity(DefaultMarkupEntity defMarkup, bool refetch);

        void DeleteByDepartmentId(short departmentId);
    }
}
