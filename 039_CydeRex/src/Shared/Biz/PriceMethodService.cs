/*
 * Provides three lists of price methods as DataTables: one for price batches, one for coupons and
 * one for items. Every method builds a new PriceMethodRepository with the ConnectionType inherited
 * from SharedBizService and returns its result unchanged. Which rows fall into each list is
 * therefore decided by the repository query.
 */
using System.Data;
using WELVANIX.Framework;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Biz
{
    public class PriceMethodService : SharedBizService
    {
        public PriceMethodService()
        {
        }

        public PriceMethodService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public DataTable GetForPriceBatch()
        {
            ISharedPriceMethodRepository repository = new PriceMethodRepository(ConnectionType);
            return repository.GetForPriceBatch();
        }

        public DataTable GetForCoupon()
        {
            ISharedPriceMethodRepository repository = new PriceMethodRepository(ConnectionType);
            return repository.GetForCoupon();
        }

        public DataTable GetForItem()
        {
            ISharedPriceMethodRepository repository = new PriceMethodRepository(ConnectionType);
            return repository.GetForItem();
        }
    }
}
