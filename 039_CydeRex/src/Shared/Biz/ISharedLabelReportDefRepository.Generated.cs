using System;
using System.Data;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data;
using System.Data.SqlClient;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="LabelReportDefRepository"/>
    /// </summary>
    public partial interface ISharedLabelReportDefRepository
    {
        ConnectionType Context { get; }

        DataTable GetAll();

        LabelReportDefEntity GetByTypeAndName(string outputType, string reportName);

        void SaveEntity(LabelReportDefEntity lrd);

        void DeleteByTypeAndName(string outputType, string reportName);
    }
}
