/*
 * Pairs a batch id with a store id, and two instances are equal when both ids match.
 */
using System;

#nullable disable

namespace CydeRex.Data.AppDb;

public class ProductBatchStore : IEquatable<ProductBatchStore>
{
    public int BatchId { get; set; }

    public short StoreId { get; set; }
    public bool Equals(ProductBatchStore other)
    {
        return BatchId == other.BatchId && StoreId == other.StoreId;
    }

    public override int GetHashCode()
    {
        // For BatchId 5 the running value becomes 13*27+5 = 356 before the store id's hash is
        // folded in. Unchecked makes overflow wrap around instead of throwing.
        var code = 27;
        unchecked
        {
            code = 13 * code + BatchId.GetHashCode();
            code = 13 * code + StoreId.GetHashCode();
        }
        return code;
    }
}
