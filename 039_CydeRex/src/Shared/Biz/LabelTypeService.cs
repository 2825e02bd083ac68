/*
 * Lists label types as a DataTable by creating a LabelTypeRepository with the ConnectionType
 * inherited from SharedBizService. Only the second constructor sets that value; the default
 * constructor leaves it as the base class has it.
 */
using System.Data;
using WELVANIX.Framework;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.FactoryClasses;

namespace CydeRex.Shared.Biz
{
    public class LabelTypeService : SharedBizService
    {
        public LabelTypeService()
        {
        }

        public LabelTypeService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public DataTable GetAll()
        {
            ISharedLabelTypeRepository repository = new LabelTypeRepository(ConnectionType);
            return repository.GetAll();
        }
    }
}
