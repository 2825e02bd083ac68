/*
 * Manages split charges, which are stored as ProductMarkupEntity records. Reads and the item count
 * go through a SplitChargeRepository built fresh on each call from the current ConnectionType,
 * while saves and deletes open their own adapter for that one call. Set ConnectionType before
 * calling any method, because every call after that uses it. A save is refused when its
 * description belongs to a different record, and a delete is refused while any item is still
 * assigned to the charge.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Biz.Repositories;
using WELVANIX.Framework;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz
{
    public class SplitChargeService
    {
        /// <summary>
        /// This class does not derive from SharedBizService and keeps its own connection type,
        /// defaulting to Shared.
        /// </summary>
        private ConnectionType _connectionType = ConnectionType.Shared;
        public ConnectionType ConnectionType
        {
            get
            {
                return _connectionType;
            }
            set
            {
                _connectionType = value;
            }
        }

        public DataTable GetSplitCharges()
        {
            // The property and the _connectionType field used by the other methods hold the same
            // value, so both ways of reading it are equivalent.
            ISharedSplitChargeRepository repo = new SplitChargeRepository(ConnectionType);
            return repo.GetSplitCharges();
        }

        public ProductMarkupEntity GetSplitCharge(int splitChargeId)
        {
            ISharedSplitChargeRepository repo = new SplitChargeRepository(_connectionType);
            return repo.GetSplitCharge(splitChargeId);
        }

        public ProductMarkupEntity GetSplitCharge(string name)
        {
            ISharedSplitChargeRepository repo = new SplitChargeRepository(_connectionType);
            return repo.GetSplitCharge(name);
        }

        public ServiceResult SaveSplitCharge(ProductMarkupEntity entity)
        {
            ServiceResult result = new ServiceResult();
            // A name clash counts only when the lookup returns a stored record (IsNew false) with
            // another MarkupId. For example, saving id 7 as "Deli" while id 3 is already "Deli" is
            // refused, but saving id 7 under its own current name passes because the ids match.
            ProductMarkupEntity existingMarkup = GetSplitCharge(entity.MarkupDescription);
            if (existingMarkup.IsNew == false && existingMarkup.MarkupId != entity.MarkupId)
            {//trying to change the name of a split charge to another existing name is not allowed since it would be created a second split charge with identical names.
                result.Successful = false;
                result.Messages.Add(String.Format("The split charge description '{0}' is already used.  Choose a different description.", entity.MarkupDescription));
                return result;
            }
            else
            {
                using (IDataAccessAdapter dap = Utils.NewAdapter(_connectionType))
                {
                    PersistanceManager manager = new PersistanceManager(dap);
                    result.Successful = manager.SaveEntity(entity, true);
                    return result;
                }
            }

        }

        public ServiceResult DeleteSplitCharge(int splitChargeId)
        {
            ServiceResult result = new ServiceResult();
            // The assigned-item count is checked before anything is deleted, so a charge is
            // removed only when the count is 0.
            int numberAssigned = GetNumberOfItemsWithSplitCharge(splitChargeId);
            if (numberAssigned > 0)
            {
                // The record is loaded again only on refusal, so that the message can name its
                // description.
                ProductMarkupEntity existing = GetSplitCharge(splitChargeId);
                result.Messages.Add(String.Format("Cannot delete split charge '{0}' because {1} items are still assigned to it.", existing.MarkupDescription, numberAssigned));
                result.Successful = false;
                return result;
            }
            else
            {
                using (IDataAccessAdapter dap = Utils.NewAdapter(_connectionType))
                {
                    PersistanceManager manager = new PersistanceManager(dap);
                    // The entity to delete is built from its key alone, without fetching the
                    // stored row first.
                    ProductMarkupEntity entity = new ProductMarkupEntity(splitChargeId);
                    result.Successful = manager.DeleteEntity(entity);
                    return result;
                }
            }
        }

        public int GetNumberOfItemsWithSplitCharge(int splitChargeId)
        {
            ISharedSplitChargeRepository repo = new SplitChargeRepository(_connectionType);
            return repo.GetNumberOfItemsWithSplitCharge(splitChargeId);
        }

    }
}
