/*
 * Reads and edits label batches, made of a header keyed by label batch id and detail rows keyed by
 * batch id plus UPC. Each method builds a new LabelBatchRepository with the current
 * ConnectionType, Shared by default, and forwards one call. The service adds no checks or
 * transactions of its own. Deleting a whole batch is offered under three names, DeleteLabelBatch,
 * DeleteById and DeleteHeaderEntity, and all three call the repository's DeleteById.
 */
using System.Data;
using WELVANIX.Framework;
using CydeRex.Shared.Biz.Repositories;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Biz
{
    public class LabelBatchService
    {
        public ConnectionType ConnectionType {
            get { return _connectionType; }
            set { _connectionType = value; }
        }
        private ConnectionType _connectionType = ConnectionType.Shared;

        public LabelBatchService()
        {
        }

        public LabelBatchService(ConnectionType connectionType)
        {
            _connectionType = connectionType;
        }

        public void DeleteLabelBatch(int labelBatchId)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            repository.DeleteById(labelBatchId);            
        }

        public DataTable GetAll()
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            return repository.GetAll();
        }

        public void DeleteById(int batchId)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            repository.DeleteById(batchId);
        }

        public LabelBatchHeaderEntity GetHeaderEntity(int labelBatchId)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            return repository.GetHeaderEntity(labelBatchId);
        }
        
        /// <summary>
        /// Detail rows are addressed by the pair of batch id and UPC, the same key
        /// DeleteDetailEntity uses.
        /// </summary>
        public LabelBatchDetailEntity GetDetailEntity(int labelBatchId, string upc)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            return repository.GetDetailEntity(labelBatchId, upc);
        }

        /// <summary>
        /// Unlike the other reads this returns a DataSet, whose table layout the repository
        /// decides.
        /// </summary>
        public DataSet GetLabelBatchDetail(int labelBatchId)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            return repository.GetLabelBatchDetail(labelBatchId);
        }

        public DataTable GetLabelTypesInLabelBatch(int labelBatchId)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            return repository.GetLabelTypesInLabelBatch(labelBatchId);
        }


        public void SaveHeaderEntity(LabelBatchHeaderEntity header)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            repository.SaveHeaderEntity(header);
        }

        public void SaveDetailEntity(LabelBatchDetailEntity entity)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            repository.SaveDetailEntity(entity);
        }

        /// <summary>
        /// Removes the batch by id through DeleteById, the same call that DeleteLabelBatch and
        /// DeleteById make.
        /// </summary>
        public void DeleteHeaderEntity(int labelBatchId)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            repository.DeleteById(labelBatchId);
        }

        /// <summary>
        /// Targets one detail row by batch id and UPC together, using the repository's
        /// DeleteDetailByIdAndUpc rather than DeleteById.
        /// </summary>
        public void DeleteDetailEntity(int labelBatchId, string upc)
        {
            ISharedLabelBatchRepository repository = new LabelBatchRepository(ConnectionType);
            repository.DeleteDetailByIdAndUpc(labelBatchId, upc);
        }
    }
}
