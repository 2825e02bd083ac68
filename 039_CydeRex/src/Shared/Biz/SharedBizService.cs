using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using System.Threading;
using WELVANIX.Framework;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;
using CydeRex.Store.Biz;

namespace CydeRex.Shared.Biz
{
    /// <summary>
    /// Base business service providing the connection type and common persistence helpers.
    /// </summary>
    public class SharedBizService
    {
        /// <summary>
        /// Defaults to Shared, which resolves to the store or head office database by licence type.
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

        public void SaveEntity(IEntity2 entity)
        {
            SaveEntity(entity, false);
        }

        public void SaveEntity(IEntity2 entity, bool refetch)
        {
            bool recurse = false;
            // Delegates with recurse off, so only this entity is saved and related entities are
            // not.
            SaveEntity(entity, refetch, recurse);
        }

        public void SaveEntity(IEntity2 entity, bool refetch, bool recurse)
        {
            // Each save opens its own adapter and connection and disposes it when done.
            using (DataAccessAdapter dap = Utils.NewAdapter(ConnectionType))
            {
                PersistanceManager manager = new PersistanceManager(dap);
                manager.SaveEntity(entity, refetch, recurse);
            }
        }

        /// <summary>
        /// Commits the unit of work after setting the audit context info on the connection.
        /// </summary>
        public ServiceResult SaveUnitOfWork(UnitOfWork2 uow, string auditSource, string extraInfo = null)
        {
            ServiceResult result = new ServiceResult();
            using (DataAccessAdapter dap = Utils.NewAdapter(ConnectionType))
            {
                // Context info is set on the same open adapter before the commit, so the audit
                // data is visible to whatever runs during that commit on this connection.
                SetContextInfo(dap, auditSource, extraInfo);
                // If Commit throws, the exception propagates and no result is returned.
                uow.Commit(dap);
                result.Successful = true;
                return result;
            }
        }

        /// <summary>
        /// Updates all entities matching the filter with the values of the entity passed in, after setting the audit context info.
        /// </summary>
        public void UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket, string auditSource, string rowDescr)
        {
            using (DataAccessAdapter dap = Utils.NewAdapter(ConnectionType))
            {
                // The context info must be set first on this adapter so the direct update runs on
                // the same connection with the audit data in place.
                SetContextInfo(dap, auditSource, rowDescr);
                dap.UpdateEntitiesDirectly(entityWithNewValues, filterBucket);
            }
        }

        public ServiceResult DeleteEntity(IEntity2 entity)
        {
            ServiceResult result = new ServiceResult();
            using (DataAccessAdapter dap = Utils.NewAdapter(ConnectionType))
            {
                PersistanceManager manager = new PersistanceManager(dap);
                result.Successful = manager.DeleteEntity(entity);
                return result;
            }
        }

        /// <summary>
        /// Sets the SQL Server context info (audit mode, user, audit source and row description) on the adapter's connection.
        /// </summary>
        public void SetContextInfo(DataAccessAdapter adapter, string auditSource, string extraInfo)
        {
            // With no principal or identity the user slot is cast from NULL, and in SQL Server a
            // NULL in the concatenation makes the whole context info value NULL.
            object appUser = DBNull.Value;
            IPrincipal principal = Thread.CurrentPrincipal;
            if (principal != null && principal.Identity != null)
            {
                // Padding to 15 keeps the user slot filled with spaces; a longer name is cut to 15
                // bytes by the binary(15) cast.
                appUser = principal.Identity.Name.PadRight(15, ' ');
            }

            // The context info is a fixed 128-byte layout: 1 + 15 + 25 + 22 + 65 = 128, so each
            // field must stay exactly that width or later fields shift.
            string sql = "declare @ci binary(128) = \r\n\tcast(@auditMode as binary(1))\r\n\t+ cast(@appUser as binary(15))\r\n\t+ cast(@appContext as binary(25))\r\n\t+ cast(@corrId as binary(22))\r\n\t+ cast(@rowDescr as binary(65))\r\nset context_info @ci\r\n";
            using (SqlCommand cmd = new SqlCommand(sql))
            {
                cmd.Parameters.Add("@auditMode", SqlDbType.TinyInt).Value = (byte)2;
                cmd.Parameters.Add("@appUser", SqlDbType.VarChar).Value = appUser;
                // auditSource must not be null; PadRight is called on it directly.
                cmd.Parameters.Add("@appContext", SqlDbType.VarChar).Value = auditSource.PadRight(25, ' ');
                // The correlation slot is always sent as 22 spaces so the row description stays at
                // its fixed offset.
                cmd.Parameters.Add("@corrId", SqlDbType.VarChar).Value = "".PadRight(22, ' ');
                // A null description is sent as 65 spaces rather than NULL, which keeps the
                // concatenated value non-null.
                cmd.Parameters.Add("@rowDescr", SqlDbType.VarChar).Value = extraInfo != null ? extraInfo.PadRight(65, ' ') : "".PadRight(65, ' ');
                using (IActionQuery query = new ActionQuery(cmd))
                {
                    adapter.ExecuteActionQuery(query);
                }
            }
        }
    }
}
