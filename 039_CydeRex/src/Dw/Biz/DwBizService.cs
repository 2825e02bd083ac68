/*
 * Base for the data-warehouse services: it holds the ConnectionType they build repositories with
 * and offers shared save, unit-of-work and delete helpers. The three SaveEntity overloads pass
 * down to the three-argument one. Each save, commit or delete opens its own adapter through
 * Utils.NewAdapter for the current ConnectionType and disposes it when the call ends. No
 * connection stays open between calls, so two separate calls do not share a transaction.
 */
using WELVANIX.Framework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal.DatabaseSpecific;
using WELVANIX.Data;
using CydeRex.Store.Biz;

namespace CydeRex.Dw.Biz
{
    public class DwBizService
    {
        //Properties
        #region ConnectionType

        private ConnectionType _connectionType = ConnectionType.Dw;
        public ConnectionType ConnectionType
        {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        #endregion //ConnectionType

        #region SaveEntity(IEntity2) - void

        public void SaveEntity(IEntity2 entity)
        {

            // Passes refetch as false, and the next overload adds recurse as false.
            SaveEntity(entity, false);
        }

        #endregion //SaveEntity(IEntity2) - void

        #region SaveEntity(IEntity2, refetch) - void

        public void SaveEntity(IEntity2 entity, bool refetch)
        {
            bool recurse = false;
            SaveEntity(entity, refetch, recurse);
        }
        #endregion //SaveEntity(IEntity2, refetch) - void

        #region SaveEntity(IEntity2, refetch, recurse) - void

        public void SaveEntity(IEntity2 entity, bool refetch, bool recurse)
        {
            // Utils.NewAdapter opens the connection right away and sets a 300-second command
            // timeout; the using block closes it after the save.
            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                persistanceManager.SaveEntity(entity, refetch, recurse);
            }
        }
        #endregion //SaveEntity(IEntity2, refetch, recurse) - void

        #region SaveUnitOfWork(UnitOfWork2) - ServiceResult

        public ServiceResult SaveUnitOfWork(UnitOfWork2 uow)
        {
            ServiceResult serviceResult = new ServiceResult();

            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                // Successful is set only after Commit returns; if Commit throws, the exception
                // leaves this method and no ServiceResult is returned.
                uow.Commit(adapter);
                serviceResult.Successful = true;
                return serviceResult;
            }
        }

        #endregion //SaveUnitOfWork(UnitOfWork2) - ServiceResult

        #region DeleteEntity(IEntity2) - ServiceResult

        /// <summary>
        /// Deletes the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public ServiceResult DeleteEntity(IEntity2 entity)
        {
            ServiceResult serviceResult = new ServiceResult();

            using (var adapter = Utils.NewAdapter(ConnectionType))
            {
                PersistanceManager persistanceManager = new PersistanceManager(adapter);
                // The result carries the bool returned by PersistanceManager.DeleteEntity.
                serviceResult.Successful = persistanceManager.DeleteEntity(entity);
                return serviceResult;
            }
        }
        #endregion //DeleteEntity(IEntity2) - ServiceResult
    }
}
