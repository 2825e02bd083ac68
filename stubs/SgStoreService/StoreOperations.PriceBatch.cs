// Stand-in for the store web service SgStoreService, which these machines lack: the operations of PriceBatch.asmx that the PriceBatch handheld calls, over the store's price batches and their items.
using System;
using System.Globalization;
using System.Linq;
using CydeRex.Store.Biz.WebServices.Schema;
using CydeRex.Store.Biz.WebServices.Schema.Tables;

namespace SgStoreService
{
    public partial class StoreOperations
    {
        static DateTime? BatchDate(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
        }

        /// <summary>The header with its items counted: applied (sent to the POS) and not yet applied.</summary>
        ProductBatchHeader Counted(ProductBatchHeader header)
        {
            if (header == null)
                return null;
            header.AppliedCount = _data.BatchItems.Count(i => i.BatchId == header.BatchId && i.Sent);
            header.UnappliedCount = _data.BatchItems.Count(i => i.BatchId == header.BatchId && !i.Sent);
            ProductBatchTypeDto type = _data.BatchTypes.FirstOrDefault(t => t.ProductBatchTypeId == header.ProductBatchTypeId);
            if (type != null)
            {
                header.TypeName = type.TypeName;
                header.GroupName = type.GroupName;
            }
            header.IsReadOnly = header.StoreId != 0 && header.StoreId != GetStoreId();
            return header;
        }

        ItemActiveBatchesDto[] ActiveBatches(string upc)
        {
            return _data.BatchItems.Where(i => i.Upc == upc)
                .Join(_data.Batches, i => i.BatchId, b => b.BatchId, (i, b) => new { i, b })
                .Where(x => !BatchDate(x.b.EndDate).HasValue || BatchDate(x.b.EndDate).Value >= DateTime.Today)
                .Select(x => new ItemActiveBatchesDto
                {
                    BatchId = x.b.BatchId,
                    StartDate = BatchDate(x.b.StartDate) ?? DateTime.MinValue,
                    EndDate = BatchDate(x.b.EndDate) ?? DateTime.MinValue,
                    Description = x.b.Description,
                    BatchPriceMult = x.i.DealQty,
                    BatchPriceAmt = x.i.Price,
                    HasStarted = (BatchDate(x.b.StartDate) ?? DateTime.MinValue) <= DateTime.Today,
                    ReleasedTime = x.b.ReleasedTime,
                }).ToArray();
        }

        public ProductBatchHeader GetBatchHeaderById(int batchId)
        {
            return Counted(_data.Batches.FirstOrDefault(b => b.BatchId == batchId));
        }

        public ProductBatchHeader[] GetBatchHeadersByName(string name)
        {
            return _data.Batches.Where(b => (b.Description ?? "").IndexOf(name ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                .OrderBy(b => b.BatchId).Select(Counted).ToArray();
        }

        public ProductBatchHeader[] GetBatchHeadersByUpc(string upc)
        {
            string key = StoreData.Upc(upc);
            return _data.Batches.Where(b => _data.BatchItems.Any(i => i.BatchId == b.BatchId && i.Upc == key))
                .OrderBy(b => b.BatchId).Select(Counted).ToArray();
        }

        /// <summary>A new batch of this store, numbered after the last one; answers its number.</summary>
        public int CreateBatch(ProductBatchHeader batch, string userId, string source)
        {
            batch.BatchId = _data.Batches.Select(b => b.BatchId).DefaultIfEmpty(0).Max() + 1;
            batch.StoreId = GetStoreId();
            batch.Sent = 0;
            batch.DateSent = null;
            _data.Batches.Add(batch);
            return batch.BatchId;
        }

        public PriceBatchResponse UpdateBatchHeader(ProductBatchHeader batch, string source)
        {
            ProductBatchHeader header = _data.Batches.FirstOrDefault(b => b.BatchId == batch.BatchId);
            if (header == null)
                return new PriceBatchResponse { Status = Failed(string.Format("No batch {0}.", batch.BatchId)) };
            if (Counted(header).IsReadOnly)
                return new PriceBatchResponse { AppliedCount = header.AppliedCount, UnappliedCount = header.UnappliedCount, Status = Failed(string.Format("Batch {0} belongs to store {1}.", header.BatchId, header.StoreId)) };
            header.StartDate = batch.StartDate;
            header.EndDate = batch.EndDate;
            if (batch.ReleasedTime != DateTime.MinValue)
                header.ReleasedTime = batch.ReleasedTime;
            if (batch.ProductBatchTypeId != 0)
                header.ProductBatchTypeId = batch.ProductBatchTypeId;
            header.AutoApplyOnTime = batch.AutoApplyOnTime;
            header.AutoApplyOffTime = batch.AutoApplyOffTime;
            Counted(header);
            return new PriceBatchResponse { AppliedCount = header.AppliedCount, UnappliedCount = header.UnappliedCount, Status = Ok(string.Format("Batch {0} saved.", header.BatchId)) };
        }

        public GetPriceBatchItemsResponse GetPriceBatchItems(GetPriceBatchItemsRequest getPriceBatchItemsRequest)
        {
            var request = getPriceBatchItemsRequest;
            var items = _data.BatchItems.Where(i => i.BatchId == request.BatchId).ToList();
            return new GetPriceBatchItemsResponse
            {
                Items = items.Where(i => i.Sent ? request.IncludeApplied : request.IncludeUnapplied)
                    .Select(i => new { i, item = _data.Item(i.Upc) ?? new Item { Upc = i.Upc } })
                    .Select(x => new PriceBatchMinimalDto { Upc = x.i.Upc, Brand = x.item.BrandName, Description = x.item.ItemDescription, Size = x.item.ProductSize, Uom = x.item.Uom, Sent = x.i.Sent })
                    .ToArray(),
                AppliedCount = items.Count(i => i.Sent),
                UnappliedCount = items.Count(i => !i.Sent),
                Status = _data.Batches.Any(b => b.BatchId == request.BatchId) ? Ok() : Failed(string.Format("No batch {0}.", request.BatchId)),
            };
        }

        /// <summary>Sends the batch to the registers: each item takes the batch price as its current price.</summary>
        public ResponseStatus SendBatchToPos(int batchId, string userId, string source)
        {
            ProductBatchHeader header = _data.Batches.FirstOrDefault(b => b.BatchId == batchId);
            if (header == null)
                return Failed(string.Format("No batch {0}.", batchId));
            var items = _data.BatchItems.Where(i => i.BatchId == batchId).ToList();
            if (items.Count == 0)
                return Failed(string.Format("Batch {0} has no items.", batchId));
            foreach (BatchItem batchItem in items)
            {
                Item item = _data.Item(batchItem.Upc);
                if (item != null)
                {
                    item.CurrentPrice = batchItem.Price;
                    item.CurrentDealQty = batchItem.DealQty;
                    item.PosValid = true;
                }
                batchItem.Sent = true;
            }
            header.Sent = 1;
            header.DateSent = DateTime.Now.ToString("MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
            return Ok(string.Format("Batch {0} sent, {1} items.", batchId, items.Count));
        }
    }
}
