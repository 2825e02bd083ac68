using System.Data.SqlClient;
using WELVANIX.Data;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="DepartmentRepository"/>
    /// </summary>
    public partial interface ISharedDepartmentRepository
    {
        ConnectionType ConnectionType { get; set; }

        DataTable GetDepartments();

        DataTable GetSubDepartments();

        EntityCollection<MajorDepartmentEntity> GetDepartmentEntities();

        MajorDepartmentEntity GetDepartmentEntity(short departmentId, bool includeSubdepartments);

        EntityCollection<DepartmentEntity> GetSubdepartmentEntities();

        DataTable GetSubDepartmentsByDepartmentId(short departmentId);

        DepartmentEntity GetSubdepartmentEntity(short subdepartmentId, bool includeParentDepartment);

        void SaveDepartmentEntity(MajorDepartmentEntity entity);

        void SaveSubDepartmentEntity(DepartmentEntity entity);

        int GetNumberOfItemsInSubdepartment(short subdepartmentId);
    }
}
