/*
 * Returns the deal type list as a DataTable by handing the work to a DealTypeRepository that is
 * created on every FindAll call. The service keeps its own connection type field, Shared unless
 * the constructor argument or the property replaces it, and passes it to that repository.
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
    public class DealTypeService
    {
        public ConnectionType ConnectionType {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        private ConnectionType _connectionType = ConnectionType.Shared;

        public DealTypeService()
        {
        }

        public DealTypeService(ConnectionType connectionType)
        {
            _connectionType = connectionType;
        }

        public DataTable FindAll()
        {
            ISharedDealTypeRepository repository = new DealTypeRepository(_connectionType);
            return repository.FindAll();
        }
    }
}
