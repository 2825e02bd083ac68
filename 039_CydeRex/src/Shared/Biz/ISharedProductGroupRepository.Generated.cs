using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Framework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// <see cref="ProductGroupRepository"/>
    /// </summary>
    public partial interface ISharedProductGroupRepository
    {
        ConnectionType ConnectionType { get; set; }

        TagEntity GetTagEntity(int tagId);

        TagEntity GetTagEntity(string tagGroup, string tagName);

        void SaveTagEntity(TagEntity entity);

        void DeleteTagEntity(int tagId);

        TagEntity CreateTagEntity(string groupType, string groupName);

        void DeleteGroup(int tagId);

        int CreateTemporaryTagGroup(List<string> items);

        DataTable GetProductGroupTypes();

        DataTable GetProductGroups();

        DataTable GetProductGroupsByGroupType(string groupType);

        DataTable GetProductGroupsByUpc(string upc);

        DataTable GetProductGroupsByUpc(string upc, bool forPricing, bool forAllowance, bool forCostBatch, bool includeInactive);

        DataTable GetProductGroupsByNotAssignedUpc(string upc);

        void AssignItemsToGroup(int tagId, List<string> items, IProgressReporter prog);

        void UnassignItemsFromGroup(int tagId, List<string> items, IProgressReporter prog);
    }
}
