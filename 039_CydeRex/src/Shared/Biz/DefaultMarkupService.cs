/*
 * Reads, saves and deletes default markup records keyed by a short department id. Every method
 * creates a new DefaultMarkupRepository with the current ConnectionType and hands the work to it.
 * The only state held between calls is that connection type, which starts as Shared.
 */
using System.Data;
using WELVANIX.Framework;
using Dapper;
using Dapper.Contrib.Extensions;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.DatabaseSpecific;

namespace CydeRex.Shared.Biz
{
    public class DefaultMarkupService
    {
        public ConnectionType ConnectionType {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        private ConnectionType _connectionType = ConnectionType.Shared;

        public DefaultMarkupService()
        {
        }

        public DefaultMarkupService(ConnectionType connectionType)
        {
            _connectionType = connectionType;
        }

        public DataTable GetList()
        {
            ISharedDefaultMarkupRepository repository = new DefaultMarkupRepository(ConnectionType);
            return repository.GetAll();
        }

        public DefaultMarkupEntity GetByDepartmentId(short departmentId)
        {
            ISharedDefaultMarkupRepository repository = new DefaultMarkupRepository(ConnectionType);
            return repository.GetByDepartmentId(departmentId);
        }

        /// <summary>
        /// Calls the repository overload that takes no refetch flag, leaving that choice to the
        /// repository; the next overload passes the caller's flag straight through.
        /// </summary>
        public void SaveEntity(DefaultMarkupEntity entity)
        {
            ISharedDefaultMarkupRepository repository = new DefaultMarkupRepository(ConnectionType);
            repository.SaveEntity(entity);
        }
        
        public void SaveEntity(DefaultMarkupEntity entity, bool refetch)
        {
            ISharedDefaultMarkupRepository repository = new DefaultMarkupRepository(ConnectionType);
            repository.SaveEntity(entity, refetch);
        }

        /// <summary>
        /// Removes the markup row for one department id through the repository; the service does
        /// not check first that the row exists.
        /// </summary>
        public void DeleteByDepartmentId(short departmentId)
        {
            ISharedDefaultMarkupRepository repository = new DefaultMarkupRepository(ConnectionType);
            repository.DeleteByDepartmentId(departmentId);
        }
    }    
}
