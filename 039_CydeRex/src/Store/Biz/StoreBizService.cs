/*
 * Base class for the store services. It gives each save, unit-of-work commit and delete its own
 * DataAccessAdapter from Utils.NewAdapter for the current ConnectionType and disposes it when the
 * call ends. Because no adapter is shared, separate calls never share a transaction.
 */
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using WELVANIX.Framework;
using CydeRex.Shared.Biz;

namespace CydeRex.Store.Biz
{
    public class StoreBizService
    {
        protected ConnectionType ConnectionType { get { return _connectionType; } set { _connectionType = value; } }
        /// <summary>
        /// Defaults to Store, and subclasses may reassign it through the protected property.
        /// </summary>
        private ConnectionType _connectionType = ConnectionType.Store;

        public StoreBizService()
        {

        }

        public void SaveEntity(IEntity2 entity)
        {
            SaveEntity(entity, false);
        }

        /// <summary>
        /// refetch is passed to PersistanceManager unchanged.
        /// </summary>
        public void SaveEntity(IEntity2 entity, bool refetch)
        {
            using (DataAccessAdapter adapter = Utils.NewAdapter(this.ConnectionType))
            {
                PersistanceManager pm = new PersistanceManager(adapter);
                pm.SaveEntity(entity, refetch);
            }
        }

        /// <summary>
        /// Commit errors propagate, so a returned result is always successful.
        /// </summary>
        public ServiceResult SaveUnitOfWork(UnitOfWork2 uow)
        {            
            ServiceResult sr = new ServiceResult();
            
            using (DataAccessAdapter adapter = Utils.NewAdapter(this.ConnectionType))
            {
                uow.Commit(adapter);
                sr.Successful = true;
                return sr;
            }

        }

        public ServiceResult DeleteEntity(IEntity2 entity)
        {
            ServiceResult sr = new ServiceResult();

            using (DataAccessAdapter adapter = Utils.NewAdapter(this.ConnectionType))
            {
                PersistanceManager pm = new PersistanceManager(adapter);
                // The result is whatever PersistanceManager.DeleteEntity returns.
                sr.Successful = pm.DeleteEntity(entity);
                return sr;
            }
        }


    }

}
