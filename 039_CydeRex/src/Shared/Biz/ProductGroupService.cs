/*
 * Manages product groups, which are handled as tag entities. It fetches, creates, saves and
 * deletes tags, lists groups and group types, and assigns or unassigns lists of items to a group.
 * Each method builds a new ProductGroupRepository on the current ConnectionType and forwards its
 * arguments, so the service holds no state beyond that connection choice. The bulk assign and
 * unassign calls hand a progress reporter to the repository along with the items.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using WELVANIX.Framework;
using CydeRex.Shared;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Data;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared.Biz
{
    public class ProductGroupService : SharedBizService
    {
        /// <summary>
        /// Leaves ConnectionType at the SharedBizService default; the overload below sets it
        /// explicitly.
        /// </summary>
        public ProductGroupService()
        { }

        public ProductGroupService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public TagEntity GetTagEntity(int tagId)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetTagEntity(tagId);
        }

        /// <summary>
        /// Looks a tag up by its group and name pair instead of by id.
        /// </summary>
        public TagEntity GetTagEntity(string tagGroup, string tagName)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetTagEntity(tagGroup, tagName);
        }


        public void SaveTagEntity(TagEntity entity)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            repository.SaveTagEntity(entity);
        }

        /// <summary>
        /// DeleteTagEntity and DeleteGroup both take a tag id but call different repository
        /// methods; what each one removes is decided there.
        /// </summary>
        public void DeleteTagEntity(int tagId)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            repository.DeleteTagEntity(tagId);
        }

        public TagEntity CreateTagEntity(string groupType, string groupName)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.CreateTagEntity(groupType, groupName);
        }

        public void DeleteGroup(int tagId)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            repository.DeleteGroup(tagId);
        }

        /// <summary>
        /// The item list is passed as is, and the int the repository produces is returned to the
        /// caller.
        /// </summary>
        public int CreateTemporaryTagGroup(List<string> items)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.CreateTemporaryTagGroup(items);
        }

        public DataTable GetProductGroupTypes()
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetProductGroupTypes();
        }

        public DataTable GetProductGroups()
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetProductGroups();
        }

        public DataTable GetProductGroupsByGroupType(string groupType)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetProductGroupsByGroupType(groupType);
        }

        /// <summary>
        /// The flags are forwarded unchanged to the repository query.
        /// </summary>
        public DataTable GetProductGroupsByUpc(string upc, bool forPricing, bool forAllowance, bool forCostBatch, bool includeInactive)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetProductGroupsByUpc(upc, forPricing, forAllowance, forCostBatch, includeInactive);
        }

        /// <summary>
        /// The one-argument form calls a separate repository method rather than the overload above
        /// with fixed flags.
        /// </summary>
        public DataTable GetProductGroupsByUpc(string upc)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetProductGroupsByUpc(upc);
        }

        /// <summary>
        /// Uses its own repository query for the given UPC.
        /// </summary>
        public DataTable GetProductGroupsByNotAssignedUpc(string upc)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            return repository.GetProductGroupsByNotAssignedUpc(upc);
        }

        /// <summary>
        /// The progress reporter goes straight to the repository, which does the work over the
        /// items list.
        /// </summary>
        public void AssignItemsToGroup(int tagId, List<string> items, IProgressReporter prog)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            repository.AssignItemsToGroup(tagId, items, prog);
        }

        public void UnassignItemsFromGroup(int tagId, List<string> items, IProgressReporter prog)
        {
            ISharedProductGroupRepository repository = new ProductGroupRepository(ConnectionType);
            repository.UnassignItemsFromGroup(tagId, items, prog);
        }
    }
}
