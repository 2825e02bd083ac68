/*
 * Holds the batch id and store id that together identify one batch.
 */
namespace CydeRex.Dw.Biz.EntityKeys
{
    public class BatchEntityPrimaryKeys
    {

		public int BatchId { get; set; }
		public short StoreId { get; set; }

        public BatchEntityPrimaryKeys(int batchId, short storeId)
        {
			BatchId = batchId;
			StoreId = storeId;
        }
    }
}
