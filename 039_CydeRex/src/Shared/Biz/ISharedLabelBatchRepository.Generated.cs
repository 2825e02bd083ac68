using System;
using System.Data.SqlClient;
using System.Data;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Data;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="LabelBatchRepository"/>
    /// </summary>
    public partial interface ISharedLabelBatchRepository
    {
        ConnectionType ConnectionType { get; set; }

        LabelBatchHeaderEntity GetHeaderEntity(int labelBatchId);

        LabelBatchDetailEntity GetDetailEntity(int labelBatchId, string upc);

        DataTable GetAll();

        DataSet GetLabelBatchDetail(int labelBatchId);

        DataTable GetLabelTypesInLabelBatch(int labelBatchId);

        void SaveHeaderEntity(LabelBatchHeaderEntity entity);

        void SaveDetailEntity(LabelBatchDetailEntity entity);

        void DeleteHeaderEntity(int labelBatchId);

        void DeleteDetailByIdAndUpc(int labelBatchId, string upc);

        void DeleteById(int labelBatchId);
    }
}
