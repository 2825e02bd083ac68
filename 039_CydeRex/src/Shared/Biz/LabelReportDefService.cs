/*
 * Reads and deletes label report definitions identified by a pair of output type and report name,
 * and lists them all. Each call creates a LabelReportDefRepository with the ConnectionType
 * inherited from SharedBizService. GetAll returns object, so callers must cast the result to the
 * type they expect.
 */
using WELVANIX.Framework;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Biz
{
    public class LabelReportDefService : SharedBizService
    {
        public LabelReportDefService()
        {
            // Sets the connection explicitly, so a new instance with no arguments targets
            // Shared.
            ConnectionType = ConnectionType.Shared;
        }

        public LabelReportDefService(ConnectionType connectionType)
        {
            ConnectionType = connectionType;
        }

        public LabelReportDefEntity GetByTypeAndName(string outputType, string reportName)
        {
            ISharedLabelReportDefRepository repository = new LabelReportDefRepository(ConnectionType);
            return repository.GetByTypeAndName(outputType, reportName);
        }
        
        /// <summary>
        /// Deletes by the same pair of output type and report name that GetByTypeAndName reads.
        /// </summary>
        public void DeleteByTypeAndName(string outputType, string reportName)
        {
            ISharedLabelReportDefRepository repository = new LabelReportDefRepository(ConnectionType);
            repository.DeleteByTypeAndName(outputType, reportName);
        }

        public object GetAll()
        {
            ISharedLabelReportDefRepository repository = new LabelReportDefRepository(ConnectionType);
            return repository.GetAll();
        }
    }
}
